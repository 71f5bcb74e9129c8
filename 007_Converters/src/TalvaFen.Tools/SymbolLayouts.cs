using System;
using System.ComponentModel;
using System.IO;
using TalvaFen.Logging;

namespace TalvaFen.Tools
{
    /// <summary>
    /// The Tools program's string table, read from the resource LiveInbox.Tools$ (header FF FF FF FF, then the raw table):
    /// each string is a big-endian length prefix (1, 2 or 4 bytes) and its UTF-16LE bytes.
    /// </summary>
    internal sealed class RegistryTableSymbolLayout
    {
        internal static readonly byte[] rootValues;

        static RegistryTableSymbolLayout()
        {
            using (Stream stream = typeof(RegistryTableSymbolLayout).Assembly.GetManifestResourceStream("LiveInbox.Tools$"))
            {
                byte[] all = new byte[stream.Length];
                stream.Read(all, 0, all.Length);
                rootValues = new byte[all.Length - 4];
                Array.Copy(all, 4, rootValues, 0, rootValues.Length);
            }
        }

        internal static string AddView(int offset)
        {
            int length;
            if ((rootValues[offset] & 0x80) == 0)
            {
                length = rootValues[offset];
                offset += 1;
            }
            else if ((rootValues[offset] & 0x40) == 0)
            {
                length = ((rootValues[offset] & 0x3F) << 8) | rootValues[offset + 1];
                offset += 2;
            }
            else
            {
                length = ((rootValues[offset] & 0x3F) << 24) | (rootValues[offset + 1] << 16) | (rootValues[offset + 2] << 8) | rootValues[offset + 3];
                offset += 4;
            }
            return length < 1 ? string.Empty : string.Intern(System.Text.Encoding.Unicode.GetString(rootValues, offset, length));
        }
    }

    internal sealed class QueueTreeSymbolLayout
    {
    }

    internal sealed class StoreSetSymbolLayout
    {
    }

    internal sealed class DirectorySettingsSymbolLayout
    {
    }

    internal sealed class TextFileManagerSymbolLayout
    {
    }

    internal sealed class ControlDesignerSymbolLayout
    {
        internal static LoggingHelper AddView() => LoggingHelper.Instance;
    }

    internal sealed class PackageCollectionSymbolLayout
    {
        internal static void AddView(LoggingHelper logger, string message, Exception ex) => logger.LogException(message, ex);
    }

    internal sealed class PaneAttributeSymbolLayout
    {
        internal static string AddView(string first, string second) => string.Concat(first, second);
    }

    internal sealed class PackageAttributeSymbolLayout
    {
        internal static string AddView(string format, object[] args) => string.Format(format, args);
    }

    internal sealed class StoreDictionarySymbolLayout
    {
        internal static void AddView(ToolboxServiceSymbolLayout target, string message) => target.Message = message;
    }

    internal sealed class PartitionLayoutSymbolLayout
    {
        internal static void AddView(ToolboxServiceSymbolLayout target, double speed) => target.CurrentSpeed = speed;
    }

    internal sealed class EditorHelperSymbolLayout
    {
        internal static void AddView(ToolboxServiceSymbolLayout target, int count) => target.TotalIndexedCount = count;
    }

    internal sealed class EmulatorInfoSymbolLayout
    {
        internal static Delegate AddView(Delegate first, Delegate second) => Delegate.Combine(first, second);
    }

    internal sealed class DirectoryEventArgsSymbolLayout
    {
        internal static Delegate AddView(Delegate source, Delegate value) => Delegate.Remove(source, value);
    }

    internal sealed class ProcessProviderSymbolLayout
    {
        internal static void AddView(PropertyChangedEventHandler handler, object sender, PropertyChangedEventArgs args) => handler(sender, args);
    }

    internal sealed class EditorSiteSymbolLayout
    {
        internal static PropertyChangedEventArgs AddView(string name) => new PropertyChangedEventArgs(name);
    }
}
