using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [Guid("00063033-0000-0000-C000-000000000046")]
    [ComImport]
    public interface AppointmentItem : _AppointmentItem
    {
    }
}
