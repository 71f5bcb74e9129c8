/*
 * Delegate shape for ItemSend handlers; its ref Cancel flag carries a handler's veto back to COM.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public delegate void ApplicationEvents_11_ItemSendEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Item, [In][Out] ref bool Cancel);
}
