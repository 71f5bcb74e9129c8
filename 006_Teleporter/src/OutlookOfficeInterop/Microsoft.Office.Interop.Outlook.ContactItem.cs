using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [Guid("00063021-0000-0000-C000-000000000046")]
    [ComImport]
    public interface ContactItem : _ContactItem
    {
    }
}
