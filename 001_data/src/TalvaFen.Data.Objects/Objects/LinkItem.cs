/*
 * LinkItem holds one link found in a mail, together with that mail's folder, ids, sender,
 * recipients, subject, importance and received time. Properties carrying a MailObject attribute
 * say which values go into the mail index, under which field name, and whether each is searchable,
 * stored or multi-valued. Unmarked properties such as From, To, Cc, Bcc and ReceivedTime are
 * display strings. The constructor sets every value once through private setters, and only MailId
 * and ReadStatus can be changed afterwards. ToString builds a multi-line summary from resource
 * format strings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TalvaFen.Data.Objects.Behaviours;

namespace TalvaFen.Data.Objects.Objects
{
    public sealed class LinkItem : ViewModelBase
    {
        /// <summary>
        /// Set from the constructor's cid argument and read only by ToString, which prints it on
        /// its third line.
        /// </summary>
        private readonly string _entryId;
        /// <summary>
        /// Keeps the raw sender pair so FromEmail can render it on each read, while From holds the
        /// string rendered once in the constructor.
        /// </summary>
        private readonly KeyValuePair<string, string> _from;
        private readonly int _importance;

        /// <summary>
        /// The to, cc and bcc lists are stored as given and also rendered at once into To, Cc and
        /// Bcc, so later changes to a list show in the list properties but not in those strings.
        /// </summary>
        public LinkItem(int folderIndex, string id, string cid, string sid, int importance,
            string url, KeyValuePair<string, string> from, string subject,
            List<KeyValuePair<string, string>> to, List<KeyValuePair<string, string>> cc,
            List<KeyValuePair<string, string>> bcc, long receivedTime)
        {
            FolderIndex = folderIndex;
            ID = id;
            _entryId = cid;
            StoreID = sid;
            LinkUrl = url;
            From = from.ToReadableString();
            Subject = subject;
            ToAddresses = to;
            CcAddresses = cc;
            BccAddresses = bcc;
            _from = from;
            To = to.ToReadableString();
            Cc = cc.ToReadableString();
            Bcc = bcc.ToReadableString();
            ReceivedTimeStamp = receivedTime;
            _importance = importance;
        }

        /// <summary>
        /// Returns the constant true, so each indexed link item stores the same searchable value in
        /// this field.
        /// </summary>
        [MailObject(Searchable = true, FieldName = MailIndexFields.l, Stored = true)]
        public bool l
        {
            get
            {
                return true;
            }
        }

        [MailObject(Searchable = false, FieldName = MailIndexFields.importance, Stored = true)]
        public int Importance
        {
            get
            {
                return _importance;
            }
        }

        /// <summary>
        /// Formats ReceivedTimeStamp again on every read through ToReceivedDateTime(true). It has
        /// no MailObject attribute, so only the raw stamp is indexed.
        /// </summary>
        public string ReceivedTime
        {
            get
            {
                return ReceivedTimeStamp.ToReceivedDateTime(true);
            }
        }

        /// <summary>
        /// The raw stamp is what is stored in the index and what DateTicks exposes.
        /// </summary>
        [MailObject(Searchable = false, FieldName = MailIndexFields.receivedTime, Stored = true)]
        public long ReceivedTimeStamp
        {
            get;
            private set;
        }

        [MailObject(Searchable = false, FieldName = MailIndexFields.id, Stored = true)]
        public string ID
        {
            get;
            private set;
        }

        [MailObject(Searchable = false, FieldName = MailIndexFields.sid, Stored = true)]
        public string StoreID
        {
            get;
            private set;
        }

        [MailObject(Searchable = false, FieldName = MailIndexFields.folderIndex, Stored = true)]
        public int FolderIndex
        {
            get;
            private set;
        }

        /// <summary>
        /// Asks the shared InboxObjects live data on each read whether FolderIndex is a sent
        /// folder, so the answer follows that singleton's current state rather than anything stored
        /// here.
        /// </summary>
        public bool IsIncoming
        {
            get
            {
                return !InboxObjects.Instance.LiveData.IsSentFolder(FolderIndex);
            }
        }

        /// <summary>
        /// This is the only field here marked TermVector = true.
        /// </summary>
        [MailObject(Searchable = false, TermVector = true, FieldName = MailIndexFields.link, Stored = true)]
        public string LinkUrl
        {
            get;
            private set;
        }

        public string From
        {
            get;
            private set;
        }

        [MailObject(Searchable = false, FieldName = MailIndexFields.subject, Stored = true)]
        public string Subject
        {
            get;
            private set;
        }

        public string To
        {
            get;
            private set;
        }

        public string Cc
        {
            get;
            private set;
        }

        public string Bcc
        {
            get;
            private set;
        }

        /// <summary>
        /// Indexed as the searchable sender field. It renders the same pair that From was built
        /// from in the constructor.
        /// </summary>
        [MailObject(Searchable = true, FieldName = MailIndexFields.senderEmail, Stored = true)]
        public string FromEmail
        {
            get
            {
                return _from.ToReadableString();
            }
        }

        /// <summary>
        /// The list itself is indexed as a multi-valued searchable field, while the readable To
        /// string is not indexed.
        /// </summary>
        [MailObject(MultipleValues = true, Searchable = true, FieldName = MailIndexFields.to, Stored = true)]
        public List<KeyValuePair<string, string>> ToAddresses
        {
            get;
            private set;
        }

        [MailObject(MultipleValues = true, Searchable = true, FieldName = MailIndexFields.cc, Stored = true)]
        public List<KeyValuePair<string, string>> CcAddresses
        {
            get;
            private set;
        }

        [MailObject(MultipleValues = true, Searchable = true, FieldName = MailIndexFields.bcc, Stored = true)]
        public List<KeyValuePair<string, string>> BccAddresses
        {
            get;
            private set;
        }

        /// <summary>
        /// Writes one line per value, each from a resource format string with the value and
        /// Environment.NewLine. The order is folder, subject, entry id, formatted time, link, each
        /// To, Cc and Bcc pair (key then value), importance, From, ID and the raw timestamp.
        /// </summary>
        public override string ToString()
        {
            var locTbl = new StringBuilder();
            var folderSb = locTbl.AppendFormat(TalvaFenStringResources.Instance.Get(4200), FolderIndex, Environment.NewLine);
            var subjectSbl = locTbl.AppendFormat(TalvaFenStringResources.Instance.Get(4237), Subject, Environment.NewLine);
            var to = locTbl.AppendFormat(TalvaFenStringResources.Instance.Get(4268), _entryId, Environment.NewLine);
            var receivedTimeSb = locTbl.AppendFormat(TalvaFenStringResources.Instance.Get(4313), ReceivedTime, Environment.NewLine);
            var linkSb = locTbl.AppendFormat(TalvaFenStringResources.Instance.Get(6805), LinkUrl, Environment.NewLine);
            // A null or empty list adds no lines, because of the inner null check and because an
            // empty list has nothing to enumerate.
            if (!ToAddresses.IsNullOrEmpty())
            {
                if (ToAddresses != null)
                {
                    foreach (var element in ToAddresses)
                    {
                        var toAddressEnum = locTbl.AppendFormat(TalvaFenStringResources.Instance.Get(4379), element.Key, element.Value, Environment.NewLine);
                    }
                }
            }

            if (!CcAddresses.IsNullOrEmpty())
            {
                if (CcAddresses != null)
                {
                    foreach (var element in CcAddresses)
                    {
                        var ccAddressEnum = locTbl.AppendFormat(TalvaFenStringResources.Instance.Get(4410), element.Key, element.Value, Environment.NewLine);
                    }
                }
            }

            if (!BccAddresses.IsNullOrEmpty())
            {
                if (BccAddresses != null)
                {
                    foreach (var element in BccAddresses)
                    {
                        var bccAddressEnum = locTbl.AppendFormat(TalvaFenStringResources.Instance.Get(4441), element.Key, element.Value, Environment.NewLine);
                    }
                }
            }

            var stlResult = locTbl.AppendFormat(TalvaFenStringResources.Instance.Get(4474), Importance, Environment.NewLine);
            var s = locTbl.AppendFormat(TalvaFenStringResources.Instance.Get(4515), From, Environment.NewLine);
            var pr = locTbl.AppendFormat(TalvaFenStringResources.Instance.Get(4548), ID, Environment.NewLine);
            // The time shows twice in the output, once formatted through ReceivedTime above and
            // once as the raw stamp rendered by ToReadableString.
            var timeStampSb = locTbl.AppendFormat(TalvaFenStringResources.Instance.Get(4612), ReceivedTimeStamp.ToReadableString(), Environment.NewLine);
            return locTbl.ToString();
        }

        // The View's names of the same values
        public string EmailAddress { get { return FromEmail; } }

        public string EmailDisplayName { get { return From; } }

        /// <summary>
        /// EmailAddress and SenderEmail both return FromEmail, while EmailDisplayName returns the
        /// From string.
        /// </summary>
        public string SenderEmail { get { return FromEmail; } }

        public List<KeyValuePair<string, string>> CC { get { return CcAddresses; } }

        /// <summary>
        /// DateTicks gives the raw stamp and DateString the formatted one, so the view can sort by
        /// the first and show the second.
        /// </summary>
        public long DateTicks { get { return ReceivedTimeStamp; } }

        public string DateString { get { return ReceivedTime; } }

        /// <summary>The mail's id in the index.</summary>
        public int MailId { get; set; }

        /// <summary>0 unread, 1 read.</summary>
        public int ReadStatus { get; set; }
    }
}
