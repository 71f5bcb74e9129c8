// Stand-in for Outlook's items (mail, contact, appointment, meeting, report) with their recipients and attachments.
// Each wraps the item of the in-memory mailbox (its MAPIOBJECT), so Outlook and Redemption see the same data.
using System;
using System.Collections;
using System.Linq;
using Interop.Redemption;
using Ol = Microsoft.Office.Interop.Outlook;

namespace TalvaFen.Stubs.Outlook
{
    public abstract class OutlookItem
    {
        internal OutlookItem(Application application, RDOMail mail)
        {
            Application = application;
            MAPIOBJECT = mail;
        }

        public Application Application { get; }

        /// <summary>The item in the mailbox (what Redemption's GetRDOObjectFromOutlookObject returns).</summary>
        public RDOMail MAPIOBJECT { get; }

        public string EntryID => MAPIOBJECT.EntryID;

        public string MessageClass { get { return MAPIOBJECT.MessageClass; } set { MAPIOBJECT.MessageClass = value; } }

        public string Subject { get { return MAPIOBJECT.Subject; } set { MAPIOBJECT.Subject = value; } }

        public string Body { get { return MAPIOBJECT.Body; } set { MAPIOBJECT.Body = value; } }

        public Ol.Inspector GetInspector => Application.InspectorOf(this);

        internal virtual string Kind => "Message";

        /// <summary>Opens the item's window and makes it the active one.</summary>
        public void Display(object Modal = null) => Application.InspectorOf(this).Activate();

        public void Save() => MAPIOBJECT.Save();
    }

    public class MailItem : OutlookItem, Ol.MailItem
    {
        internal MailItem(Application application, RDOMail mail) : base(application, mail) { }

        public string To { get { return MAPIOBJECT.To; } set { MAPIOBJECT.To = value; } }

        public Ol.Attachments Attachments => new Attachments(MAPIOBJECT);

        /// <summary>Sends the mail unless an ItemSend handler cancels it; a sent mail is kept, read, in Sent Items.</summary>
        public bool Send()
        {
            if (!Application.RaiseItemSend(this)) return false;
            RDOMail mail = MAPIOBJECT;
            RDOStore store = mail.Store ?? Application.Mailbox.DefaultStore;
            RDOFolder sent = store.GetDefaultFolder(rdoDefaultFolders.olFolderSentMail);
            mail.SenderName = store.Name;
            mail.SenderEmailAddress = store.SmtpAddress;
            mail.SentOn = DateTime.Now;
            mail.UnRead = false;
            if (mail.Folder == null)
            {
                mail.Target = sent;
                mail.Save();
            }
            else
            {
                mail.Move(sent);
            }
            return true;
        }
    }

    public class ContactItem : OutlookItem, Ol.ContactItem
    {
        internal ContactItem(Application application, RDOMail mail) : base(application, mail) { }

        private RDOContactItem Contact => (RDOContactItem)MAPIOBJECT;

        internal override string Kind => "Contact";

        public string FullName { get { return Contact.FullName; } set { Contact.FullName = value; } }
        public string FirstName { get { return Contact.FirstName; } set { Contact.FirstName = value; } }
        public string LastName { get { return Contact.LastName; } set { Contact.LastName = value; } }
        public string CompanyName { get { return Contact.CompanyName; } set { Contact.CompanyName = value; } }
        public string Department { get { return Contact.Department; } set { Contact.Department = value; } }
        public string JobTitle { get { return Contact.JobTitle; } set { Contact.JobTitle = value; } }
        public string Email1Address { get { return Contact.Email1Address; } set { Contact.Email1Address = value; } }
        public string Email2Address => Contact.Email2Address;
        public string Email3Address => Contact.Email3Address;
        public string BusinessTelephoneNumber { get { return Contact.BusinessTelephoneNumber; } set { Contact.BusinessTelephoneNumber = value; } }
        public string MobileTelephoneNumber { get { return Contact.MobileTelephoneNumber; } set { Contact.MobileTelephoneNumber = value; } }
        public string BusinessFaxNumber { get { return Contact.BusinessFaxNumber; } set { Contact.BusinessFaxNumber = value; } }
        public string WebPage { get { return Contact.WebPage; } set { Contact.WebPage = value; } }
        public string BusinessAddressStreet { get { return Contact.BusinessAddressStreet; } set { Contact.BusinessAddressStreet = value; } }
        public string BusinessAddressCity { get { return Contact.BusinessAddressCity; } set { Contact.BusinessAddressCity = value; } }
        public string BusinessAddressState { get { return Contact.BusinessAddressState; } set { Contact.BusinessAddressState = value; } }
        public string BusinessAddressPostalCode { get { return Contact.BusinessAddressPostalCode; } set { Contact.BusinessAddressPostalCode = value; } }
        public string BusinessAddressCountry { get { return Contact.BusinessAddressCountry; } set { Contact.BusinessAddressCountry = value; } }

        /// <summary>Sets the contact's picture: the file becomes its ContactPicture.jpg attachment.</summary>
        public void AddPicture(string Path)
        {
            foreach (RDOAttachment old in Contact.Attach().Where(a => a.FileName == "ContactPicture.jpg")) old.Delete();
            Contact.Attachments.Add(Path).FileName = "ContactPicture.jpg";
        }
    }

    public class AppointmentItem : OutlookItem, Ol.AppointmentItem
    {
        internal AppointmentItem(Application application, RDOMail mail) : base(application, mail) { }

        internal override string Kind => MeetingStatus == Ol.OlMeetingStatus.olNonMeeting ? "Appointment" : "Meeting";

        public Ol.OlMeetingStatus MeetingStatus
        {
            get { return MAPIOBJECT.Fields["MeetingStatus"] is int status ? (Ol.OlMeetingStatus)status : Ol.OlMeetingStatus.olNonMeeting; }
            set { MAPIOBJECT.Fields["MeetingStatus"] = (int)value; }
        }

        public Ol.Recipients Recipients => new Recipients(MAPIOBJECT);
    }

    public class MeetingItem : OutlookItem, Ol.MeetingItem
    {
        internal MeetingItem(Application application, RDOMail mail) : base(application, mail) { }

        internal override string Kind => "Meeting";
    }

    public class ReportItem : OutlookItem, Ol.ReportItem
    {
        internal ReportItem(Application application, RDOMail mail) : base(application, mail) { }

        internal override string Kind => "Report";
    }

    public class Recipients : Ol.Recipients
    {
        private readonly RDOMail mail;

        internal Recipients(RDOMail mail) { this.mail = mail; }

        /// <summary>Adds a recipient by name or address, resolved against the mailbox's address book.</summary>
        public Ol.Recipient Add(string Name) => new Recipient(mail.Recipients.Add(Name));

        public IEnumerator GetEnumerator() => mail.Recips().Select(r => new Recipient(r)).ToList().GetEnumerator();
    }

    public class Recipient : Ol.Recipient
    {
        internal Recipient(RDORecipient recipient) { MAPIOBJECT = recipient; }

        public RDORecipient MAPIOBJECT { get; }

        /// <summary>1 To (or required attendee), 2 Cc (optional), 3 Bcc (resource).</summary>
        public int Type { get { return MAPIOBJECT.Type; } set { MAPIOBJECT.Type = value; } }
    }

    public class Attachments : Ol.Attachments
    {
        private readonly RDOMail mail;

        internal Attachments(RDOMail mail) { this.mail = mail; }

        public Ol.Attachment Add(object Source, object Type = null, object Position = null, object DisplayName = null) =>
            new Attachment(mail.Attachments.Add(Source, Type, Position, DisplayName is string ? DisplayName : null));

        public IEnumerator GetEnumerator() => mail.Attach().Select(a => new Attachment(a)).ToList().GetEnumerator();
    }

    public class Attachment : Ol.Attachment
    {
        internal Attachment(RDOAttachment attachment) { MAPIOBJECT = attachment; }

        public RDOAttachment MAPIOBJECT { get; }
    }
}
