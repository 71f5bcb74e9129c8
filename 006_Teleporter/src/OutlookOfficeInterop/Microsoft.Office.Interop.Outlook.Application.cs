using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [Guid("00063001-0000-0000-C000-000000000046")]
    [ComImport]
    public interface Application : ApplicationEvents_11_Event
    {
        NameSpace Session { get; }
        string Version { get; }
        Explorer ActiveExplorer();
        object CreateItem([In] OlItemType ItemType);
    }
}
