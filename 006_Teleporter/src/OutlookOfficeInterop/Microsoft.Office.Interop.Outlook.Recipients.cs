/*
 * Declares the recipient collection of an Outlook item, which can be enumerated from .NET and
 * grows through Add.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Interop.Outlook
{
    [Guid("0006303B-0000-0000-C000-000000000046")]
    [DefaultMember("Item")]
    [ComImport]
    public interface Recipients : IEnumerable
    {
        /// <summary>
        /// Add takes a name or address as a BSTR and returns the new Recipient, whose Type can then
        /// be set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(111)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Recipient Add([In][MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
