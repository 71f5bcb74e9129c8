using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Newtonsoft.Json;
using TalvaFen.Logging;
using TalvaFen.Tools.Components;
using TalvaFen.Tools.Objects;
using TalvaFen.Tools.ValidatorViewModel;

namespace TalvaFen.Tools
{
    /// <summary>
    /// The Validator's repair operations on the installed add-in: its data, assemblies, installer entries and registry
    /// keys, WPF's hardware acceleration, Outlook's crash dumps, the other Outlook add-ins, and the support summary.
    /// </summary>
    public sealed class FeatureManager
    {
        private const string TalvaFenKey = @"Software\TalvaFen";
        private const string AddinsKey = @"Software\Microsoft\Office\Outlook\Addins";
        private const string UninstallKey = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";
        private const string GraphicsKey = @"Software\Microsoft\Avalon.Graphics";
        private const string LocalDumpsKey = @"SOFTWARE\Microsoft\Windows\Windows Error Reporting\LocalDumps\OUTLOOK.EXE";
        private const string RegAsm = @"Microsoft.NET\Framework{0}\v4.0.30319\RegAsm.exe";

        private static readonly FeatureManager instance = new FeatureManager();

        public static FeatureManager Instance
        {
            get { return instance; }
        }

        /// <summary>Deletes the add-in's index and cached data (the DataFolder, else TalvaFenData in the common application data).</summary>
        public bool ResetTalvaFen()
        {
            string folder = null;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(TalvaFenKey))
            {
                folder = key == null ? null : key.GetValue("DataFolder") as string;
            }
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TalvaFenData");
            }
            if (Directory.Exists(folder))
            {
                LoggingHelper.Instance.Log("Deleting {0}", folder);
                Directory.Delete(folder, true);
            }
            return true;
        }

        /// <summary>Unregisters the add-in's COM assemblies with RegAsm, 64- and 32-bit.</summary>
        public void UnregisterAssemblies()
        {
            string windows = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
            foreach (string assembly in Directory.GetFiles(DirectoryHelper.GetInstallationDirectory(), "TalvaFen*.dll"))
            {
                foreach (string bits in new[] { "64", string.Empty })
                {
                    string regasm = Path.Combine(windows, string.Format(RegAsm, bits));
                    if (File.Exists(regasm))
                    {
                        ActionHelper.launchApplication(regasm, "/unregister \"" + assembly + "\"").WaitForExit();
                    }
                }
            }
        }

        /// <summary>Removes the add-in's entries from the installed programs (Uninstall keys whose DisplayName is TalvaFen's).</summary>
        public bool RemoveInstallerEntries()
        {
            int removed = 0;
            foreach (RegistryKey root in Roots())
            {
                using (RegistryKey uninstall = root.OpenSubKey(UninstallKey, true))
                {
                    foreach (string name in uninstall == null ? new string[0] : uninstall.GetSubKeyNames())
                    {
                        using (RegistryKey entry = uninstall.OpenSubKey(name))
                        {
                            if (!IsTalvaFen(entry.GetValue("DisplayName") as string)) continue;
                        }
                        LoggingHelper.Instance.Log("Removing {0}\\{1}", uninstall.Name, name);
                        uninstall.DeleteSubKeyTree(name);
                        removed++;
                    }
                }
            }
            return removed > 0;
        }

        /// <summary>Removes Software\TalvaFen and the add-in's Outlook registration, for the user and the machine.</summary>
        public bool RemoveTalvaFenRegistries()
        {
            int removed = 0;
            foreach (RegistryKey root in Roots())
            {
                using (RegistryKey key = root.OpenSubKey(TalvaFenKey))
                {
                    if (key != null)
                    {
                        key.Close();
                        root.DeleteSubKeyTree(TalvaFenKey);
                        removed++;
                    }
                }
                using (RegistryKey addins = root.OpenSubKey(AddinsKey, true))
                {
                    foreach (string name in addins == null ? new string[0] : addins.GetSubKeyNames().Where(IsTalvaFen))
                    {
                        addins.DeleteSubKeyTree(name);
                        removed++;
                    }
                }
            }
            LoggingHelper.Instance.Log("Removed {0} registry keys of TalvaFen", removed);
            return removed > 0;
        }

        /// <summary>WPF's hardware acceleration, which Outlook's pane uses unless DisableHWAcceleration is 1.</summary>
        public bool IsAccelerationEnabled()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(GraphicsKey))
            {
                return key == null || !Equals(key.GetValue("DisableHWAcceleration"), 1);
            }
        }

        public bool SetAcceleration(bool enabled)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(GraphicsKey))
            {
                if (key == null) return false;
                key.SetValue("DisableHWAcceleration", enabled ? 0 : 1, RegistryValueKind.DWord);
                return true;
            }
        }

        /// <summary>Windows Error Reporting keeps full dumps of Outlook's crashes while its LocalDumps key for OUTLOOK.EXE is there.</summary>
        public bool IsCrashDumpReportingEnabled()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(LocalDumpsKey))
            {
                return key != null;
            }
        }

        public void SetCrashDumpReporting(bool enabled)
        {
            if (!enabled)
            {
                Registry.LocalMachine.DeleteSubKeyTree(LocalDumpsKey, false);
                return;
            }
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(LocalDumpsKey))
            {
                key.SetValue("DumpFolder", GetCrashDumpFolder(), RegistryValueKind.ExpandString);
                key.SetValue("DumpType", 2, RegistryValueKind.DWord);
                key.SetValue("DumpCount", 10, RegistryValueKind.DWord);
            }
        }

        public void OpenCrashDumpFolder()
        {
            string folder = GetCrashDumpFolder();
            Directory.CreateDirectory(folder);
            Process.Start("explorer.exe", folder);
        }

        /// <summary>Sets each add-in's LoadBehavior back to what it was; true once every one is found again.</summary>
        public bool EnablePlugins(PluginEntry[] plugins, out int pluginsEnabled)
        {
            pluginsEnabled = 0;
            foreach (PluginEntry plugin in plugins)
            {
                using (RegistryKey key = Root(plugin.RootKey).OpenSubKey(plugin.SubKey + "\\" + plugin.PluginKey, true))
                {
                    if (key == null) continue;
                    key.SetValue("LoadBehavior", plugin.LoadBehavior, RegistryValueKind.DWord);
                    pluginsEnabled++;
                }
            }
            return pluginsEnabled == plugins.Length;
        }

        /// <summary>
        /// Stops Outlook from loading every other add-in that it loads (LoadBehavior's bit 1 cleared) and keeps them,
        /// with their LoadBehavior, in the settings for EnablePlugins.
        /// </summary>
        public void DisablePlugins(out int totalUninstalled)
        {
            var disabled = new List<PluginEntry>();
            try
            {
                foreach (PluginEntry plugin in GetOutlookAddins().Where(p => (p.LoadBehavior & 1) != 0 && !IsTalvaFen(p.PluginKey)))
                {
                    using (RegistryKey key = Root(plugin.RootKey).OpenSubKey(plugin.SubKey + "\\" + plugin.PluginKey, true))
                    {
                        key.SetValue("LoadBehavior", plugin.LoadBehavior & ~1, RegistryValueKind.DWord);
                    }
                    disabled.Add(plugin);
                }
            }
            finally
            {
                // A key that cannot be opened for writing (an HKLM add-in without administrator rights) stops the loop:
                // those disabled before it are kept all the same, so that EnablePlugins can bring them back.
                totalUninstalled = disabled.Count;
                if (totalUninstalled > 0)
                {
                    Settings.GetInstance().SetValue(Channels.VALIDATOR_CACHE_KEY_PLUGINS_DATA, PluginInfo.EncodePluginData(JsonConvert.SerializeObject(disabled)));
                }
            }
        }

        /// <summary>The Outlook add-ins registered for the user and the machine.</summary>
        public IEnumerable<PluginEntry> GetOutlookAddins()
        {
            foreach (RegistryKey root in Roots())
            {
                using (RegistryKey addins = root.OpenSubKey(AddinsKey))
                {
                    foreach (string name in addins == null ? new string[0] : addins.GetSubKeyNames())
                    {
                        using (RegistryKey key = addins.OpenSubKey(name))
                        {
                            yield return new PluginEntry(root.Name, AddinsKey, name, Convert.ToInt32(key.GetValue("LoadBehavior", 0)), Convert.ToString(key.GetValue("FriendlyName", name)));
                        }
                    }
                }
            }
        }

        /// <summary>Writes what support needs to the log, then opens the logs folder so that the user can mail them.</summary>
        public void CreateLogsSummary()
        {
            LoggingHelper logger = LoggingHelper.Instance;
            logger.Log("Validator {0}, administrator: {1}", ViewModel.Instance.AppTitle, OSHelper.IsAdministrator());
            logger.Log("TalvaFen installed: {0} ({1})", Computer.IsTalvaFenInstalled, DirectoryHelper.GetInstallationDirectory());
            logger.Log("Hardware acceleration: {0}, crash dumps: {1}", IsAccelerationEnabled(), IsCrashDumpReportingEnabled());
            logger.Log(OSHelper.GetInfo());
            new GetOpenLogsDirectoryCommand().Execute(null);
        }

        private static string GetCrashDumpFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CrashDumps");
        }

        private static bool IsTalvaFen(string name)
        {
            return name != null && name.IndexOf("TalvaFen", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private static RegistryKey[] Roots()
        {
            return new[] { Registry.CurrentUser, Registry.LocalMachine };
        }

        private static RegistryKey Root(string name)
        {
            return name == Registry.LocalMachine.Name ? Registry.LocalMachine : Registry.CurrentUser;
        }
    }
}
