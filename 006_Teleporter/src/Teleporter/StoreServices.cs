using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;

namespace TalvaFen.Teleporter
{
    internal sealed class PackageLayoutStoreService
    {
        internal static byte[] rootValues;
    }

    internal sealed class AddinTreeStoreService
    {
        internal static MemoryStream LoadAssistant(int e) => new MemoryStream(e);
    }

    internal sealed class ActivityQueueStoreService
    {
        internal static object LoadAssistant() => new object();
    }

    internal sealed class FormInfoStoreService
    {
        internal static int LoadAssistant(string e, char f) => e.IndexOf(f);
    }

    internal sealed class DockingPaneQueueStoreService
    {
        internal static int LoadAssistant(string e, string f) => e.IndexOf(f);
    }

    internal sealed class IconHelperStoreService
    {
        internal static char LoadAssistant(string e, int f) => e[f];
    }

    internal sealed class MenuTableStoreService
    {
        internal static long LoadAssistant(string e, NumberStyles f) => long.Parse(e, f);
    }

    internal sealed class NodeStreamStoreService
    {
        internal static void LoadAssistant(object e) => Monitor.Exit(e);
    }

    internal sealed class BookmarkSettingsStoreService
    {
        internal static int LoadAssistant(Stream e) => e.ReadByte();
    }

    internal sealed class OutlineTableStoreService
    {
        internal static DESCryptoServiceProvider LoadAssistant() => new DESCryptoServiceProvider();
    }

    internal sealed class BuilderServiceStoreService
    {
        internal static byte[] LoadAssistant(int e) => new byte[e];
    }

    internal sealed class LineInvokerStoreService
    {
        internal static int LoadAssistant(Stream e, byte[] f, int g, int h) => e.Read(f, g, h);
    }

    internal sealed class DeploymentTreeStoreService
    {
        internal static void LoadAssistant(SymmetricAlgorithm e, byte[] f) => e.IV = f;
    }

    internal sealed class ClientEditorStoreService
    {
        internal static UIntPtr LoadAssistant(Array e) => (UIntPtr)(uint)e.Length;
    }

    internal sealed class ConfigLoaderStoreService
    {
        internal static Assembly LoadAssistant() => Assembly.GetExecutingAssembly();
    }

    internal sealed class BuilderListStoreService
    {
        internal static void LoadAssistant(MemoryStream e, int f) => e.Capacity = f;
    }

    internal sealed class FunctionProviderStoreService
    {
        internal static long LoadAssistant(Stream e) => e.Length;
    }

    internal sealed class AddinEditorStoreService
    {
        internal static void LoadAssistant(Stream e, long f) => e.Position = f;
    }

    internal sealed class ComponentHelperStoreService
    {
        internal static ICryptoTransform LoadAssistant(SymmetricAlgorithm e) => e.CreateDecryptor();
    }

    internal sealed class OutlineScopeStoreService
    {
        internal static long LoadAssistant(Stream e) => e.Position;
    }

    internal sealed class ActivitySettingsStoreService
    {
        internal static int LoadAssistant(ICryptoTransform e, byte[] f, int g, int h, byte[] i, int j) => e.TransformBlock(f, g, h, i, j);
    }

    internal sealed class PackageTreeStoreService
    {
        internal static void LoadAssistant(Stream e, byte[] f, int g, int h) => e.Write(f, g, h);
    }

    internal sealed class ActivitySiteStoreService
    {
        internal static DeflateStream LoadAssistant(Stream e, CompressionMode f) => new DeflateStream(e, f);
    }
}
