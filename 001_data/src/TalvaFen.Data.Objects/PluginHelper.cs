using System;

namespace TalvaFen.Data.Objects
{
    internal sealed class PluginHelper
    {
        internal static RuntimeTypeHandle AddView()
        {
            return typeof(object).TypeHandle;
        }

        /// <summary>Keeps whether the indexer takes Exchange's public folders too (the setting's check box value).</summary>
        internal static void IndexPublicFolders(object value)
        {
            TalvaFen.Utilities.Utility.SetPublicFoldersRegistry(Convert.ToBoolean(value));
        }
    }
}
