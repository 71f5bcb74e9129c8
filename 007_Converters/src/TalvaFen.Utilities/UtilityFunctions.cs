using System;
using System.IO;
using Microsoft.Win32;
using TalvaFen.Logging;
using Ionic.Zlib;
using Ionic.Zip;
using System.Windows;
using System.Security.Cryptography;
using System.Net.Mail;
using Newtonsoft.Json.Linq;
using System.Management;
using System.Windows.Controls;
using TalvaFen.Tools;
using TalvaFen.Utilities;

namespace TalvaFen.Utilities
{
#if CALSATIA // 007's copies (the Calsatia key and folder); the add-in builds 008's TalvaFenVersion and its fuller Utility members
    public class TalvaFenVersion
    {
        public static readonly string TALVAFEN_VERSION = "2.7.1";
        public static readonly int TALVAFEN_VERSION_RELEASE = 0;
    }
#endif

	public partial class Utility
	{
#if CALSATIA
        private static string workingDirectory = string.Empty;

        public static string GetStorageDirectory(string ProfileName)
        {
            string result = string.Empty;
            if (false == "".Equals(Utility.workingDirectory))
            {
                result = Utility.workingDirectory;
            }
            else
            {
                try
                {
                    result = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                    if (true == "".Equals(result))
                    {
                        result = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                        if (true == "".Equals(result))
                        {
                            result = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
                            if (true == "".Equals(result))
                            {
                                BitmapTableSymbolLayout.AddView(ControlDesignerSymbolLayout.AddView(), "Unable to obtain the common app data folder!", new object[0]);
                            }
                        }
                    }
                    result = result + "\\Calsatia";
                    Utility.workingDirectory = result;
                    if (false == System.IO.Directory.Exists(Utility.workingDirectory))
                    {
                        System.IO.DirectoryInfo folder = System.IO.Directory.CreateDirectory(Utility.workingDirectory);
                    }
                }
                catch (System.Exception ex)
                {
                    LoggingHelper logger = ControlDesignerSymbolLayout.AddView();
                    BitmapTableSymbolLayout.AddView(logger, "Error occurred.", new object[] { result });
                    PackageCollectionSymbolLayout.AddView(ControlDesignerSymbolLayout.AddView(), "Unable to prepare the storage directory for profile " + ProfileName, ex);
                }
            }
            if (false == "".Equals(ProfileName))
            {
                result = result + "\\" + ProfileName;
            }
            return result;
        }

        public static void SetDisplayModeRegistry(string keyName, string displayMode)
        {
            RegistryKey rkPOPPLComponents = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Talvafen\\CALSATIA", true);
            if (null == rkPOPPLComponents)
            {
                ContextTypeSymbolLayout.AddView(ControlDesignerSymbolLayout.AddView(), "Unable to update CompactMode Registry.", new object[0]);
            }
            else
            {
                rkPOPPLComponents.SetValue(keyName, displayMode, RegistryValueKind.String);
                rkPOPPLComponents.Close();
                if (true == displayMode.Equals("Medium"))
                {
                    ClientContextSymbolLayout.AddView(1);
                }
            }
        }
        public static void SetPaneWidthRegistry(int nWidth)
        {
            try
            {
                RegistryKey rkPOPPLComponents = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Talvafen\\CALSATIA", true);
                if (null == rkPOPPLComponents)
                {
                    ContextTypeSymbolLayout.AddView(ControlDesignerSymbolLayout.AddView(), "Unable to update PaneWidth Registry.", new object[0]);
                }
                else
                {
                    if (nWidth <= TextFileDictionarySymbolLayout.AddView(3500))
                    {
                        rkPOPPLComponents.DeleteValue("PaneWidth", false);
                    }
                    else
                    {
                        rkPOPPLComponents.SetValue("PaneWidth", nWidth, RegistryValueKind.DWord);
                    }
                    rkPOPPLComponents.Close();
                }
            }
            catch
            {
            }
        }
#endif
        public static string GetWorkDir()
        {
            try
            {
                string dataFolderPath = System.IO.Path.Combine(ReferenceOptionsSymbolLayout.AddView("DataFolderPath"), "Talvafen_EncryptedData");
                if (false == System.IO.Directory.Exists(dataFolderPath))
                {
                    System.IO.DirectoryInfo folder = System.IO.Directory.CreateDirectory(dataFolderPath);
                }
                return dataFolderPath;
            }
            catch (Exception ex)
            {
                PackageCollectionSymbolLayout.AddView(ControlDesignerSymbolLayout.AddView(), "Error occurred while getting the working directory.", ex);
            }
            return string.Empty;
        }
#if CALSATIA
        public static void RemoveAuxiliaryFiles(string DataFolderPath)
        {
            string shareDConfigEncrypted = System.IO.Path.Combine(DataFolderPath, "calsatia_config_data.data");
            if (System.IO.File.Exists(shareDConfigEncrypted))
            {
                System.IO.File.Delete(shareDConfigEncrypted);
            }
            string shareDConfigDecrypted = System.IO.Path.Combine(DataFolderPath, "calsatia_config_data.txt");
            if (System.IO.File.Exists(shareDConfigDecrypted))
            {
                System.IO.File.Delete(shareDConfigDecrypted);
            }
            string sessionDataEncrypted = System.IO.Path.Combine(DataFolderPath, "calsatia_session_data.data");
            if (System.IO.File.Exists(sessionDataEncrypted))
            {
                System.IO.File.Delete(sessionDataEncrypted);
            }
            string sessionDataDecrypted = System.IO.Path.Combine(DataFolderPath, "calsatia_session_data.txt");
            if (System.IO.File.Exists(sessionDataDecrypted))
            {
                System.IO.File.Delete(sessionDataDecrypted);
            }
            string auxiliaryDataEncrypted = System.IO.Path.Combine(DataFolderPath, "calsatia_auxiliary_data.data");
            if (System.IO.File.Exists(auxiliaryDataEncrypted))
            {
                System.IO.File.Delete(auxiliaryDataEncrypted);
            }
            string auxiliaryDataDecrypted = System.IO.Path.Combine(DataFolderPath, "calsatia_auxiliary_data.txt");
            if (System.IO.File.Exists(auxiliaryDataDecrypted))
            {
                System.IO.File.Delete(auxiliaryDataDecrypted);
            }
        }
        public static bool IsCompactModeEnabled()
        {
            RegistryKey rkPOPPLComponents = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Talvafen\\CALSATIA");
            if (null == rkPOPPLComponents)
            {
                ContextTypeSymbolLayout.AddView(ControlDesignerSymbolLayout.AddView(), "Unable to update PaneWidth Registry.", new object[0]);
                return false;
            }
            object displayMode = rkPOPPLComponents.GetValue("Mode");
            rkPOPPLComponents.Close();
            if (displayMode != null)
            {
                if (true == displayMode.ToString().Equals("Medium"))
                    return true;
            }
            return false;
        }
#endif
	}
}
