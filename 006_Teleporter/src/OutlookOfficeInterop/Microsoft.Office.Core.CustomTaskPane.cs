using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [Guid("000C033B-0000-0000-C000-000000000046")]
    [ComImport]
    public interface CustomTaskPane
    {
        int Width { get; set; }
        bool Visible { get; set; }
    }
}
