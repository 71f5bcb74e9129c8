using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace TalvaFen.Data.Objects.Objects
{
    public sealed class OutlookMailRecord : INotifyPropertyChanged, IEquatable<OutlookMailRecord>
    {
        private bool isScratch;               //whether the record is temporary
        private string entryId;               //entry id
        private string conversationId;        //conversation id
        private string storeId;               //store identifier
        private int folderIndex;              //index of the folder
        private KeyValuePair<string, string> from; //Fields.SenderName & Fields.SenderEmail
        private List<KeyValuePair<string, string>> to;   //Fields.To
        private List<KeyValuePair<string, string>> cc;   //Fields.Cc
        private List<KeyValuePair<string, string>> bcc;  //Fields.Bcc
        private string subject;               //Fields.Subject
        private string headers;               //MIME headers
        private string body;                  //Fields.Body
        private List<OutlookAttachmentRecord> attachments; //Fields.Attachments
        private List<string> links;           //Fields.Links
        private bool hasAttachments;          //Fields.HasAttachments
        private bool hasLinks;                //Fields.HasLinks

        private int mailFlag;                 //Fields.MailFlag
        private long receivedTime;            //Fields.ReceivedTime
        private long sentTime;                //Fields.SentTime
        private int importance;               //Fields.Importance
        private List<string> senderDomains;   //Fields.SenderDomain
        private List<string> receiverDomains; //Fields.ReceiverDomain
        private int messageKind;              //incoming, outgoing, referenced

        /// <summary>
        /// Triggered when a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="OutlookMailRecord"/> class.
        /// </summary>
        /// <param name="temporary">Whether or not the mail is permanently indexed.</param>
        /// <param name="entryId">The Outlook EntryId of the mail item.</param>
        /// <param name="conversationId">The Outlook ConversationId of the mail item.</param>
        /// <param name="storeId">The id of the Store where the mail is stored.</param>
        /// <param name="folderIndex">The index of the folder in the index list of folders.</param>
        /// <param name="from">Sender information where key = name and value = email address.</param>
        /// <param name="to">List of To addresses.</param>
        /// <param name="cc">List of Cc addresses.</param>
        /// <param name="bcc">List of Bcc addresses.</param>
        /// <param name="subject">The mail subject.</param>
        /// <param name="body">The mail body.</param>
        /// <param name="headers">The mail headers.</param>
        /// <param name="attachments">List of attachments.</param>
        /// <param name="links">List of possible links in the mail.</param>
        /// <param name="hasAttachments">Whether the mail has any attachments.</param>
        /// <param name="hasLinks">Whether the mail has any possible links.</param>
        /// <param name="flag">The flag state of the mail.</param>
        /// <param name="receivedTime">The received time of the mail.</param>
        /// <param name="sentTime">The sent time of the mail.</param>
        /// <param name="importance">The specified importance of the mail.</param>
        public OutlookMailRecord(bool temporary, string entryId, string conversationId, string storeId, int folderIndex, KeyValuePair<string, string> from, List<KeyValuePair<string, string>> to, List<KeyValuePair<string, string>> cc, List<KeyValuePair<string, string>> bcc, string subject, string body, string headers, List<OutlookAttachmentRecord> attachments, List<string> links, bool hasAttachments, bool hasLinks, int flag, long receivedTime, long sentTime, int importance)
        {
            this.Set(temporary, entryId, conversationId, storeId, folderIndex, from, to, cc, bcc, subject, body, headers, attachments, links, hasAttachments, hasLinks, flag, receivedTime, sentTime, importance);
        }

        [MailObject(Searchable = true, FieldName = MailIndexFields.c, Stored = true)]
        public bool c
        {
            get { return false; }
        }

        /// <summary>
        /// Gets whether or not the record still has any possible links found in the body.
        /// </summary>
        [MailObject(Searchable = true, FieldName = MailIndexFields.hasl, Stored = true)]
        public bool HasLinks
        {
            get { return hasLinks; }
        }

        /// <summary>
        /// Gets whether or not record is permanently indexed.
        /// </summary>
        [MailObject(Searchable = true, FieldName = MailIndexFields.scratch, Stored = true)]
        public bool IsTemporary
        {
            get { return this.isScratch; }
        }

        /// <summary>
        /// Gets the index of the Folder in the list of Folders stored in the Index.
        /// </summary>
        [MailObject(Searchable = true, FieldName = MailIndexFields.folderIndex, Stored = true)]
        public int FolderIndex
        {
            get { return this.folderIndex; }
        }

        /// <summary>
        /// Gets the EntryId (this.id) of the mail item.
        /// </summary>
        [MailObject(Searchable = true, FieldName = MailIndexFields.id, Stored = true)]
        public string EntryId
        {
            get { return this.entryId; }
        }

        /// <summary>
        /// Gets the conversation Id (this.cid) of the mail item.
        /// </summary>
        [MailObject(Searchable = true, FieldName = MailIndexFields.cid, Stored = true)]
        public string ConversationId
        {
            get { return this.conversationId; }
        }

        /// <summary>
        /// Gets the id of the Store where the Mail item is gathered from.
        /// This is an optional field.
        /// </summary>
        [MailObject(Searchable = true, FieldName = MailIndexFields.sid, Stored = true)]
        public string StoreId
        {
            get { return this.storeId; }
        }

        /// <summary>
        /// Gets the sender name, i.e., who did the matching item get FROM.
        /// </summary>
        [MailObject(Searchable = true, FieldName = MailIndexFields.senderName, Stored = true)]
        public string FromName
        {
            get { return from.Key; }
        }

        /// <summary>
        /// Gets the sender's email address
        /// </summary>
        [MailObject(Searchable = true, FieldName = MailIndexFields.senderEmail, Stored = true)]
        public string FromEmail
        {
            get { return this.from.Value; }
        }

        /// <summary>
        /// Gets to list of addresses.
        /// </summary>
        [MailObject(MultipleValues = true, Searchable = true, FieldName = MailIndexFields.to, Stored = true)]
        public List<KeyValuePair<string, string>> ToAddresses
        {
            get { return to; }
        }

        /// <summary>
        /// Gets the Cc list of addresses.
        /// </summary>
        [MailObject(MultipleValues = true, Searchable = true, FieldName = MailIndexFields.cc, Stored = true)]
        public List<KeyValuePair<string, string>> CcAddresses
        {
            get { return cc; }
        }

        /// <summary>
        /// Gets the Bcc list of addresses.
        /// </summary>
        [MailObject(MultipleValues = true, Searchable = true, FieldName = MailIndexFields.bcc, Stored = true)]
        public List<KeyValuePair<string, string>> BccAddresses
        {
            get { return bcc; }
        }

        /// <summary>
        /// Gets the Subject field of the mail.
        /// </summary>
        [MailObject(Searchable = true, TermVector = true, FieldName = MailIndexFields.subject, Stored = true)]
        public string Subject
        {
            get { return this.subject; }
        }

        /// <summary>
        /// Gets the MIME Internet headers of the mail.
        /// </summary>
        [MailObject(Searchable = true, FieldName = MailIndexFields.headers, Stored = true)]
        public string Headers
        {
            get { return this.headers; }
        }

        /// <summary>
        /// Gets the Body field of the mail.
        /// </summary>
        [MailObject(Searchable = true, TermVector = true, FieldName = MailIndexFields.body, Stored = true)]
        public string Body
        {
            get { return this.body; }
        }

        /// <summary>
        /// Gets the list of possible links found in the mail body.
        /// </summary>
        [MailObject(Searchable = true, TermVector = true, FieldName = MailIndexFields.links, Stored = true)]
        public List<string> Links
        {
            get { return this.links; }
        }

        /// <summary>
        /// Gets the attachments in the mail.
        /// </summary>
        [MailObject(MultipleValues = true, Searchable = true, TermVector = true, FieldName = MailIndexFields.attachments, Stored = true)]
        public List<OutlookAttachmentRecord> Attachments
        {
            get { return this.attachments; }
        }

        /// <summary>
        /// Gets whether or not the mail has any attachments, though it may be inline attachments.
        /// </summary>
        [MailObject(Searchable = true, FieldName = MailIndexFields.hasa, Stored = true)]
        public bool HasAttachments
        {
            get { return this.hasAttachments; }
        }

        /// <summary>
        /// Gets the flag state of the mail.
        /// </summary>
        [MailObject(Searchable = true, FieldName = MailIndexFields.flag, Stored = true)]
        public int MailFlag
        {
            get { return this.mailFlag; }
            set
            {
                this.mailFlag = value;
            }
        }

        /// <summary>
        /// Gets the received time of the mail.
        /// </summary>
        [MailObject(Searchable = true, FieldName = MailIndexFields.receivedTime, Stored = true)]
        public long ReceivedTime
        {
            get { return this.receivedTime; }
        }

        /// <summary>
        /// Gets the sent time of the mail.
        /// </summary>
        [MailObject(Searchable = true, FieldName = MailIndexFields.sentTime, Stored = true)]
        public long SentTime
        {
            get { return this.sentTime; }
        }

        /// <summary>
        /// Gets the importance contains Outlook.OlImportance
        ///  enum info.
        /// </summary>
        [MailObject(Searchable = true, FieldName = MailIndexFields.importance, Stored = true)]
        public int Importance
        {
            get { return this.importance; }
        }

        /// <summary>
        /// Gets the sender domain.
        /// </summary>
        [MailObject(MultipleValues = true, Searchable = true, FieldName = MailIndexFields.sd, Stored = true)]
        public List<string> SenderDomain
        {
            get { return this.senderDomains; }
        }

        /// <summary>
        /// Gets the receiver domains.
        /// </summary>
        [MailObject(MultipleValues = true, Searchable = true, FieldName = MailIndexFields.rd, Stored = true)]
        public List<string> ReceiverDomains
        {
            get { return this.receiverDomains; }
        }

        /// <summary>
        /// Gets or sets the kind of the mail (FilterMailTypes flags: incoming, outgoing, referenced).
        /// </summary>
        public int MessageKind
        {
            get { return this.messageKind; }
            set
            {
                this.messageKind = value;
                this.Signal("MessageKind");
            }
        }

        // helpers
        /// <summary>
        /// changed
        /// </summary>
        private void Signal(string name)
        {
            //copy
            var temp = PropertyChanged;
            if (temp != null)
            {
                temp(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// set
        /// </summary>
        private void Set(bool temporary, string entryId, string conversationId, string storeId, int folderIndex, KeyValuePair<string, string> from, List<KeyValuePair<string, string>> to, List<KeyValuePair<string, string>> cc, List<KeyValuePair<string, string>> bcc, string subject, string body, string headers, List<OutlookAttachmentRecord> attachments, List<string> links, bool hasAttachments, bool hasLinks, int flag, long receivedTime, long sentTime, int importance)
        {
            this.isScratch = temporary;
            this.entryId = entryId;
            this.conversationId = conversationId;
            this.storeId = storeId;
            this.folderIndex = folderIndex;
            this.from = from;
            this.to = to ?? new List<KeyValuePair<string, string>>();
            this.cc = cc ?? new List<KeyValuePair<string, string>>();
            this.bcc = bcc ?? new List<KeyValuePair<string, string>>();
            this.subject = subject;
            this.headers = headers;
            this.body = body;
            this.attachments = attachments ?? new List<OutlookAttachmentRecord>();
            this.links = links;
            this.hasAttachments = hasAttachments;
            this.hasLinks = hasLinks;
            this.mailFlag = flag;
            this.receivedTime = receivedTime;
            this.sentTime = sentTime;
            this.importance = importance;
            this.receiverDomains = TextServices.CombineValuesReceiver(to, cc, bcc);
            this.senderDomains = TextServices.CombineValuesSender(from.Value);
        }

        /// <summary>
        /// check
        /// </summary>
        public bool Equals(OutlookMailRecord other)
        {
            return string.Compare(this.EntryId, other.EntryId) == 0;
        }
        /// <summary>
        /// tostring
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            builder.Append(string.Format(ResMesg.email_Contents_template1, this.EntryId, this.FromEmail, this.Subject));

            builder.Append(string.Format(ResMesg.email_Contents_template2, this.FromName, this.Body, this.Attachments, this.ReceiverDomains));

            if (!this.CcAddresses.IsNullOrEmpty())
            {
                if (this.CcAddresses != null)
                {
                    foreach (var item in this.CcAddresses)
                    {
                        builder.Append(string.Format(ResMesg.email_Contents_template9, item.Key, item.Value));
                    }
                }
            }

            if (!this.BccAddresses.IsNullOrEmpty())
            {
                if (this.BccAddresses != null)
                {
                    foreach (var item in this.BccAddresses)
                    {
                        builder.Append(string.Format(ResMesg.email_Contents_template10, item.Key, item.Value));
                    }
                }
            }

            if (!this.ToAddresses.IsNullOrEmpty())
            {
                if (this.ToAddresses != null)
                {
                    foreach (var item in this.ToAddresses)
                    {
                        builder.Append(string.Format(ResMesg.email_Contents_template11, item.Key, item.Value));
                    }
                }
            }

            builder.Append(string.Format(ResMesg.email_Contents_template3, this.MailFlag, this.ReceivedTime, this.SentTime));

            builder.Append(string.Format(ResMesg.email_Contents_template4, this.Links, this.StoreId, this.FolderIndex));

            builder.Append(string.Format(ResMesg.email_Contents_template5, this.Importance, this.c));

            if (!this.Attachments.IsNullOrEmpty())
            {
                foreach (var item in this.Attachments)
                {
                    builder.Append(string.Format(ResMesg.email_Contents_template12, item.ToString(), item.GetHashCode()));
                }
            }

            if (!this.Links.IsNullOrEmpty())
            {
                foreach (var item in this.Links)
                {
                    builder.Append(string.Format(ResMesg.email_Contents_template13, item));
                }
            }

            builder.Append(string.Format(ResMesg.email_Contents_template14, this.SenderDomain));
            builder.Append(string.Format(ResMesg.email_Contents_template15, this.GetObjectsCount()));

            return builder.ToString();
        }

        /// <summary>
        /// gets count of objects
        /// </summary>
        public int GetObjectsCount()
        {
            int count = 0;

            if (!this.attachments.IsNullOrEmpty())
            {
                count += attachments.Count();
            }

            if (!this.links.IsNullOrEmpty())
            {
                count += links.Count();
            }

            return count;
        }

        // The View's names of the same values
        public string EmailAddressOrExchangeDN { get { return FromEmail; } }

        public string EmailDisplayName { get { return FromName; } }

        public string SenderDisplayName { get { return FromName; } }

        public List<KeyValuePair<string, string>> To { get { return ToAddresses; } }

        public List<KeyValuePair<string, string>> CC { get { return CcAddresses; } }

        public long DateOfMail { get { return ReceivedTime; } }

        public bool HasAttachment { get { return HasAttachments; } }

        public string BodyText { get { return Body; } }

        /// <summary>The mail's id in the index.</summary>
        public int MailId { get; set; }

        /// <summary>0 unread, 1 read.</summary>
        public int ReadStatus { get; set; }
    }
}
