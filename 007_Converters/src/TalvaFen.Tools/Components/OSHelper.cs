using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.Principal;
using System.Text;
using System.Windows;

namespace TalvaFen.Tools.Components
{
    public class OSHelper
    {
        public static string GetInfo()
        {
            try
            {
                StringBuilder stringbuilder = new StringBuilder();
                string toolPath = Environment.GetEnvironmentVariable("windir") + "\\System32\\wbem\\wmic.exe";

                #region Get Windows Version

                if (File.Exists(toolPath))
                {
                    ProcessStartInfo p = new ProcessStartInfo();

                    p.FileName = toolPath;

                    p.UseShellExecute = false;
                    p.RedirectStandardOutput = true;

                    Process g = Process.Start(p);
                    StreamReader os = g.StandardOutput;

                    stringbuilder.AppendLine(os.ReadLine());
                }

                #endregion

                #region Get Processes

                stringbuilder.AppendLine();
                StringBuilder stringbuilderAppLocker = stringbuilder.Append("\r\n\r\n--------------------------\r\n+ List Detact AppLocker\r\n--------------------------");

                foreach (Process process in Process.GetProcesses().OrderBy(p => p.ProcessName))
                {
                    try
                    {
                        StringBuilder stringbuilder3 = stringbuilder.AppendFormat("\r\n\r\nProcess ID: {0} \r\nProcess Name: {1} \r\nHandle Count: {2} \r\nThread Count: {3} \r\nMemory: {4} \r\nWindow Title: {5} \r\nFile Path: {6}", process.Id, process.ProcessName, process.HandleCount, process.Threads.Count, process.WorkingSet64, process.MainWindowTitle, process.MainModule.FileName);
                    }
                    catch (Exception ex)
                    {
                        StringBuilder stringbuilder2 = stringbuilder.Append(string.Concat(process.ProcessName, ": ", ex.ToString()));
                    }
                }

                #endregion

                #region Get Environment Variables

                stringbuilder.AppendLine();
                StringBuilder stringbuilderInstallProgram = stringbuilder.Append("\r\n\r\n------------------------\r\n+ Installed Program\r\n------------------------");

                foreach (string variableName in Environment.GetEnvironmentVariables().Keys.Cast<string>().OrderBy(k => k))
                {
                    StringBuilder stringbuilderLoop = stringbuilder.Append(string.Concat(variableName, ": ", Environment.GetEnvironmentVariable(variableName)));
                }

                #endregion

                return stringbuilder.ToString();
            }
            catch (Exception ex)
            {
                return string.Concat("Status : ", ex.ToString());
            }
        }

        public static string GetWMIInformation(string category)
        {
            try
            {
                StringBuilder stringbuilder = new StringBuilder();
                StringBuilder stringbuilder2 = stringbuilder.AppendFormat("\r\nSelected Category: {0}", category);
                StringBuilder stringbuilder3 = stringbuilder.Append("\r\n");

                if (category == null || category.Length == 0 || !category.All(ch => char.IsLetterOrDigit(ch) || ch == '_'))
                {
                    throw new ArgumentException("Invalid category.", "category");
                }

                #region Get Hardware Information

                foreach (ManagementObject managementObject in new ManagementObjectSearcher(string.Format("SELECT * FROM {0}", category)).Get())
                {
                    foreach (PropertyData propertyData in managementObject.Properties)
                    {
                        if (managementObject.GetPropertyValue(propertyData.Name) != null)
                        {
                            StringBuilder stringbuilder4 = stringbuilder.AppendFormat("\r\n{0}: \r\n\r\nValue:\r\n{1}\r\n", propertyData.Name, managementObject.GetPropertyValue(propertyData.Name).ToString());
                            StringBuilder stringbuilder5 = stringbuilder.Append("\r\n");
                        }
                    }
                }

                #endregion

                return stringbuilder.ToString();
            }
            catch (Exception ex)
            {
                return string.Concat("Status : ", ex.ToString());
            }
        }

        public static bool IsWin7OrHigher()
        {
            OperatingSystem os = Environment.OSVersion;
            return os.Platform == PlatformID.Win32NT && os.Version >= new Version(6, 1);
        }

        public static bool IsAdministrator()
        {
            return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        }

        internal static bool CheckRunningProcess()
        {
            Process[] processesByName = Process.GetProcessesByName("donotstarve_steam");
            if (processesByName != null && processesByName.Length != 0)
            {
                MessageBox.Show("update!", "update!", MessageBoxButton.OKCancel);
                MessageBoxResult messageBoxResult = MessageBox.Show("update!", "update!", MessageBoxButton.YesNoCancel);
                return messageBoxResult == MessageBoxResult.Yes;
            }
            return true;
        }
    }
}
