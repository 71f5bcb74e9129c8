using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using TalvaFen.Logging;

namespace TalvaFen.Indexer
{
    internal sealed class ActionLoader
    {
        internal static object LoadAssistant() => new object();
    }

    internal sealed class AssemblyResolver
    {
        internal static PropertyInfo LoadAssistant(Type e, string f) => e.GetProperty(f);
    }

    internal sealed class AssemblyScopeStreamManager
    {
        internal static readonly MenuItemSite rootValues;
    }

    internal sealed class AspectScopeStreamManager
    {
        internal static readonly PropertyInfo rootValues;
    }

    internal sealed class BitmapCollectionStreamManager
    {
        internal static Exception LoadAssistant(object e) => e as Exception;
    }

    internal sealed class ClientInvoker
    {
        internal static bool LoadAssistant(PropertyInfo e) => e.CanRead;
    }

    internal sealed class ConditionProvider
    {
        internal static bool LoadAssistant(MethodInfo e, MethodInfo f) => e == f;
    }

    internal sealed class DatabaseDictionary
    {
        internal static PropertyInfo LoadAssistant(Type e, string f, Type g) => e.GetProperty(f, g);
    }

    internal sealed class DeviceInvoker
    {
        internal static string LoadAssistant(string e, string f) => Path.Combine(e, f);
    }

    internal sealed class DialogEventArgsStreamManager
    {
        internal static RuntimeTypeHandle LoadAssistant() => typeof(object).TypeHandle;
    }

    internal sealed class DialogResolverStreamManager
    {
        internal static RuntimeTypeHandle LoadAssistant() => typeof(string).TypeHandle;
    }

    internal sealed class DockingPaneContext
    {
        internal static int LoadAssistant() => IntPtr.Size;
    }

    internal sealed class DockingPaneTypeStreamManager
    {
        internal static ConnectionState LoadAssistant(object e) => (ConnectionState)e;
    }

    internal sealed class DriveDictionary
    {
        internal static string LoadAssistant() => Path.GetDirectoryName(new Uri(typeof(MenuItemSite).Assembly.CodeBase).LocalPath);
    }

    internal sealed class EditorList
    {
        internal static void LoadAssistant(LoggingHelper e, string f, object[] g) => e.InfoFormat(f, g);
    }

    internal sealed class EmulatorDesigner
    {
        internal static void LoadAssistant(LoggingHelper e, int f, int g, string h, object[] i) => e.LogPerformance(f, g, h, i);
    }

    internal sealed class ExportManager
    {
        internal static void LoadAssistant(object e) => Monitor.Exit(e);
    }

    internal sealed class FileSerializer
    {
        internal static object LoadAssistant(PropertyInfo e, object f, object[] g) => e.GetValue(f, g);
    }

    internal sealed class FileStream
    {
        internal static MethodInfo LoadAssistant(Type e, string f, Type[] g) => e.GetMethod(f, g);
    }

    internal sealed class GroupEventArgs
    {
        internal static object LoadAssistant(Type e, object[] f) => Activator.CreateInstance(e, f);
    }

    internal sealed class ImageConverter
    {
        internal static void LoadAssistant(PropertyInfo e, object f, object g, object[] h) => e.SetValue(f, g, h);
    }

    internal sealed class MenuItemConverter
    {
        internal static int LoadAssistant() => Environment.TickCount;
    }

    internal sealed class NetworkTable
    {
        internal static Assembly LoadAssistant(string e) => Assembly.LoadFrom(e);
    }

    internal sealed class OutlineEventArgs
    {
        internal static LoggingHelper LoadAssistant() => LoggingHelper.Instance;
    }

    internal sealed class OutlineStreamManager
    {
        internal static Type[] LoadAssistant(int e) => new Type[e];
    }

    internal sealed class ProcessInvoker
    {
        internal static void LoadAssistant(LoggingHelper e, string f, Exception g) => e.Error(f, g);
    }

    internal sealed class ProcessLoader
    {
        internal static int LoadAssistant(string e) => int.Parse(e, System.Globalization.CultureInfo.InvariantCulture);
    }

    internal sealed class ReferenceLayoutStreamManager
    {
        internal static RuntimeTypeHandle LoadAssistant() => typeof(DataSet).TypeHandle;
    }

    internal sealed class SelectionResolver
    {
        internal static object[] LoadAssistant(int e) => new object[e];
    }

    internal sealed class SlotBitset
    {
        internal static void LoadAssistant(object e, ref bool f) => Monitor.Enter(e, ref f);
    }

    internal sealed class StreamInvokerStreamManager
    {
        internal static readonly MethodInfo rootValues;
    }

    internal sealed class StubScope
    {
        internal static string LoadAssistant(object e) => e.ToString();
    }

    internal sealed class SymbolSite
    {
        internal static string LoadAssistant(Exception e) => e.Message;
    }

    internal sealed class TextFileStream
    {
        internal static object LoadAssistant(MethodInfo e, object f, object[] g) => e.Invoke(f, g);
    }

    internal sealed class ToolboxDesignerStreamManager
    {
        internal static int LoadAssistant(object e) => Convert.ToInt32(e, System.Globalization.CultureInfo.InvariantCulture);
    }

    internal sealed class ToolboxStream
    {
        internal static Type LoadAssistant(Assembly e, string f) => e.GetType(f);
    }

    internal sealed class TreeNodeQueue
    {
        internal static bool LoadAssistant(PropertyInfo e, PropertyInfo f) => e == f;
    }

    internal sealed class ViewProvider
    {
        internal static void LoadAssistant(LoggingHelper e, string f, object[] g) => e.WarnFormat(f, g);
    }

    internal sealed class WindowInfoStreamManager
    {
        internal static readonly object[] rootValues;
    }

    internal sealed class XmlFileHelper
    {
        internal static bool LoadAssistant(PropertyInfo e) => e.CanWrite;
    }
}
