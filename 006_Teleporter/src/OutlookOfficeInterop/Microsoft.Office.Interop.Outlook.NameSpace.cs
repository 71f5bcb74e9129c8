using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [Guid("00063002-0000-0000-C000-000000000046")]
    [ComImport]
    public interface NameSpace
    {
        object MAPIOBJECT { get; }
        object GetItemFromID([In] string EntryIDItem, [In][Optional] object EntryIDStore);
        MAPIFolder GetDefaultFolder([In] OlDefaultFolders FolderType);
    }
}
