/*
 * Decides, without writing anything, whether a set of registry entries under the 64-bit view of
 * HKEY_LOCAL_MACHINE needs registering again. AddView walks three tables of expected values
 * (extensionAssociations, openWithExtensionPairs, reversedExtensionAssociations), then a fixed
 * group of XmlFiles editor keys. Each key is opened read-only, its values are compared with what
 * the table expects, and any mismatch is logged. A single boolean is raised by any mismatch,
 * missing key or exception, and it is never cleared. Every subkey is closed in its own finally,
 * and the base key is closed in the outer finally after the result is computed.
 */
using System;

namespace EvneZa.InstallHelpers {
    using TalvaFen.Logging;

    public static partial class RegistryOperations {
        /// <summary>
        /// Returns true when at least one checked key is missing, holds a different value, or fails
        /// to read; false only when every check passes. Checks never stop early: after the first
        /// mismatch, the rest still run so that every difference gets logged.
        /// </summary>
        internal static bool AddView() {
            // Registry64 is requested explicitly, so the same keys are checked whether the calling
            // process is 32-bit or 64-bit.
            Microsoft.Win32.RegistryKey machineKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
            try {
                LoggingHelper.Instance.Log("Registering Toolbox Controls");

                // This flag is only ever set to true. Any check that raises it decides the result,
                // whatever the later checks find.
                bool needsRegistration = false;
                // Each tuple pairs a control name (Item1) with the type string its type subkey
                // should hold (Item2). The name is spliced into two paths between ControlsRoot and
                // a suffix.
                foreach (Tuple<string, string> control in extensionAssociations)
                {
                    string controlName = control.Item1;
                    string controlType = control.Item2;
                    // This try covers both subkeys of one control. An exception in the first check
                    // skips the second for that control, raises the flag, and moves on to the next
                    // control.
                    try
                    {
                        string subKeyPath = MapWindow.AddView.ControlsRoot + controlName + MapWindow.AddView.ControlsSubKey;
                        Microsoft.Win32.RegistryKey serverKey = machineKey.OpenSubKey(subKeyPath, false);
                        try
                        {
                            if (serverKey != null)
                            {
                                // Convert.ToString turns a missing default value (null) into an
                                // empty string. The StartsWith test below then fails, so a missing
                                // value counts as a mismatch rather than throwing.
                                string server = Convert.ToString(serverKey.GetValue(string.Empty));
                                // StartsWith here is case-sensitive and culture-aware, unlike the
                                // OrdinalIgnoreCase comparisons used for the other values.
                                // "MSCOREE.DLL" in another case would therefore be flagged.
                                if (!server.StartsWith(@"mscoree.dll"))
                                {
                                    LoggingHelper.Instance.Log("SetupAPI: Updating WOW6432Node for {0}, replacing {1} with mscoree.dll ", controlName, server);
                                    needsRegistration = true;
                                }
                                string fusion = Convert.ToString(serverKey.GetValue("Fusion"));
                                // The expected Fusion value depends on the control name. A name
                                // containing "mscorlib, Version=2" expects "next_3.5", and any
                                // other name expects "next_core". The != comparison is ordinal and
                                // case-sensitive.
                                string expectedFusion = "next_core";
                                if (controlName.Contains(@"mscorlib, Version=2"))
                                    expectedFusion = "next_3.5";
                                if (fusion != expectedFusion)
                                {
                                    LoggingHelper.Instance.Log("SetupAPI: Registering {0}, replacing {1} with {2}", controlName, fusion, expectedFusion);
                                    needsRegistration = true;
                                }
                            }
                            else
                            {
                                // A missing subkey is treated the same as a wrong value: logged
                                // and flagged.
                                LoggingHelper.Instance.Log("RegistryOperation: Unable to find {0}", subKeyPath);
                                needsRegistration = true;
                            }
                        }
                        finally
                        {
                            // The key is closed in finally, so it is released even when GetValue
                            // throws and control jumps to the outer catch.
                            if (serverKey != null) serverKey.Close();
                        }

                        // The same subKeyPath variable is reused with the type suffix. The
                        // registered type must equal the tuple's Item2, ignoring case.
                        subKeyPath = MapWindow.AddView.ControlsRoot + controlName + MapWindow.AddView.ControlsTypeSubKey;
                        Microsoft.Win32.RegistryKey typeKey = machineKey.OpenSubKey(subKeyPath, false);
                        try
                        {
                            if (typeKey != null)
                            {
                                string registeredType = Convert.ToString(typeKey.GetValue(string.Empty));
                                if (!string.Equals(registeredType, controlType, StringComparison.OrdinalIgnoreCase))
                                {
                                    LoggingHelper.Instance.Log("SetupAPI: Registering {0}, replacing {1} with {2}", controlName, registeredType, controlType);
                                    needsRegistration = true;
                                }
                            }
                            else
                            {
                                LoggingHelper.Instance.Log("RegistryOperation: Unable to find {0}", subKeyPath);
                                needsRegistration = true;
                            }
                        }
                        finally
                        {
                            if (typeKey != null) typeKey.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        LoggingHelper.Instance.Log("Registry operation for control {0} failed because of execption {1}", controlName, ex.ToString());
                        needsRegistration = true;
                    }
                }

                // Each five-part tuple supplies an extension name plus the expected values for
                // three subkeys. Item2 is for the extension's own default value, Item3 for the
                // VSFilter subkey, and Item4 and Item5 for the default and LanguageExtension
                // values of the LanguageServices subkey.
                foreach (Tuple<string, string, string, string, string> extension in openWithExtensionPairs)
                {
                    string extensionName = extension.Item1;
                    string extensionValue = extension.Item2;
                    string editorValue = extension.Item3;
                    string languageService = extension.Item4;
                    string languageExtension = extension.Item5;
                    // As above, one try spans all three subkeys of an extension. A failure partway
                    // through skips that extension's remaining subkeys but not the later
                    // extensions.
                    try
                    {
                        string subKeyPath = MapWindow.AddView.ExtensionFilter + extensionName;
                        Microsoft.Win32.RegistryKey extensionKey = machineKey.OpenSubKey(subKeyPath, false);
                        try
                        {
                            if (extensionKey != null)
                            {
                                string current = Convert.ToString(extensionKey.GetValue(string.Empty));
                                if (!string.Equals(current, extensionValue, StringComparison.OrdinalIgnoreCase))
                                {
                                    LoggingHelper.Instance.Log("SetupAPI: Registering {0}, replacing {1} with {2}", extensionName, current, extensionValue);
                                    needsRegistration = true;
                                }
                            }
                            else
                            {
                                LoggingHelper.Instance.Log("RegistryOperation: Unable to find subKey {0}", subKeyPath);
                                needsRegistration = true;
                            }
                        }
                        finally
                        {
                            if (extensionKey != null)
                                extensionKey.Close();
                        }

                        subKeyPath = MapWindow.AddView.ExtensionFilter + extensionName + MapWindow.AddView.VSFilter;
                        Microsoft.Win32.RegistryKey editorKey = machineKey.OpenSubKey(subKeyPath, false);
                        try
                        {
                            if (editorKey != null)
                            {
                                string current = Convert.ToString(editorKey.GetValue(string.Empty));
                                if (!string.Equals(current, editorValue, StringComparison.OrdinalIgnoreCase))
                                {
                                    LoggingHelper.Instance.Log("SetupAPI: Registering {0}, replacing {1} with {2}", extensionName, current, editorValue);
                                    needsRegistration = true;
                                }
                            }
                            else
                            {
                                LoggingHelper.Instance.Log("RegistryOperation: Unable to find subKey {0}", subKeyPath);
                                needsRegistration = true;
                            }
                        }
                        finally
                        {
                            if (editorKey != null)
                                editorKey.Close();
                        }

                        subKeyPath = MapWindow.AddView.ExtensionFilter + extensionName + MapWindow.AddView.LanguageServices;
                        Microsoft.Win32.RegistryKey languageKey = machineKey.OpenSubKey(subKeyPath, false);
                        try
                        {
                            if (languageKey != null)
                            {
                                // Two values are compared on this one key: the default value
                                // against Item4, and the LanguageExtension named value against
                                // Item5. Either one differing raises the flag.
                                string currentService = Convert.ToString(languageKey.GetValue(string.Empty));
                                if (!string.Equals(currentService, languageService, StringComparison.OrdinalIgnoreCase))
                                {
                                    LoggingHelper.Instance.Log("SetupAPI: Registering {0}, replacing {1} with {2}", extensionName, currentService, languageService);
                                    needsRegistration = true;
                                }
                                string currentExtension = Convert.ToString(languageKey.GetValue(MapWindow.AddView.LanguageExtension));
                                if (!string.Equals(currentExtension, languageExtension, StringComparison.OrdinalIgnoreCase))
                                {
                                    LoggingHelper.Instance.Log("SetupAPI: Registering {0}, replacing {1} with {2}", extensionName, currentExtension, languageExtension);
                                    needsRegistration = true;
                                }
                            }
                            else
                            {
                                LoggingHelper.Instance.Log("RegistryOperation: Unable to find subKey {0}", subKeyPath);
                                needsRegistration = true;
                            }
                        }
                        finally
                        {
                            if (languageKey != null)
                                languageKey.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        LoggingHelper.Instance.Log("Registry operation for control {0} failed because of execption {1}", extensionName, ex.ToString());
                        needsRegistration = true;
                    }
                }

                // These tuples hold a path head (Item1) and the default value expected beneath it.
                // Unlike the earlier loops, no root constant is prepended, so Item1 must already
                // carry the full leading path under HKLM.
                foreach (Tuple<string, string> entry in reversedExtensionAssociations)
                {
                    string entryName = entry.Item1;
                    string entryValue = entry.Item2;
                    try
                    {
                        string subKeyPath = entryName + MapWindow.AddView.ControlsKey10;
                        Microsoft.Win32.RegistryKey entryKey = machineKey.OpenSubKey(subKeyPath, false);
                        try
                        {
                            if (entryKey != null)
                            {
                                // Missing values read as empty strings through Convert.ToString,
                                // so an entry expecting a non-empty value is flagged when the
                                // value is absent.
                                string current = Convert.ToString(entryKey.GetValue(string.Empty));
                                if (!string.Equals(current, entryValue, StringComparison.OrdinalIgnoreCase))
                                {
                                    LoggingHelper.Instance.Log("SetupAPI: Registering {0}, replacing {1} with {2}", entryName, current, entryValue);
                                    needsRegistration = true;
                                }
                            }
                            else
                            {
                                LoggingHelper.Instance.Log("RegistryOperation: Unable to find {0}", subKeyPath);
                                needsRegistration = true;
                            }
                        }
                        finally
                        {
                            if (entryKey != null) entryKey.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        LoggingHelper.Instance.Log("Registry operation for control {0} failed because of execption {1}", entryName, ex.ToString());
                        needsRegistration = true;
                    }
                }

                // The XmlFiles checks share one try. An exception in any of the four subkey checks
                // skips the remaining ones in this group, raises the flag, and continues to the
                // ShowIcon logging.
                try
                {
                    string subKeyPath = MapWindow.AddView.EditorsRoot + MapWindow.AddView.XmlFiles;
                    Microsoft.Win32.RegistryKey xmlKey = machineKey.OpenSubKey(subKeyPath, false);
                    try
                    {
                        if (xmlKey != null)
                        {
                            // Here no specific value is expected: any non-empty default passes,
                            // and an empty or absent default raises the flag.
                            if (string.IsNullOrEmpty(Convert.ToString(xmlKey.GetValue(string.Empty))))
                            {
                                needsRegistration = true;
                                LoggingHelper.Instance.Log("SetupAPI: Registering XmlFiles");
                            }
                        }
                        else
                        {
                            LoggingHelper.Instance.Log("RegistryOperation: Unable to find subKey {0}", subKeyPath);
                            needsRegistration = true;
                        }
                    }
                    finally
                    {
                        if (xmlKey != null)
                            xmlKey.Close();
                    }

                    subKeyPath = MapWindow.AddView.EditorsRoot + MapWindow.AddView.XmlFiles + MapWindow.AddView.EditorSubKey;
                    Microsoft.Win32.RegistryKey editorKey = machineKey.OpenSubKey(subKeyPath, false);
                    try
                    {
                        if (editorKey != null)
                        {
                            string server = Convert.ToString(editorKey.GetValue(string.Empty));
                            // Same case-sensitive prefix test as for the control server keys. An
                            // absent value becomes an empty string and is flagged.
                            if (!server.StartsWith(@"mscoree.dll"))
                            {
                                needsRegistration = true;
                                LoggingHelper.Instance.Log("SetupAPI: Subkey not NULL with {0}, expecting mscoree.dll", server);
                            }
                        }
                        else
                        {
                            LoggingHelper.Instance.Log("RegistryOperation: Unable to find subKey {0}", subKeyPath);
                            needsRegistration = true;
                        }
                    }
                    finally
                    {
                        if (editorKey != null)
                            editorKey.Close();
                    }

                    subKeyPath = MapWindow.AddView.EditorsRoot + MapWindow.AddView.XmlFiles + MapWindow.AddView.LanguageSubKey;
                    Microsoft.Win32.RegistryKey languageKey = machineKey.OpenSubKey(subKeyPath, false);
                    try
                    {
                        if (languageKey != null)
                        {
                            string language = Convert.ToString(languageKey.GetValue(string.Empty));
                            // The stored language must match the XmlLanguage constant, ignoring
                            // case.
                            if (!string.Equals(MapWindow.AddView.XmlLanguage, language, StringComparison.OrdinalIgnoreCase))
                            {
                                needsRegistration = true;
                                // The placeholders are written {1} then {0} so that the message
                                // reads "replacing <stored> with <expected>", even though the
                                // expected value is passed first.
                                LoggingHelper.Instance.Log("SetupAPI: Registering XmlFiles, replacing {1} with {0}", MapWindow.AddView.XmlLanguage, language);
                            }
                        }
                        else
                        {
                            LoggingHelper.Instance.Log("RegistryOperation: Unable to find subKey {0}", subKeyPath);
                            needsRegistration = true;
                        }
                    }
                    finally
                    {
                        if (languageKey != null)
                            languageKey.Close();
                    }

                    subKeyPath = MapWindow.AddView.EditorsRoot + MapWindow.AddView.XmlFiles + MapWindow.AddView.ServiceSubKey;
                    Microsoft.Win32.RegistryKey serviceKey = machineKey.OpenSubKey(subKeyPath, false);
                    try
                    {
                        if (serviceKey != null)
                        {
                            string service = Convert.ToString(serviceKey.GetValue(string.Empty));
                            // Whether the stored service value is acceptable is decided by
                            // HasExpectedPackage. The flag is raised only when it returns false.
                            if (!HasExpectedPackage(service))
                            {
                                needsRegistration = true;
                                LoggingHelper.Instance.Log("SetupAPI: Registering XmlFiles, replacing {0}", service);
                            }
                        }
                        else
                        {
                            LoggingHelper.Instance.Log("RegistryOperation: Unable to find subKey {0}", subKeyPath);
                            needsRegistration = true;
                        }
                    }
                    finally
                    {
                        if (serviceKey != null)
                            serviceKey.Close();
                    }
                }
                catch (Exception ex)
                {
                    needsRegistration = true;
                    LoggingHelper.Instance.Log("Registry operation for control XmlFiles failed because of execption {0}", ex.ToString());
                }

                // The ShowIcon results are only logged. An exception here is caught and logged
                // but, unlike every other catch in this method, does not raise the flag, so it
                // cannot change the returned result.
                try
                {
                    LoggingHelper.Instance.Log("RegistryOperation: {0}", ShowIcon());
                    LoggingHelper.Instance.Log("RegistryOperation: {0}", ShowIcon());
                }
                catch (Exception ex)
                {
                    LoggingHelper.Instance.Log("Registry operation failed because of execption {0}", ex.ToString());
                }

                // RegistryKey.ToString gives the key's name, so the summary line records which
                // hive was checked together with the final decision.
                LoggingHelper.Instance.Log("RegistryOperation: Checked {0}, registration {1}", machineKey.ToString(), needsRegistration ? "needed" : "not needed");
                return needsRegistration;
            }
            finally
            {
                // The base key is closed on every path, including a return after all checks or an
                // exception that escapes the inner catches.
                if (machineKey != null) machineKey.Close();
            }
        }
    }
}
