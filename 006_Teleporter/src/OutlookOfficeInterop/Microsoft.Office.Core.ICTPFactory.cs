/*
 * Declares the COM interface, identified by its GUID, through which an Office host creates custom
 * task panes for an add-in.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Core
{
    [Guid("000C033D-0000-0000-C000-000000000046")]
    [ComImport]
    public interface ICTPFactory
    {
        /// <summary>
        /// CreateCTP is dispatched by ID 1 with both strings marshalled as BSTRs; the parent window
        /// argument is optional, so callers may pass only the control ID and title.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CustomTaskPane CreateCTP([In][MarshalAs(UnmanagedType.BStr)] string CTPAxID, [In][MarshalAs(UnmanagedType.BStr)] string CTPTitle, [In][Optional][MarshalAs(UnmanagedType.Struct)] object CTPParentWindow);
    }
}
