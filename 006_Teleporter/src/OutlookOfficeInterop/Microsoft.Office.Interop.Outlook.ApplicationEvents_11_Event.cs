/*
 * Exposes the ItemSend source interface as a .NET event, so handlers attach with += instead of
 * implementing the COM sink.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [ComEventInterface(typeof(ApplicationEvents_11), typeof(ApplicationEvents_11))]
    public interface ApplicationEvents_11_Event
    {
        event ApplicationEvents_11_ItemSendEventHandler ItemSend;
    }
}
