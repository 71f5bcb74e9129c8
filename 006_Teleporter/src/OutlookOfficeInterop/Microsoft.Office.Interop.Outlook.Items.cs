using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [Guid("00063041-0000-0000-C000-000000000046")]
    [ComImport]
    public interface Items : IEnumerable
    {
        int Count { get; }
        object this[[In] object Index] { get; }
    }
}
