extern alias Tools;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Win32;
using Newtonsoft.Json;
using Tools::EvneZa.InstallHelpers;
using Tools::TalvaFen;
using Tools::TalvaFen.Logging;
using Tools::TalvaFen.Tools;
using Tools::TalvaFen.Tools.Objects;
using ToolsCommon = Tools::TalvaFen.Tools.Common;
using Xunit;

namespace TalvaFen.Tests.Validator
{
    /// <summary>
    /// The Validator's commands, below their confirmations: the view model itself does not load under Mono (its
    /// cursor and visibility fields are PresentationCore's), so each test calls FeatureManager, RegistryOperations and
    /// PluginInfo in the order that the view model's command does.
    /// </summary>
    [Collection("Registry")]
    public class ValidatorTests
    {
        private const string Addins = @"Software\Microsoft\Office\Outlook\Addins\";

        [Fact]
        public void OutlookAddinsAreDisabledAndThenEnabledAgain()
        {
            object[] presses = ToolsDomain.Run(() =>
            {
                ToolsDomain.Install();
                ToolsDomain.Machine(Addins + "Other.Connect", "LoadBehavior", 3);
                ToolsDomain.Machine(Addins + "Unloaded.Connect", "LoadBehavior", 2);
                ToolsDomain.Machine(Addins + "TalvaFen.Teleporter.TeleporterAddin", "LoadBehavior", 3);
                Func<string> behaviours = () => string.Join(",", FeatureManager.Instance.GetOutlookAddins().Where(p => p.RootKey == "HKEY_LOCAL_MACHINE").Select(p => p.PluginKey.ToLowerInvariant() + "=" + p.LoadBehavior).OrderBy(p => p));
                Settings settings = Settings.GetInstance();

                bool storedBefore = PluginInfo.IsValidPluginData(settings.GetValue(Channels.VALIDATOR_CACHE_KEY_PLUGINS_DATA));
                FeatureManager.Instance.DisablePlugins(out int disabled);
                string afterFirst = behaviours();

                string content = settings.GetValue(Channels.VALIDATOR_CACHE_KEY_PLUGINS_DATA);
                PluginEntry[] stored = JsonConvert.DeserializeObject<PluginEntry[]>(PluginInfo.DecodePluginData(content));
                bool all = FeatureManager.Instance.EnablePlugins(stored, out int enabled);
                PluginInfo.SaveEnabledPlugins(content);

                return new object[] { storedBefore, disabled, afterFirst, PluginInfo.IsValidPluginData(content), all, enabled, behaviours(),
                    PluginInfo.IsValidPluginData(settings.GetValue(Channels.VALIDATOR_CACHE_KEY_PLUGINS_DATA)) };
            });

            Assert.Equal(new object[] { false, 1, "other.connect=2,talvafen.teleporter.teleporteraddin=3,unloaded.connect=2", true,
                true, 1, "other.connect=3,talvafen.teleporter.teleporteraddin=3,unloaded.connect=2", false }, presses);
        }

        [Fact]
        public void AddinsStayStoredWhileOneOfThemIsNotFound()
        {
            object[] result = ToolsDomain.Run(() =>
            {
                ToolsDomain.Install();
                ToolsDomain.Machine(Addins + "Other.Connect", "LoadBehavior", 2);
                var entries = new[] { new PluginEntry("HKEY_LOCAL_MACHINE", Addins.TrimEnd('\\'), "Other.Connect", 3, "Other"),
                    new PluginEntry("HKEY_LOCAL_MACHINE", Addins.TrimEnd('\\'), "Removed.Connect", 9, "Removed") };
                bool all = FeatureManager.Instance.EnablePlugins(entries, out int enabled);
                return new object[] { all, enabled, PluginInfo.IsValidPluginData("not base64"), PluginInfo.IsValidPluginData(PluginInfo.EncodePluginData("{}")) };
            });

            Assert.Equal(new object[] { false, 1, false, false }, result);
        }

        [Fact]
        public void AddinsDisabledBeforeAKeyThatCannotBeOpenedAreKeptAndEnabledAgain()
        {
            object[] result = ToolsDomain.Run(() =>
            {
                string mine = Addins + "Mine" + Guid.NewGuid().ToString("N");
                Registry.CurrentUser.CreateSubKey(mine).SetValue("LoadBehavior", 3);
                // Mono's registry checks no access rights: the machine's key that the loop cannot open for writing is one whose
                // full path is longer than Mono's OpenSubKey takes, while its name alone lists it.
                Registry.LocalMachine.CreateSubKey(Addins).CreateSubKey(new string('x', 230)).SetValue("LoadBehavior", 3);
                try
                {
                    Exception error = Record.Exception(() => FeatureManager.Instance.DisablePlugins(out int disabled));
                    object behaviour = Registry.CurrentUser.OpenSubKey(mine).GetValue("LoadBehavior");
                    string content = Settings.GetInstance().GetValue(Channels.VALIDATOR_CACHE_KEY_PLUGINS_DATA);
                    PluginEntry[] kept = JsonConvert.DeserializeObject<PluginEntry[]>(PluginInfo.DecodePluginData(content));
                    bool all = FeatureManager.Instance.EnablePlugins(kept, out int enabled);
                    return new object[] { error?.GetType().Name, behaviour, kept.Single().PluginKey == mine.Substring(Addins.Length).ToLowerInvariant(), all,
                        Registry.CurrentUser.OpenSubKey(mine).GetValue("LoadBehavior") };
                }
                finally
                {
                    Registry.CurrentUser.DeleteSubKeyTree(mine, false);
                }
            });

            Assert.Equal(new object[] { "ArgumentException", 2, true, true, 3 }, result);
        }

        [Fact]
        public void MapiCheckPassesOnlyWhenEveryExpectedRegistrationIsThere()
        {
            object[] checks = ToolsDomain.Run(() =>
            {
                ToolsDomain.Install();
                bool empty = RegistryOperations.ValidateMapiEntries();
                Func<string, List<Tuple<string, string>>> pairs = name => (List<Tuple<string, string>>)typeof(RegistryOperations).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                var classes = (List<Tuple<string, string, string, string, string>>)typeof(RegistryOperations).GetField("openWithExtensionPairs", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                const string clsid = @"SOFTWARE\Classes\CLSID\";
                foreach (var control in pairs("extensionAssociations"))
                {
                    ToolsDomain.Machine(clsid + control.Item1 + @"\InprocServer32", string.Empty, "mscoree.dll");
                    ToolsDomain.Machine(clsid + control.Item1 + @"\InprocServer32", "Fusion", "next_core");
                    ToolsDomain.Machine(clsid + control.Item1 + @"\ProgId", string.Empty, control.Item2);
                }
                foreach (var entry in classes)
                {
                    ToolsDomain.Machine(clsid + entry.Item1, string.Empty, entry.Item2);
                    ToolsDomain.Machine(clsid + entry.Item1 + @"\TreatAs", string.Empty, entry.Item3);
                    ToolsDomain.Machine(clsid + entry.Item1 + @"\PersistentHandler", string.Empty, entry.Item4);
                    ToolsDomain.Machine(clsid + entry.Item1 + @"\PersistentHandler", "Extension", entry.Item5);
                }
                foreach (var entry in pairs("reversedExtensionAssociations"))
                {
                    ToolsDomain.Machine(entry.Item1 + @"\CLSID", string.Empty, entry.Item2);
                }
                ToolsDomain.Machine(@"SOFTWARE\Classes\xmlfile", string.Empty, "XML Document");
                ToolsDomain.Machine(@"SOFTWARE\Classes\xmlfile\InprocServer32", string.Empty, "mscoree.dll");
                ToolsDomain.Machine(@"SOFTWARE\Classes\xmlfile\Language", string.Empty, "XML");
                ToolsDomain.Machine(@"SOFTWARE\Classes\xmlfile\PersistentHandler", string.Empty, classes[0].Item4);
                bool registered = RegistryOperations.ValidateMapiEntries();

                ToolsDomain.Machine(clsid + classes[7].Item1 + @"\TreatAs", string.Empty, "{00000000-0000-0000-0000-000000000000}");
                bool changed = RegistryOperations.ValidateMapiEntries();
                string log = File.ReadAllText(Directory.GetFiles(ToolsCommon.GetLogsDirectory()).Single());
                return new object[] { empty, registered, changed, classes.Count, log.Contains("registration needed") && log.Contains("registration not needed") };
            });

            Assert.Equal(new object[] { false, true, false, 250, true }, checks);
        }

        [Fact]
        public void AccelerationAndCrashDumpsAreSwitchedOffAndOn()
        {
            object[] switches = ToolsDomain.Run(() =>
            {
                ToolsDomain.Install();
                const string graphics = @"Software\Microsoft\Avalon.Graphics";
                bool existed = Registry.CurrentUser.OpenSubKey(graphics) != null;
                object old = Registry.CurrentUser.OpenSubKey(graphics)?.GetValue("DisableHWAcceleration");
                FeatureManager features = FeatureManager.Instance;
                try
                {
                    bool off = features.SetAcceleration(false) && !features.IsAccelerationEnabled();
                    object value = Registry.CurrentUser.OpenSubKey(graphics).GetValue("DisableHWAcceleration");
                    bool on = features.SetAcceleration(true) && features.IsAccelerationEnabled();

                    bool before = features.IsCrashDumpReportingEnabled();
                    features.SetCrashDumpReporting(true);
                    bool dumps = features.IsCrashDumpReportingEnabled();
                    object dumpType = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\Windows Error Reporting\LocalDumps\OUTLOOK.EXE").GetValue("DumpType");
                    features.SetCrashDumpReporting(false);
                    return new object[] { off, value, on, before, dumps, dumpType, features.IsCrashDumpReportingEnabled() };
                }
                finally
                {
                    if (!existed)
                        Registry.CurrentUser.DeleteSubKeyTree(graphics, false);
                    else if (old == null)
                        Registry.CurrentUser.OpenSubKey(graphics, true).DeleteValue("DisableHWAcceleration", false);
                    else
                        Registry.CurrentUser.OpenSubKey(graphics, true).SetValue("DisableHWAcceleration", old);
                }
            });

            Assert.Equal(new object[] { true, 1, true, false, true, 2, false }, switches);
        }

        [Fact]
        public void OnlyTalvaFensInstallerEntriesAndKeysAreRemoved()
        {
            object[] removed = ToolsDomain.Run(() =>
            {
                ToolsDomain.Install();
                const string uninstall = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\";
                ToolsDomain.Machine(uninstall + "{5D3C8F5E-TALVAFEN}", "DisplayName", "TalvaFen 2.7.1");
                ToolsDomain.Machine(uninstall + "Other", "DisplayName", "Other program");
                ToolsDomain.Machine(Addins + "TalvaFen.Teleporter.TeleporterAddin", "LoadBehavior", 3);
                ToolsDomain.Machine(Addins + "Other.Connect", "LoadBehavior", 3);
                RegistryKey user = Registry.CurrentUser.OpenSubKey(@"Software\TalvaFen");
                var saved = user?.GetValueNames().ToDictionary(n => n, n => user.GetValue(n));
                try
                {
                    FeatureManager features = FeatureManager.Instance;
                    bool installer = features.RemoveInstallerEntries();
                    bool installerAgain = features.RemoveInstallerEntries();
                    bool keys = features.RemoveTalvaFenRegistries();
                    bool keysAgain = features.RemoveTalvaFenRegistries();
                    return new object[] { installer, installerAgain, keys, keysAgain,
                        string.Join(",", Registry.LocalMachine.OpenSubKey(uninstall).GetSubKeyNames()).ToLowerInvariant(), string.Join(",", Registry.LocalMachine.OpenSubKey(Addins).GetSubKeyNames()).ToLowerInvariant(),
                        Registry.LocalMachine.OpenSubKey(@"Software\TalvaFen") == null, Registry.CurrentUser.OpenSubKey(@"Software\TalvaFen") == null };
                }
                finally
                {
                    if (saved != null)
                    {
                        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\TalvaFen"))
                            foreach (var value in saved) key.SetValue(value.Key, value.Value);
                    }
                }
            });

            Assert.Equal(new object[] { true, false, true, false, "other", "other.connect", true, true }, removed);
        }

        [Fact]
        public void ResetDeletesTheDataFolderAndOperationsNeedTheInstallation()
        {
            object[] result = ToolsDomain.Run(() =>
            {
                bool before = OperationHelper.IsOperationUrlAvailable();
                string folder = ToolsDomain.Install();
                string data = Directory.CreateDirectory(Path.Combine(folder, "TalvaFenData", "Outlook")).Parent.FullName;
                File.WriteAllText(Path.Combine(data, "Outlook", "index.db"), "index");
                Registry.CurrentUser.CreateSubKey(@"Software\TalvaFen").SetValue("DataFolder", data);
                LoggingHelper.Instance.Log("[{\"RootKey\":\"HKEY_CURRENT_USER\"}]");
                return new object[] { before, OperationHelper.IsOperationUrlAvailable(), FeatureManager.Instance.ResetTalvaFen(), Directory.Exists(data),
                    ToolsCommon.GetLogsDirectory() == Path.Combine(folder, "install", "Logs"), File.ReadAllText(Directory.GetFiles(ToolsCommon.GetLogsDirectory()).Single()) };
            }, ("DataFolder", null), ("InstallDir", null));

            Assert.Equal(new object[] { false, true, true, false, true }, result.Take(5));
            Assert.Contains("[{\"RootKey\":\"HKEY_CURRENT_USER\"}]", (string)result[5]);
            Assert.Contains("Deleting ", (string)result[5]);
        }
    }
}
