/*
 * Starts Programm\SpesenTool.exe beside this launcher and forwards every argument quoted; when
 * that file is missing, it shows an error and exits with 1.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

internal static class SpesenToolStart
{
    public const string Version = "6.4.0.0";

    [STAThread]
    private static int Main(string[] args)
    {
        string baseDir = AppDomain.CurrentDomain.BaseDirectory;
        string exePath = Path.Combine(baseDir, "Programm", "SpesenTool.exe");
        if (!File.Exists(exePath))
        {
            MessageBox.Show("Programm\\SpesenTool.exe wurde nicht gefunden.\n\nBitte das ZIP vollständig entpacken und den Ordner \"Programm\" nicht verschieben.\n\nProgramm\\SpesenTool.exe not found. Please extract the whole ZIP.", "Spesen-Tool", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return 1;
        }

        ProcessStartInfo psi = new ProcessStartInfo(exePath);
        psi.UseShellExecute = false;
        // The child runs with its own folder as the working directory, not the launcher's.
        psi.WorkingDirectory = Path.GetDirectoryName(exePath);
        // Wraps each argument in quotes, doubles the backslashes before a quote or the end and escapes inner quotes, so a"b becomes "a\"b".
        psi.Arguments = string.Join(" ", args.Select(a => "\"" + Regex.Replace(a, @"(\\*)(?=""|\z)", "$1$1").Replace("\"", "\\\"") + "\""));
        Process.Start(psi);
        // Returns 0 right after starting and does not wait for the child.
        return 0;
    }
}
