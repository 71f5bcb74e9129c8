using System;
using System.IO;

namespace TalvaFen.Indexer
{
    /// <summary>
    /// The indexer's constant table (LiveInbox.Indexer%, 002_TalvaFen/tables/Indexer.ints.txt).
    /// </summary>
    internal sealed class PluginList
    {
        internal static readonly byte[] rootValues;

        static PluginList()
        {
            if (PluginList.rootValues == null)
            {
                string resourceName = "TGl2ZUluYm94LkluZGV4ZXIl";
                byte[] nameBytes = Convert.FromBase64String(resourceName);
                resourceName = System.Text.Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                PluginList.rootValues = TalvaFen.Teleporter.BitmapOptionsStoreService.LoadAssistant(97L, stream);
            }
        }

        internal static int AddView(int offset)
        {
            return BitConverter.ToInt32(PluginList.rootValues, offset);
        }
    }

    /// <summary>
    /// The same constant table under the name MenuItemSite reads it by.
    /// </summary>
    internal sealed class ConfigManager
    {
        internal static int LoadAssistant(int offset) => PluginList.AddView(offset);
    }
}
