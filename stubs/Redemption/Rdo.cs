// Stand-in for Redemption (RDO), the MAPI library that the add-in reaches Outlook's store through.
// Called members only, each working over the in-memory mailbox. This file: enumerations, event delegates and
// event interfaces (006 wires the events by reflection, by event name), and the types 006 only casts to.
namespace Interop.Redemption
{
    /// <summary>Property tags; the add-in casts the numeric MAPI tags (PR_SUBJECT = 0x0037001F, ...).</summary>
    public enum MAPITags { }

    /// <summary>PR_FOLDER_TYPE values.</summary>
    public enum rdoFolderKind { fkRoot = 0, fkGeneric = 1, fkSearch = 2 }

    /// <summary>Default folders, numbered as Outlook's OlDefaultFolders.</summary>
    public enum rdoDefaultFolders
    {
        olFolderDeletedItems = 3, olFolderOutbox = 4, olFolderSentMail = 5, olFolderInbox = 6, olFolderCalendar = 9,
        olFolderContacts = 10, olFolderDrafts = 16, olFolderJunk = 23
    }

    public enum TxStoreKind
    {
        stkUnknown = 0, stkPstAnsi = 1, stkPstUnicode = 2, stkPrimaryExchangeMailbox = 3, stkDelegateExchangeMailbox = 4,
        stkPublicFolders = 5, stkIMAP = 6, stkHotmail = 7, stkEAS = 8
    }

    public enum rdoExchangeConnectionMode
    {
        olNoExchange = 0, olOffline = 100, olCachedOffline = 200, olDisconnected = 300, olCachedDisconnected = 400,
        olCachedConnectedHeaders = 500, olCachedConnectedDrizzle = 600, olCachedConnectedFull = 700, olOnline = 800
    }

    public enum rdoAccountType { atPOP3 = 1, atIMAP = 2, atHTTP = 3, atEAS = 4, atExchange = 5, atMAPI = 6, atLDAP = 7, atOther = 8 }

    public enum rdoAccountCategory { acStore = 1, acMail = 2, acAddressBook = 3 }

    public enum rdoSaveAsType { olTXT = 0, olRTF = 1, olMSG = 3, olHTML = 5, olMSGUnicode = 9 }

    /// <summary>MAPI restriction kinds (RES_AND = 0, RES_OR = 1, ...).</summary>
    public enum rdoRestrictionKind { resAnd = 0, resOr = 1, resNot = 2, resContent = 3, resProperty = 4, resBitmask = 6 }

    /// <summary>Relational operators of a property restriction (RELOP_LT = 0, ...).</summary>
    public enum rdoRelOp { RELOP_LT = 0, RELOP_LE = 1, RELOP_GT = 2, RELOP_GE = 3, RELOP_EQ = 4, RELOP_NE = 5 }

    public delegate void IRDOItemsEvents_ItemAddEventHandler(RDOMail Item);
    public delegate void IRDOStoreEvents_OnNewMailEventHandler(string EntryID);
    public delegate void IRDOStoreEvents_OnMessageMoved3EventHandler(RDOMail Message, RDOFolder OldParentFolder);
    public delegate void IRDOStoreEvents_OnMessageCopiedEventHandler(RDOMail Message);
    public delegate void IRDOStoreEvents_OnMessageCreatedExEventHandler(RDOMail Message);
    public delegate void IRDOStoreEvents_OnMessageDeletedExEventHandler(string EntryID, RDOFolder Folder);
    public delegate void IRDOStoreEvents_OnFolderCreatedEventHandler(RDOFolder Folder);
    public delegate void IRDOStoreEvents_OnFolderModifiedEventHandler(RDOFolder Folder);
    public delegate void IRDOStoreEvents_OnFolderCopiedEventHandler(RDOFolder Folder);
    public delegate void IRDOStoreEvents_OnFolderDeletedEventHandler(string FolderEntryID);
    public delegate void IRDOStoreEvents_OnFolderMoved3EventHandler(RDOFolder Folder);
    public delegate void IRDOStoresEvents_StoreAddEventHandler(RDOStore Store);

    /// <summary>Events of RDOItems (ItemAdd: an item was saved into the folder).</summary>
    public interface IRDOItemsEvents_Event
    {
        event IRDOItemsEvents_ItemAddEventHandler ItemAdd;
    }

    /// <summary>Events of RDOStore.</summary>
    public interface IRDOStoreEvents_Event
    {
        event IRDOStoreEvents_OnNewMailEventHandler OnNewMail;
        event IRDOStoreEvents_OnMessageMoved3EventHandler OnMessageMoved3;
        event IRDOStoreEvents_OnMessageCopiedEventHandler OnMessageCopied;
        event IRDOStoreEvents_OnMessageCreatedExEventHandler OnMessageCreatedEx;
        event IRDOStoreEvents_OnMessageDeletedExEventHandler OnMessageDeletedEx;
        event IRDOStoreEvents_OnFolderCreatedEventHandler OnFolderCreated;
        event IRDOStoreEvents_OnFolderModifiedEventHandler OnFolderModified;
        event IRDOStoreEvents_OnFolderCopiedEventHandler OnFolderCopied;
        event IRDOStoreEvents_OnFolderDeletedEventHandler OnFolderDeleted;
        event IRDOStoreEvents_OnFolderMoved3EventHandler OnFolderMoved3;
    }

    /// <summary>Events of RDOStores (StoreAdd: a store was added to the profile).</summary>
    public interface IRDOStoresEvents_Event
    {
        event IRDOStoresEvents_StoreAddEventHandler StoreAdd;
    }

    /// <summary>Folder events; 006 only names the type.</summary>
    public interface IRDOFolderEvents_Event { }

    /// <summary>The extended store interface that every store supports; 006 only casts to it.</summary>
    public interface RDOStore2 { }

    /// <summary>The extended folder interface that every folder supports; 006 only casts to it.</summary>
    public interface RDOFolder2 { }

    /// <summary>MAPI helper object; 006 only casts to it.</summary>
    public class MAPIUtils { }

    /// <summary>Redemption's folder object of its older (non-RDO) library; 006 only casts to it.</summary>
    public class MAPIFolder { }

    /// <summary>Base of the Safe*Item wrappers: the Outlook object that they wrap.</summary>
    public abstract class SafeItem
    {
        public object Item { get; set; }
    }

    public class SafeMailItem : SafeItem { }
    public class SafeContactItem : SafeItem { }
    public class SafeAppointmentItem : SafeItem { }
    public class SafeMeetingItem : SafeItem { }
    public class SafePostItem : SafeItem { }
    public class SafeDistList : SafeItem { }
    public class SafeInspector : SafeItem { }
    public class SafeCurrentUser : SafeItem { }
}
