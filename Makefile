out/NewGalaxy.exe: src/NewGalaxy/build/Launcher.cs
	mkdir -p out
	mcs -target:winexe -r:System.Windows.Forms.dll -out:$@ $<

test: out/NewGalaxy.exe
	sh tests/launcher.sh

run: out/NewGalaxy.exe
	cp -r stubs/cliente out/
	mono out/NewGalaxy.exe
