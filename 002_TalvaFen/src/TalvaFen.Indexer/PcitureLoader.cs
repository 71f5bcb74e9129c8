using System;
using System.IO;

namespace TalvaFen.Indexer
{
    /// <summary>
    /// The indexer's string table (LiveInbox.Indexer$, 002_TalvaFen/tables/Indexer.strings.txt): names, SQL and log texts.
    /// </summary>
    internal sealed class PcitureLoader
    {
        internal static readonly byte[] rootValues;

        static PcitureLoader()
        {
            if (rootValues == null)
            {
                string name = "TGl2ZUluYm94LkluZGV4ZXIk";
                byte[] bytes = Convert.FromBase64String(name);
                name = System.Text.Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                Stream st = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(name);
                rootValues = TalvaFen.Teleporter.BitmapOptionsStoreService.LoadAssistant(97L, st);
            }
        }

        internal static string AddView(int type)
        {
            int length = 0;
            if ((rootValues[type] & 0x80) == 0)
            {
                length = rootValues[type];
                type++;
            }
            else if ((rootValues[type] & 0x40) == 0)
            {
                length = ((rootValues[type] & ~0x80) << 8);
                length = length | rootValues[type + 1];
                type = type + 2;
            }
            else
            {
                length = ((rootValues[type] & ~0xc0) << 24);
                length = length | (rootValues[type + 1] << 16);
                length = length | (rootValues[type + 2] << 8);
                length = length | rootValues[type + 3];
                type = type + 4;
            }
            if (length < 1)
            {
                return string.Empty;
            }
            return string.Intern(System.Text.Encoding.Unicode.GetString(rootValues, type, length));
        }
    }

    /// <summary>
    /// The same string table under the name MenuItemSite reads it by.
    /// </summary>
    internal sealed class PcitureAttribute
    {
        internal static string LoadAssistant(int type) => PcitureLoader.AddView(type);
    }
}

namespace TalvaFen.Data
{
    /// <summary>
    /// The same string table under the name Data/LiveIndexer.cs reads it by.
    /// </summary>
    internal static class ResourceStrings
    {
        internal static string Get(int type) => TalvaFen.Indexer.PcitureLoader.AddView(type);
    }
}
