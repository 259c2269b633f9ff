using System;
using System.IO;
using System.Windows.Forms;
using Chiave_Install.Properties;

namespace Chiave_Install
{
    internal static class Program
    {
        /// <summary>
        /// Installs Chiave into the folder given as the first argument, else into
        /// LocalApplicationData\Chiave, and says where.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            string Folder = args.Length > 0 ? args[0] : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Chiave");
            Install(Folder);
            MessageBox.Show("Chiave was installed in " + Folder + ".", "Chiave Install");
        }

        /// <summary>
        /// Writes Chiave.exe, its config and Meadows.UI.dll into the folder and links .chiave
        /// files to the installed exe. Returns the exe's path.
        /// </summary>
        internal static string Install(string Folder)
        {
            Directory.CreateDirectory(Folder);
            string Exe = Path.Combine(Folder, "Chiave.exe");
            File.WriteAllBytes(Exe, Environment.Is64BitOperatingSystem ? Resources.Chiave_64 : Resources.Chiave_32);
            File.WriteAllBytes(Exe + ".config", Resources.Chiave_Config);
            File.WriteAllBytes(Path.Combine(Folder, "Meadows.UI.dll"), Resources.Meadows_UI);
            new AssociationManager().Associate("Chiave", "\"" + Exe + "\" \"%1\"", ".chiave");
            return Exe;
        }
    }
}
