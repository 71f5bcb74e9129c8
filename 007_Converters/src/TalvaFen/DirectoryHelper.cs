using System;
using System.IO;
using Microsoft.Win32;

namespace TalvaFen
{
    /// <summary>
    /// The add-in's folders as the Validator finds them: its home is the installation folder that the installer
    /// records (InstallDir under Software\TalvaFen, machine-wide or for the user), else the Validator's own folder.
    /// </summary>
    public static class DirectoryHelper
    {
        private const string TalvaFenKey = @"Software\TalvaFen";

        public static string GetInstallationDirectory()
        {
            foreach (RegistryKey root in new[] { Registry.LocalMachine, Registry.CurrentUser })
            {
                using (RegistryKey key = root.OpenSubKey(TalvaFenKey))
                {
                    string folder = key == null ? null : key.GetValue("InstallDir") as string;
                    if (!string.IsNullOrEmpty(folder))
                    {
                        return folder;
                    }
                }
            }
            return string.Empty;
        }

        public static string GetTalvaFenHomePath()
        {
            string folder = GetInstallationDirectory();
            return folder.Length > 0 ? folder : AppDomain.CurrentDomain.BaseDirectory;
        }

        public static bool ExistsDirectory(string path)
        {
            return Directory.Exists(path);
        }

        public static void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }
    }
}

namespace TalvaFen.IO
{
    public static class PathHelper
    {
        public static string Combine(string first, string second)
        {
            return System.IO.Path.Combine(first, second);
        }
    }
}
