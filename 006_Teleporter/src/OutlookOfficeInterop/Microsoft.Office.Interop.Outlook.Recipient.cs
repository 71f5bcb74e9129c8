/*
 * Declares the Outlook recipient COM interface, exposing only its read-write Type, an integer set
 * through dispatch ID 3093.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Interop.Outlook
{
    [Guid("00063045-0000-0000-C000-000000000046")]
    [ComImport]
    public interface Recipient
    {
        [DispId(3093)]
        int Type { [MethodImpl(MethodImplOptions.InternalCall)][DispId(3093)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(3093)][param: In] set; }
    }
}
