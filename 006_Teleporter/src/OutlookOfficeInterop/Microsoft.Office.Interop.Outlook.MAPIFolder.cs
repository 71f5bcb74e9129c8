/*
 * Declares part of the Outlook folder COM interface: its entry and store identifiers and its item
 * collection.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Interop.Outlook
{
    [Guid("00063006-0000-0000-C000-000000000046")]
    [ComImport]
    public interface MAPIFolder
    {
        /// <summary>
        /// EntryID comes back as a BSTR through dispatch ID 61470, the same ID the appointment
        /// interface uses for its own EntryID.
        /// </summary>
        [DispId(61470)]
        string EntryID { [MethodImpl(MethodImplOptions.InternalCall)][DispId(61470)][return: MarshalAs(UnmanagedType.BStr)] get; }
        string StoreID { get; }
        [DispId(12544)]
        Items Items { [MethodImpl(MethodImplOptions.InternalCall)][DispId(12544)][return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
