// Stand-in for Redemption (RDO), the MAPI library that the add-in reaches Outlook's store through.
// Called members only, each working over the in-memory mailbox.
namespace Interop.TalvaFenHelper
{
    public class RDOSession { }
    public class RDOAttachment { }
    public class RDOContactItem { }
    public class RDOSearchFolder { }

    public delegate void IRDOStoreEvents_OnFolderCreatedEventHandler(RDOFolder Folder);
    public delegate void IRDOStoreEvents_OnFolderModifiedEventHandler(RDOFolder Folder);
    public delegate void IRDOStoreEvents_OnFolderCopiedEventHandler(RDOFolder Folder);
    public delegate void IRDOStoreEvents_OnFolderDeletedEventHandler(string FolderEntryID);
    public delegate void IRDOStoreEvents_OnFolderMoved3EventHandler(RDOFolder Folder);

    public class RDOFolder { }
}
