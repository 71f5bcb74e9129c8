// Stand-in for Outlook's object model (the host program): Application, NameSpace, Explorer, Selection, Inspector and
// folders, over the in-memory mailbox that the Redemption stand-in holds. They implement the Outlook interfaces that
// the add-in declares (006_Teleporter/src/OutlookOfficeInterop); the host (example, tests) drives them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Interop.Redemption;
using Ol = Microsoft.Office.Interop.Outlook;

namespace TalvaFen.Stubs.Outlook
{
    public class Application : Ol.Application
    {
        private readonly List<Inspector> inspectors = new List<Inspector>();

        public Application(Mailbox mailbox)
        {
            Mailbox = mailbox;
            Session = new NameSpace(this);
            Explorer = new Explorer(this);
        }

        /// <summary>Raised when a mail is sent; a handler may cancel the send.</summary>
        public event Ol.ApplicationEvents_11_ItemSendEventHandler ItemSend;

        public Mailbox Mailbox { get; }

        public NameSpace Session { get; }

        Ol.NameSpace Ol.Application.Session => Session;

        public string Version => "16.0.0.0";

        public Explorer Explorer { get; }

        /// <summary>The open inspectors (item windows).</summary>
        public IList<Inspector> Inspectors { get { lock (inspectors) return inspectors.ToList(); } }

        public Inspector ActiveInspector { get; internal set; }

        public Ol.Explorer ActiveExplorer() => Explorer;

        /// <summary>A new, unsaved item: a mail in Drafts, an appointment in the Calendar or a contact in Contacts.</summary>
        public object CreateItem(Ol.OlItemType ItemType)
        {
            rdoDefaultFolders folder = ItemType == Ol.OlItemType.olMailItem ? rdoDefaultFolders.olFolderDrafts
                : ItemType == Ol.OlItemType.olAppointmentItem ? rdoDefaultFolders.olFolderCalendar
                : ItemType == Ol.OlItemType.olContactItem ? rdoDefaultFolders.olFolderContacts
                : throw new ArgumentException("The stand-in creates mails, appointments and contacts only", nameof(ItemType));
            return Wrap(Mailbox.DefaultStore.GetDefaultFolder(folder).Items.Add((int)ItemType));
        }

        /// <summary>The Outlook item over an RDO item, chosen by its message class.</summary>
        public OutlookItem Wrap(RDOMail mail)
        {
            string messageClass = mail.MessageClass;
            if (mail is RDOContactItem) return new ContactItem(this, mail);
            if (mail is RDOReportItem) return new ReportItem(this, mail);
            if (messageClass.StartsWith("IPM.Appointment", StringComparison.OrdinalIgnoreCase)) return new AppointmentItem(this, mail);
            if (messageClass.StartsWith("IPM.Schedule.Meeting", StringComparison.OrdinalIgnoreCase)) return new MeetingItem(this, mail);
            return new MailItem(this, mail);
        }

        internal bool RaiseItemSend(OutlookItem item)
        {
            bool cancel = false;
            ItemSend?.Invoke(item, ref cancel);
            return !cancel;
        }

        /// <summary>The inspector of an item, opened when there is none.</summary>
        internal Inspector InspectorOf(OutlookItem item)
        {
            lock (inspectors)
            {
                Inspector inspector = inspectors.FirstOrDefault(i => i.Item.MAPIOBJECT == item.MAPIOBJECT);
                if (inspector == null)
                {
                    inspector = new Inspector(this, item);
                    inspectors.Add(inspector);
                }
                return inspector;
            }
        }

        internal void Close(Inspector inspector)
        {
            lock (inspectors) inspectors.Remove(inspector);
            if (ActiveInspector == inspector) ActiveInspector = null;
        }
    }

    public class NameSpace : Ol.NameSpace
    {
        private readonly Application application;

        internal NameSpace(Application application)
        {
            this.application = application;
            Rdo = new RDOSession { MAPIOBJECT = application.Mailbox };
        }

        internal RDOSession Rdo { get; }

        /// <summary>The mailbox; Redemption's RDOSession logs on to it through its own MAPIOBJECT.</summary>
        public object MAPIOBJECT => application.Mailbox;

        public object GetItemFromID(string EntryIDItem, object EntryIDStore = null)
        {
            if (application.Mailbox.Find(EntryIDItem) is RDOFolder folder) return new MAPIFolder(application, folder);
            return application.Wrap(Rdo.GetMessageFromID(EntryIDItem, EntryIDStore));
        }

        public Ol.MAPIFolder GetDefaultFolder(Ol.OlDefaultFolders FolderType) =>
            new MAPIFolder(application, application.Mailbox.DefaultStore.GetDefaultFolder((rdoDefaultFolders)(int)FolderType));
    }

    /// <summary>The main window: a current folder and the items selected in it.</summary>
    public class Explorer : Ol.Explorer
    {
        private readonly Application application;
        private MAPIFolder currentFolder;
        private Selection selection = new Selection(new object[0]);

        internal Explorer(Application application) { this.application = application; }

        public string Caption => CurrentFolder.Name + " - " + application.Mailbox.DefaultStore.Name + " - Outlook";

        public MAPIFolder CurrentFolder
        {
            get { return currentFolder ?? (currentFolder = new MAPIFolder(application, application.Mailbox.DefaultStore.GetDefaultFolder(rdoDefaultFolders.olFolderInbox))); }
            set { currentFolder = value; }
        }

        Ol.MAPIFolder Ol.Explorer.CurrentFolder => CurrentFolder;

        public Ol.Selection Selection => selection;

        /// <summary>Selects items (Outlook items or RDO items); returns the new selection, which the host hands to the add-in.</summary>
        public Selection Select(params object[] items)
        {
            selection = new Selection(items.Select(i => i is RDOMail mail ? application.Wrap(mail) : i).ToArray());
            return selection;
        }
    }

    public class Selection : Ol.Selection
    {
        private readonly object[] items;

        internal Selection(object[] items) { this.items = items; }

        public int Count => items.Length;

        public object this[object Index] => items[Convert.ToInt32(Index) - 1];

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>The window of one item.</summary>
    public class Inspector : Ol.Inspector
    {
        private readonly Application application;

        internal Inspector(Application application, OutlookItem item)
        {
            this.application = application;
            Item = item;
        }

        internal OutlookItem Item { get; }

        public object CurrentItem => Item;

        public string Caption => Item.MAPIOBJECT.Subject + " - " + Item.Kind;

        public void Activate() => application.ActiveInspector = this;

        public void Close() => application.Close(this);
    }

    public class MAPIFolder : Ol.MAPIFolder
    {
        private readonly Application application;

        internal MAPIFolder(Application application, RDOFolder folder)
        {
            this.application = application;
            MAPIOBJECT = folder;
        }

        /// <summary>The folder in the mailbox (what Redemption's GetRDOObjectFromOutlookObject returns).</summary>
        public RDOFolder MAPIOBJECT { get; }

        public string Name => MAPIOBJECT.Name;

        public string EntryID => MAPIOBJECT.EntryID;

        public string StoreID => MAPIOBJECT.StoreID;

        public Ol.Items Items => new Items(application, MAPIOBJECT.Items);
    }

    public class Items : Ol.Items
    {
        private readonly Application application;
        private readonly RDOItems items;

        internal Items(Application application, RDOItems items)
        {
            this.application = application;
            this.items = items;
        }

        public int Count => items.Count;

        public object this[object Index] => application.Wrap(items[Index]);

        public IEnumerator GetEnumerator() => items.List().Select(application.Wrap).ToList().GetEnumerator();
    }

    /// <summary>Office's factory of custom task panes, handed to the add-in's Initiallize.</summary>
    public class TaskPaneFactory : Microsoft.Office.Core.ICTPFactory
    {
        public IList<TaskPane> Panes { get; } = new List<TaskPane>();

        public Microsoft.Office.Core.CustomTaskPane CreateCTP(string CTPAxID, string CTPTitle, object CTPParentWindow = null)
        {
            var pane = new TaskPane(CTPAxID, CTPTitle);
            Panes.Add(pane);
            return pane;
        }
    }

    public class TaskPane : Microsoft.Office.Core.CustomTaskPane
    {
        internal TaskPane(string progId, string title)
        {
            ProgId = progId;
            Title = title;
        }

        public string ProgId { get; }

        public string Title { get; }

        public int Width { get; set; }

        public bool Visible { get; set; }
    }

    /// <summary>A ribbon control, as Office hands it to the ribbon callbacks.</summary>
    public class RibbonControl : Microsoft.Office.Core.IRibbonControl
    {
        public RibbonControl(string id) { Id = id; }

        public string Id { get; }
    }
}
