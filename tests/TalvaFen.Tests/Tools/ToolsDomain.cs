using System;
using System.IO;
using Microsoft.Win32;
using TalvaFen.Tests.Utilities;

namespace TalvaFen.Tests.Validator
{
    /// <summary>
    /// Runs a test of the Validator in a fresh AppDomain (its singletons built anew) whose machine registry (Mono's
    /// HKLM, MONO_REGISTRY_PATH) and local application data (XDG_DATA_HOME) lie in a new temporary folder.
    /// </summary>
    internal static class ToolsDomain
    {
        public static T Run<T>(Func<T> func, params (string Name, string Value)[] values)
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string registry = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH"), data = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(folder, "machine"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(folder, "data"));
            try
            {
                return FreshDomain.Run(func, values);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
                Directory.Delete(folder, true);
            }
        }

        /// <summary>In the test's domain: the temporary folder, where the add-in is installed (InstallDir in HKLM) under install.</summary>
        public static string Install()
        {
            string folder = Path.GetDirectoryName(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH"));
            string install = Directory.CreateDirectory(Path.Combine(folder, "install")).FullName;
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\TalvaFen"))
            {
                key.SetValue("InstallDir", install);
            }
            return folder;
        }

        /// <summary>In the test's domain: writes a value under HKEY_LOCAL_MACHINE (the temporary machine registry).</summary>
        public static void Machine(string path, string name, object value)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
            {
                key.SetValue(name, value);
            }
        }
    }
}
