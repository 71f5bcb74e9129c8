// Stand-in for Redemption's items (RDOMail, RDOContactItem, RDOReportItem) with their recipients and attachments,
// over the in-memory mailbox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Interop.Redemption
{
    public class RDOMail : MapiProp
    {
        internal readonly List<RDORecipient> RecipientList = new List<RDORecipient>();
        internal readonly List<RDOAttachment> AttachmentList = new List<RDOAttachment>();
        internal RDOFolder Folder;
        internal RDOFolder Target;
        private bool read;

        internal static RDOMail Create(RDOFolder target, string messageClass)
        {
            RDOMail mail = messageClass.StartsWith("IPM.Contact", StringComparison.OrdinalIgnoreCase) ? new RDOContactItem()
                : messageClass.StartsWith("REPORT.", StringComparison.OrdinalIgnoreCase) ? new RDOReportItem() : new RDOMail();
            mail.Box = target.Box;
            mail.Target = target;
            mail.MessageClass = messageClass;
            mail.CreationTime = DateTime.Now;
            return mail;
        }

        public string MessageClass { get { return Str(Tag.MessageClass); } set { WriteId(Tag.MessageClass, value); } }

        public virtual string Subject { get { return Str(Tag.Subject); } set { WriteId(Tag.Subject, value); } }

        public string Body { get { return Str(Tag.Body); } set { WriteId(Tag.Body, value); } }

        public string HTMLBody { get { return Str(Tag.Html); } set { WriteId(Tag.Html, value); } }

        public string SenderName { get { return Str(Tag.SenderName); } set { WriteId(Tag.SenderName, value); } }

        public string SenderEmailAddress { get { return Str(Tag.SenderAddress); } set { WriteId(Tag.SenderAddress, value); } }

        public string SenderEmailType => SenderEmailAddress.Length == 0 ? string.Empty : "SMTP";

        /// <summary>The sender as an address entry, resolved against the contacts; null when the item has no sender.</summary>
        public RDOAddressEntry Sender => SenderEmailAddress.Length == 0 ? null : Box.Resolve(SenderEmailAddress, SenderName);

        public DateTime SentOn { get { return Date(Tag.SubmitTime); } set { WriteId(Tag.SubmitTime, value); } }

        public DateTime ReceivedTime { get { return Date(Tag.DeliveryTime); } set { WriteId(Tag.DeliveryTime, value); } }

        public DateTime CreationTime { get { return Date(Tag.CreationTime); } set { WriteId(Tag.CreationTime, value); } }

        public bool UnRead { get { return !read; } set { read = !value; } }

        /// <summary>True once the item was sent or received (it has a submit time).</summary>
        public bool Sent => ReadId(Tag.SubmitTime) is DateTime;

        public int Size => Encoding.Unicode.GetByteCount(Subject + Body + HTMLBody) + Attach().Sum(a => a.Size) + 256;

        public string To { get { return Display(1); } set { SetRecipients(1, value); } }

        public string CC { get { return Display(2); } set { SetRecipients(2, value); } }

        public string BCC { get { return Display(3); } set { SetRecipients(3, value); } }

        public RDORecipients Recipients => new RDORecipients(this);

        public RDOAttachments Attachments => new RDOAttachments(this);

        public object Parent => Folder ?? Target;

        public RDOStore Store => (Folder ?? Target)?.StoreRef;

        /// <summary>Saves the item; a new item goes into its folder and raises ItemAdd, OnMessageCreatedEx and, in the Inbox, OnNewMail.</summary>
        public void Save()
        {
            bool isNew;
            lock (Box.Sync)
            {
                isNew = Folder == null;
                if (isNew)
                {
                    Folder = Target;
                    EntryID = Box.NewEntryId(3);
                    Folder.Messages.Add(this);
                }
            }
            if (!isNew) return;
            if (ReadId(Tag.MessageId) == null) WriteId(Tag.MessageId, "<" + EntryID + "@talvafen.stub>");
            Box.Register(this);
            Folder.Items.RaiseItemAdd(this);
            Store.RaiseMessageCreated(this);
            if (Folder == Store.GetDefaultFolder(rdoDefaultFolders.olFolderInbox)) Store.RaiseNewMail(EntryID);
        }

        /// <summary>Writes the item as text: its Internet headers, an empty line and the body.</summary>
        public void SaveAs(string Path, object Type = null)
        {
            File.WriteAllText(Path, Headers() + "\r\n" + Body, Encoding.UTF8);
        }

        public void Delete()
        {
            RDOFolder folder = Folder;
            if (folder == null) return;
            lock (Box.Sync) folder.Messages.Remove(this);
            Box.Unregister(this);
            folder.StoreRef.RaiseMessageDeleted(EntryID, folder);
        }

        public RDOMail Move(RDOFolder DestFolder)
        {
            RDOFolder old = Folder;
            if (old == null) throw new InvalidOperationException("The item is not saved");
            lock (Box.Sync)
            {
                old.Messages.Remove(this);
                DestFolder.Messages.Add(this);
                Folder = Target = DestFolder;
            }
            DestFolder.Items.RaiseItemAdd(this);
            Store.RaiseMessageMoved(this, old);
            return this;
        }

        internal List<RDORecipient> Recips() { lock (RecipientList) return RecipientList.ToList(); }

        internal List<RDOAttachment> Attach() { lock (AttachmentList) return AttachmentList.ToList(); }

        private string Display(int type) => string.Join("; ", Recips().Where(r => r.Type == type).Select(r => r.Name));

        private void SetRecipients(int type, string value)
        {
            lock (RecipientList) RecipientList.RemoveAll(r => r.Type == type);
            foreach (string part in (value ?? string.Empty).Split(';').Where(p => p.Trim().Length > 0))
            {
                Recipients.Add(part.Trim()).Type = type;
            }
        }

        /// <summary>The Internet headers of a received item (From, To, Cc, Subject, Date, Message-ID).</summary>
        internal string Headers()
        {
            Func<int, string> list = type => string.Join(", ", Recips().Where(r => r.Type == type).Select(r => "\"" + r.Name + "\" <" + r.Address + ">"));
            var text = new StringBuilder();
            text.Append("From: \"").Append(SenderName).Append("\" <").Append(SenderEmailAddress).Append(">\r\n");
            text.Append("To: ").Append(list(1)).Append("\r\n");
            if (Recips().Any(r => r.Type == 2)) text.Append("Cc: ").Append(list(2)).Append("\r\n");
            text.Append("Subject: ").Append(Subject).Append("\r\n");
            text.Append("Date: ").Append(SentOn.ToUniversalTime().ToString("r", CultureInfo.InvariantCulture)).Append("\r\n");
            text.Append("Message-ID: ").Append(Str(Tag.MessageId)).Append("\r\n");
            return text.ToString();
        }

        /// <summary>
        /// PR_CONVERSATION_INDEX as a hex string: a 22-byte header shared by the mails of one topic (the subject without
        /// its RE: / FW: prefixes), then a 5-byte block for each such prefix (a reply or forward of the thread).
        /// </summary>
        private string ConversationIndex()
        {
            string topic = Subject;
            int replies = 0;
            while (topic.Length > 3 && topic[2] == ':' && new[] { "RE", "FW" }.Contains(topic.Substring(0, 2).ToUpperInvariant()))
            {
                topic = topic.Substring(3).TrimStart();
                replies++;
            }
            byte[] guid = System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(topic.ToUpperInvariant()));
            return "010000000000" + BitConverter.ToString(guid).Replace("-", string.Empty) + string.Concat(Enumerable.Repeat("0000000000", replies));
        }

        internal override object Compute(int id)
        {
            switch (id)
            {
                case Tag.EntryId: return EntryID;
                case Tag.ParentEntryId: return Folder?.EntryID;
                case Tag.StoreEntryId: return Store?.StoreID;
                case Tag.RepresentingName: return SenderName;
                case Tag.RepresentingAddress: case Tag.SenderSmtpAddress: return SenderEmailAddress;
                case Tag.SenderAddrType: return SenderEmailType;
                case Tag.DisplayTo: return Display(1);
                case Tag.DisplayCc: return Display(2);
                case Tag.DisplayBcc: return Display(3);
                case Tag.HasAttach: return Attach().Count > 0;
                case Tag.ConversationIndex: return ConversationIndex();
                case Tag.MessageSize: return Size;
                case Tag.MessageFlags:
                    return (read ? Tag.MsgFlagRead : 0) | (Sent ? 0 : Tag.MsgFlagUnsent) | (Attach().Count > 0 ? Tag.MsgFlagHasAttach : 0);
                case Tag.Headers: return ReadId(Tag.DeliveryTime) is DateTime && !Props.ContainsKey(Tag.Headers) ? Headers() : None;
                default: return None;
            }
        }
    }

    /// <summary>A contact; its address, when it has one, is an entry of the address book.</summary>
    public class RDOContactItem : RDOMail
    {
        public string FirstName { get { return Str(Tag.GivenName); } set { WriteId(Tag.GivenName, value); } }
        public string LastName { get { return Str(Tag.Surname); } set { WriteId(Tag.Surname, value); } }
        public string CompanyName { get { return Str(Tag.Company); } set { WriteId(Tag.Company, value); } }
        public string Department { get { return Str(Tag.Department); } set { WriteId(Tag.Department, value); } }
        public string JobTitle { get { return Str(Tag.Title); } set { WriteId(Tag.Title, value); } }
        public string NickName { get { return Str(Tag.NickName); } set { WriteId(Tag.NickName, value); } }
        public string FileAs { get { return Str(Tag.FileAs); } set { WriteId(Tag.FileAs, value); } }
        public string Categories { get { return Str(Tag.Categories); } set { WriteId(Tag.Categories, value); } }
        public string Email1Address { get { return Str(Tag.Email1Address); } set { WriteId(Tag.Email1Address, value); } }
        public string Email1DisplayName { get { return Str(Tag.Email1DisplayName); } set { WriteId(Tag.Email1DisplayName, value); } }
        public string Email2Address { get { return Str(Tag.Email2Address); } set { WriteId(Tag.Email2Address, value); } }
        public string Email3Address { get { return Str(Tag.Email3Address); } set { WriteId(Tag.Email3Address, value); } }
        public string BusinessTelephoneNumber { get { return Str(Tag.BusinessPhone); } set { WriteId(Tag.BusinessPhone, value); } }
        public string HomeTelephoneNumber { get { return Str(Tag.HomePhone); } set { WriteId(Tag.HomePhone, value); } }
        public string MobileTelephoneNumber { get { return Str(Tag.MobilePhone); } set { WriteId(Tag.MobilePhone, value); } }
        public string BusinessFaxNumber { get { return Str(Tag.BusinessFax); } set { WriteId(Tag.BusinessFax, value); } }
        public string WebPage { get { return Str(Tag.HomePage); } set { WriteId(Tag.HomePage, value); } }
        public string BusinessAddressStreet { get { return Str(Tag.Street); } set { WriteId(Tag.Street, value); } }
        public string BusinessAddressCity { get { return Str(Tag.Locality); } set { WriteId(Tag.Locality, value); } }
        public string BusinessAddressState { get { return Str(Tag.State); } set { WriteId(Tag.State, value); } }
        public string BusinessAddressPostalCode { get { return Str(Tag.PostalCode); } set { WriteId(Tag.PostalCode, value); } }
        public string BusinessAddressCountry { get { return Str(Tag.Country); } set { WriteId(Tag.Country, value); } }

        /// <summary>The stored full name, else the first and last names.</summary>
        public string FullName
        {
            get
            {
                lock (Props) if (Props.TryGetValue(Tag.DisplayName, out object name) && !string.IsNullOrEmpty(name as string)) return (string)name;
                return (FirstName + " " + LastName).Trim();
            }
            set { WriteId(Tag.DisplayName, value); }
        }

        public override string Subject { get { return FullName; } set { FullName = value; } }

        internal override object Compute(int id) => id == Tag.DisplayName || id == Tag.Subject ? FullName : base.Compute(id);
    }

    /// <summary>A delivery or read report.</summary>
    public class RDOReportItem : RDOMail
    {
        public string ReportText { get { return Read("ReportText") as string ?? string.Empty; } set { Write("ReportText", value); } }
    }

    public class RDORecipients : IEnumerable
    {
        private readonly RDOMail mail;

        internal RDORecipients(RDOMail mail) { this.mail = mail; }

        public int Count => mail.Recips().Count;

        public RDORecipient this[object Index] => mail.Recips()[Convert.ToInt32(Index) - 1];

        /// <summary>Adds a To recipient by name or address and resolves it against the address book.</summary>
        public RDORecipient Add(object Name)
        {
            var recipient = new RDORecipient(mail) { Name = Convert.ToString(Name), Type = 1 };
            if (recipient.Name.Contains("@")) recipient.Address = recipient.Name;
            recipient.Resolve();
            lock (mail.RecipientList) mail.RecipientList.Add(recipient);
            return recipient;
        }

        public bool ResolveAll() => mail.Recips().All(r => r.Resolve());

        public void Remove(int Index) { lock (mail.RecipientList) mail.RecipientList.RemoveAt(Index - 1); }

        public IEnumerator GetEnumerator() => mail.Recips().GetEnumerator();
    }

    public class RDORecipient : MapiProp
    {
        private readonly RDOMail mail;

        internal RDORecipient(RDOMail mail)
        {
            this.mail = mail;
            Box = mail.Box;
        }

        public string Name { get { return Str(Tag.DisplayName); } set { WriteId(Tag.DisplayName, value); } }

        public string Address { get { return Str(Tag.EmailAddress); } set { WriteId(Tag.EmailAddress, value); } }

        /// <summary>1 To, 2 Cc, 3 Bcc.</summary>
        public int Type { get { return ReadId(Tag.RecipientType) is int type ? type : 1; } set { WriteId(Tag.RecipientType, value); } }

        public bool Resolved => Address.Length > 0;

        public RDOAddressEntry AddressEntry => Resolved ? Box.Resolve(Address, Name) : null;

        /// <summary>Finds the recipient's address (by its name or address) among the contacts and the global address list.</summary>
        public bool Resolve(object ShowDialog = null)
        {
            RDOAddressEntry entry = Box.Resolve(Resolved ? Address : Name, Name);
            if (entry == null) return false;
            if (entry.GetContact() != null || Name.Length == 0 || Name == Address) Name = entry.Name;
            Address = entry.SMTPAddress;
            return true;
        }

        public void Delete() { lock (mail.RecipientList) mail.RecipientList.Remove(this); }

        internal override object Compute(int id)
        {
            switch (id)
            {
                case Tag.AddrType: return Resolved ? "SMTP" : string.Empty;
                case Tag.SmtpAddress: return Address;
                default: return None;
            }
        }
    }

    public class RDOAttachments : IEnumerable
    {
        private readonly RDOMail mail;

        internal RDOAttachments(RDOMail mail) { this.mail = mail; }

        public int Count => mail.Attach().Count;

        public RDOAttachment this[object Index] => mail.Attach()[Convert.ToInt32(Index) - 1];

        /// <summary>Attaches a file (Source is its path) or bytes (Source is a byte[], DisplayName its file name).</summary>
        public RDOAttachment Add(object Source, object Type = null, object Position = null, object DisplayName = null)
        {
            var attachment = new RDOAttachment(mail);
            if (Source is byte[] bytes)
            {
                attachment.Data = bytes;
                attachment.FileName = DisplayName as string ?? "Attachment";
            }
            else
            {
                string path = Convert.ToString(Source);
                attachment.Data = File.ReadAllBytes(path);
                attachment.FileName = Path.GetFileName(path);
            }
            if (DisplayName is string name) attachment.DisplayName = name;
            lock (mail.AttachmentList)
            {
                mail.AttachmentList.Add(attachment);
                attachment.Position = mail.AttachmentList.Count;
            }
            return attachment;
        }

        public IEnumerator GetEnumerator() => mail.Attach().GetEnumerator();
    }

    public class RDOAttachment : MapiProp
    {
        private readonly RDOMail mail;
        internal byte[] Data = new byte[0];

        internal RDOAttachment(RDOMail mail)
        {
            this.mail = mail;
            Box = mail.Box;
        }

        public string FileName { get { return Str(Tag.AttachLongFileName); } set { WriteId(Tag.AttachLongFileName, value); } }

        public string DisplayName
        {
            get { return Props.ContainsKey(Tag.DisplayName) ? Str(Tag.DisplayName) : FileName; }
            set { WriteId(Tag.DisplayName, value); }
        }

        public int Size => Data.Length;

        /// <summary>1: the attachment holds its data (by value).</summary>
        public int Type => 1;

        public int Position { get; internal set; }

        /// <summary>The attachment's data.</summary>
        public object AsArray => Data.ToArray();

        public void SaveAsFile(string Path) => File.WriteAllBytes(Path, Data);

        public void Delete() { lock (mail.AttachmentList) mail.AttachmentList.Remove(this); }

        internal override object Compute(int id)
        {
            switch (id)
            {
                case Tag.AttachFileName: return FileName;
                case Tag.AttachSize: return Size;
                case Tag.AttachData: return Data.ToArray();
                case Tag.AttachMethod: return 1;
                case Tag.AttachmentHidden: return Props.ContainsKey(Tag.AttachmentHidden) ? None : (object)false;
                default: return None;
            }
        }
    }
}
