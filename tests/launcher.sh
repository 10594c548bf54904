# Runs the built launcher in a fresh folder: client under Sistema/, beside it too, then missing.
d=$(mktemp -d)
cp out/NewGalaxy.exe $d
mkdir $d/Sistema
cp -r stubs/cliente $d/Sistema
mono $d/NewGalaxy.exe | grep -x "electron $d/Sistema/cliente in $d" || exit 1
cp -r stubs/cliente $d
mono $d/NewGalaxy.exe | grep -x "electron $d/cliente in $d" || exit 1
rm -r $d/cliente $d/Sistema
xvfb-run -a timeout 10 mono $d/NewGalaxy.exe
test $? = 124 && echo "3 passed, 0 failed"
