using System;
using System.Linq;
using Microsoft.Win32;

namespace TalvaFen.Tests.Utilities
{
    /// <summary>
    /// Runs a function in a new AppDomain, where the Utility singleton is built anew and so reads the values
    /// under HKCU\Software\TalvaFen again. Sets the given values first (null deletes one) and restores them after.
    /// </summary>
    internal static class FreshDomain
    {
        private const string KeyPath = @"Software\TalvaFen";

        public static T Run<T>(Func<T> func, params (string Name, string Value)[] values)
        {
            bool existed = Registry.CurrentUser.OpenSubKey(KeyPath) != null;
            object[] old;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                old = values.Select(v => key.GetValue(v.Name)).ToArray();
                Set(key, values.Select(v => v.Name).ToArray(), values.Select(v => (object)v.Value).ToArray());
            }
            AppDomainSetup setup = AppDomain.CurrentDomain.SetupInformation;
            setup.ApplicationBase = System.IO.Path.GetDirectoryName(typeof(FreshDomain).Assembly.Location);
            AppDomain domain = AppDomain.CreateDomain("Utility", null, setup);
            try
            {
                domain.SetData("func", func);
                domain.DoCallBack(Invoke);
                return (T)domain.GetData("result");
            }
            finally
            {
                AppDomain.Unload(domain);
                if (!existed)
                {
                    Registry.CurrentUser.DeleteSubKeyTree(KeyPath, false);
                }
                else
                {
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath, true))
                    {
                        Set(key, values.Select(v => v.Name).ToArray(), old);
                    }
                }
            }
        }

        private static void Set(RegistryKey key, string[] names, object[] values)
        {
            for (int i = 0; i < names.Length; i++)
            {
                if (values[i] == null)
                {
                    key.DeleteValue(names[i], false);
                }
                else
                {
                    key.SetValue(names[i], values[i]);
                }
            }
            key.Flush();
        }

        private static void Invoke()
        {
            AppDomain domain = AppDomain.CurrentDomain;
            domain.SetData("result", ((Delegate)domain.GetData("func")).DynamicInvoke());
        }
    }
}
