using System;
using System.Collections.Generic;
using Microsoft.Win32;
using Strings = TalvaFen.Tools.RegistryTableSymbolLayout;

namespace EvneZa.InstallHelpers
{
    /// <summary>
    /// RegistryOperations' third piece: the lists that Register.cs fills and the check in TalvaFen.Tools.cs reads,
    /// the check under the name the Validator calls it by, and the helpers it names.
    /// </summary>
    public static partial class RegistryOperations
    {
        private static readonly List<Tuple<string, string>> extensionAssociations;

        private static readonly List<Tuple<string, string, string, string, string>> openWithExtensionPairs;

        private static readonly List<Tuple<string, string>> reversedExtensionAssociations;

        /// <summary>True when the machine's registrations are as the lists expect, so that nothing needs registering.</summary>
        public static bool ValidateMapiEntries()
        {
            return !AddView();
        }

        private static bool HasExpectedPackage(string service)
        {
            return string.Equals(service, Strings.AddView(950), StringComparison.OrdinalIgnoreCase);
        }

        private static string ShowIcon()
        {
            using (RegistryKey mail = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Clients\Mail"))
            {
                return "default mail client " + (mail == null ? "none" : Convert.ToString(mail.GetValue(string.Empty)));
            }
        }
    }

    /// <summary>The registry paths of the check.</summary>
    internal static class MapWindow
    {
        internal static class AddView
        {
            internal const string ControlsRoot = @"SOFTWARE\Classes\CLSID\";
            internal const string ControlsSubKey = @"\InprocServer32";
            internal const string ControlsTypeSubKey = @"\ProgId";
            internal const string ControlsKey10 = @"\CLSID";
            internal const string ExtensionFilter = @"SOFTWARE\Classes\CLSID\";
            internal const string VSFilter = @"\TreatAs";
            internal const string LanguageServices = @"\PersistentHandler";
            internal const string LanguageExtension = "Extension";
            internal const string EditorsRoot = @"SOFTWARE\Classes\";
            internal const string XmlFiles = "xmlfile";
            internal const string EditorSubKey = @"\InprocServer32";
            internal const string LanguageSubKey = @"\Language";
            internal const string XmlLanguage = "XML";
            internal const string ServiceSubKey = @"\PersistentHandler";
        }
    }
}
