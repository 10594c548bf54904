/*
 * Starts the bundled Electron runtime on the cliente folder next to the executable, falls back to
 * a Sistema subfolder, and shows an extraction hint if launching fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

class Launcher
{
    [STAThread]
    static void Main()
    {
        string baseDir = AppDomain.CurrentDomain.BaseDirectory;
        string electron = Path.Combine(baseDir, "cliente", "runtime", "electron.exe");
        string appDir = Path.Combine(baseDir, "cliente");
        // The Sistema paths are not checked, so a missing runtime there surfaces as the
        // Process.Start exception.
        if (!File.Exists(electron))
        {
            electron = Path.Combine(baseDir, "Sistema", "cliente", "runtime", "electron.exe");
            appDir = Path.Combine(baseDir, "Sistema", "cliente");
        }

        try
        {
            // Quotes appDir so a path containing spaces reaches Electron as one argument.
            var info = new ProcessStartInfo(electron, "\"" + appDir + "\"");
            info.WorkingDirectory = baseDir;
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            Process.Start(info);
        }
        catch
        {
            MessageBox.Show("Extrae la carpeta completa de NewGalaxy antes de abrir el cliente.", "NewGalaxy", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
