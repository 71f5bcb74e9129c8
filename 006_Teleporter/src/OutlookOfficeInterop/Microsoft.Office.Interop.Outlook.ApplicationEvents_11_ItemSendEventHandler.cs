using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.ApplicationEvents_11_ItemSendEventHandler")]
    public delegate void ApplicationEvents_11_ItemSendEventHandler([In][MarshalAs(UnmanagedType.IDispatch)] object Item, [In][Out] ref bool Cancel);
}
