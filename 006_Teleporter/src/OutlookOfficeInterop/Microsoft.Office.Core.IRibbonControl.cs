using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    [Guid("000C0395-0000-0000-C000-000000000046")]
    [ComImport]
    public interface IRibbonControl
    {
        string Id { get; }
    }
}
