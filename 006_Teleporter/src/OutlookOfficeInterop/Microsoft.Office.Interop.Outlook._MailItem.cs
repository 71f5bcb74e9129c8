using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [Guid("00063034-0000-0000-C000-000000000046")]
    [ComImport]
    public interface _MailItem
    {
        string EntryID { get; }
        string MessageClass { get; set; }
        string Subject { get; set; }
        string Body { get; set; }
        string To { get; set; }
        Attachments Attachments { get; }
        Inspector GetInspector { get; }
        void Display([In][Optional] object Modal);
    }
}
