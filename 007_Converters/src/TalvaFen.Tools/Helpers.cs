using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Newtonsoft.Json;
using TalvaFen.Logging;
using TalvaFen.Tools.ValidatorViewModel;

namespace TalvaFen.Tools
{
    /// <summary>Starts the programs that the Validator's operations hand work to.</summary>
    public static class ActionHelper
    {
        public static Process launchApplication(string fileName, string arguments)
        {
            LoggingHelper.Instance.Log("Starting {0} {1}", fileName, arguments);
            return Process.Start(new ProcessStartInfo(fileName, arguments) { UseShellExecute = false, CreateNoWindow = true });
        }
    }

    /// <summary>Whether the add-in is installed on this computer.</summary>
    public static class Computer
    {
        public static bool IsTalvaFenInstalled
        {
            get { return Directory.Exists(DirectoryHelper.GetInstallationDirectory()); }
        }
    }

    /// <summary>The folders of the add-in that the Validator opens.</summary>
    public static class Common
    {
        public static string GetLogsDirectory()
        {
            return Path.Combine(DirectoryHelper.GetTalvaFenHomePath(), "Logs");
        }
    }

    /// <summary>The repair operations work on the installed add-in: they need its installation folder.</summary>
    public static class OperationHelper
    {
        public static bool IsOperationUrlAvailable()
        {
            return Computer.IsTalvaFenInstalled;
        }
    }

    /// <summary>The Validator's own settings: a dictionary kept in settings.json in its folder under the local application data.</summary>
    public sealed class Settings
    {
        private static readonly Settings instance = new Settings();
        private readonly string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TalvaFen", "Validator", "settings.json");

        public static Settings GetInstance()
        {
            return instance;
        }

        public string GetValue(string key)
        {
            string value;
            return Load().TryGetValue(key, out value) ? value : string.Empty;
        }

        public void SetValue(string key, string value)
        {
            lock (this)
            {
                Dictionary<string, string> values = Load();
                values[key] = value;
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, JsonConvert.SerializeObject(values, Formatting.Indented));
            }
        }

        private Dictionary<string, string> Load()
        {
            return File.Exists(file) ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(file)) : new Dictionary<string, string>();
        }
    }

    /// <summary>
    /// The Outlook add-ins that the Validator disabled, kept in its settings as Base64 of their JSON until they are enabled again.
    /// </summary>
    public static class PluginInfo
    {
        private const string EnabledPluginsKey = "EnabledPluginsData";

        public static bool IsValidPluginData(string content)
        {
            try
            {
                return !string.IsNullOrEmpty(content) && DecodePluginData(content).TrimStart().StartsWith("[");
            }
            catch (FormatException)
            {
                return false;
            }
        }

        public static string DecodePluginData(string content)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(content));
        }

        public static string EncodePluginData(string data)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(data));
        }

        public static void SaveEnabledPlugins(string content)
        {
            Settings.GetInstance().SetValue(EnabledPluginsKey, content);
            Settings.GetInstance().SetValue(Channels.VALIDATOR_CACHE_KEY_PLUGINS_DATA, string.Empty);
        }
    }

    /// <summary>The Outlook test: what the Validator finds of Outlook and of TalvaFen in it, written to its trace area.</summary>
    public static class OutlookHelper
    {
        public static void TestOutlook(ViewModel model)
        {
            model.ResetLogging();
            model.Debug("Outlook test, {0}", DateTime.Now);
            using (RegistryKey path = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\OUTLOOK.EXE"))
            {
                model.Debug("Outlook: {0}", path == null ? "not installed" : path.GetValue(string.Empty));
            }
            using (RegistryKey version = Registry.ClassesRoot.OpenSubKey(@"Outlook.Application\CurVer"))
            {
                model.Debug("Outlook version: {0}", version == null ? "unknown" : version.GetValue(string.Empty));
            }
            model.Debug("Outlook processes running: {0}", Process.GetProcessesByName("OUTLOOK").Length);
            model.Debug("TalvaFen installed: {0} ({1})", Computer.IsTalvaFenInstalled, DirectoryHelper.GetInstallationDirectory());
            foreach (var entry in FeatureManager.Instance.GetOutlookAddins())
            {
                model.Debug("Add-in {0} ({1}), LoadBehavior {2}, {3}", entry.FriendlyName, entry.PluginKey, entry.LoadBehavior, entry.RootKey);
            }
            model.Debug("Outlook test completed");
        }
    }

    /// <summary>Marks the control whose choice has just been applied.</summary>
    public static class HighLightBackgroundExtensions
    {
        public static void HighLightBackground(this Control control, bool highlight)
        {
            if (highlight)
            {
                control.Background = SystemColors.HighlightBrush;
            }
            else
            {
                control.ClearValue(Control.BackgroundProperty);
            }
        }
    }
}
