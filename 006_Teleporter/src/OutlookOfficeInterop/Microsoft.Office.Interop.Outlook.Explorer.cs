using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [Guid("00063003-0000-0000-C000-000000000046")]
    [ComImport]
    public interface Explorer
    {
        string Caption { get; }
        MAPIFolder CurrentFolder { get; }
        Selection Selection { get; }
    }
}
