/*
 * Declares the collection of items currently selected in an Outlook explorer, enumerable from
 * .NET.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Interop.Outlook
{
    [Guid("00063087-0000-0000-C000-000000000046")]
    [ComImport]
    public interface Selection : IEnumerable
    {
        /// <summary>
        /// Indexing goes through DispId 0 with a VARIANT index; Outlook collections start at 1, so
        /// valid indexes run from 1 to Count.
        /// </summary>
        [DispId(80)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)][DispId(80)] get; }
        [DispId(0)]
        object this[[In][MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0)][return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }
}
