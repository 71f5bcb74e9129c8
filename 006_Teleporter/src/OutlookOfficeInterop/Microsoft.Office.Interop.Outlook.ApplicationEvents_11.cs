/*
 * Declares the IDispatch source interface for Outlook application events, limited here to the
 * item-send notification raised before an item goes out.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Interop.Outlook
{
    [Guid("0006302C-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface ApplicationEvents_11
    {
        /// <summary>
        /// DispId 61442 must match the event's dispatch ID; a handler that sets Cancel to true
        /// through the ref parameter stops the send.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61442)]
        void ItemSend([In][MarshalAs(UnmanagedType.IDispatch)] object Item, [In][Out] ref bool Cancel);
    }
}
