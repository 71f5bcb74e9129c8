/*
 * Wraps one mail record for display in a conversation list and exposes its fields as bindable
 * properties. It also derives display values: joined address lists, a one-line body preview, a
 * keyword-highlighted subject and body, a person picture and which of three direction markers is
 * visible. Most values are read from the record on first access and cached in private fields.
 * String caches are refilled while still null or empty, list caches only while null. When built
 * with the first constructor, the item listens to the record's PropertyChanged events, clears or
 * replaces the affected caches and re-raises its own PropertyChanged under the names the view
 * binds to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.Windows;
using System.Windows.Threading;
using System.ComponentModel;
using TalvaFen.Data.Objects.Collections;
using TalvaFen.Data.Objects.Behaviours;

namespace TalvaFen.Data.Objects.Objects
{
    /// <summary>
    /// PropertyChanged is raised only from the record-change handler; the lazy getters fill their
    /// caches without raising anything.
    /// </summary>
    public sealed class ConversationItem : INotifyPropertyChanged
    {
        #region Fields
        
        /// <summary>
        /// Set once in the constructor from the record's received time and never refreshed, unlike
        /// Time, which formats again on every read.
        /// </summary>
        private string formattedTime;
        /// <summary>
        /// INTERNAL ONLY - to avoid lazy loading
        /// </summary>
        private OutlookMailRecord record;
        /// <summary>
        /// FIELD_OPTIONS_MAIL_TYPE
        /// </summary>
        private BrowseFlags mailType;
        /// <summary>
        /// INTERNAL ONLY - to avoid lazy loading
        /// </summary>
        private string entryId = null;
        /// <summary>
        /// INTERNAL ONLY - to avoid lazy loading
        /// </summary>
        private string conversationId = null;
        
        /// <summary>
        /// INTERNAL ONLY - to avoid lazy loading
        /// </summary>
        private string storeId = null, keyword = null, subject = null,
            body = null, actualSubject = null, trimmedBody = null, fromEmail = null;
        /// <summary>
        /// FIELD_OPTIONS_MESSAGEKIND
        /// </summary>
        private int messageKind;
        /// <summary>
        /// True when the mail is not in one of the sent mail folders
        /// </summary>
        private Boolean isIncoming;
        /// <summary>
        /// INTERNAL ONLY - to avoid lazy loading
        /// </summary>
        private List<string> toEmail = null, ccEmail = null, bccEmail = null, attachments = null;

        /// <summary>
        /// INTERNAL ONLY - to avoid lazy loading
        /// </summary>
        private string toEmailLineFeeded = null, ccEmailLineFeeded = null,
            bccEmailLineFeeded = null, attachmentsLineFeeded = null,
            folderPath;

        #endregion

        #region Constructor

        /// <summary>
        /// Subscribes to the record so later changes to kind, subject, body or recipients reach the
        /// caches and the view; a non-empty keyword makes Subject and Body highlight it.
        /// SentMailFolders lists the folder indexes counted as sent mail.
        /// </summary>
        public ConversationItem(OutlookMailRecord omr, BrowseFlags mailType, List<int> SentMailFolders, String keyword)
        {
            folderPath = string.Empty;
            // omr must be non-null here, since its members are read while constructing; the
            // getters still return defaults when record is null.
            this.record = omr;
            this.keyword = keyword;
            this.record.PropertyChanged += this.OnRecordPropertyChanged;
            this.mailType = mailType;
            this.messageKind = omr.MessageKind;

            // Direction is fixed now and not updated later. Example: SentMailFolders {3, 7} and
            // FolderIndex 7 give isIncoming false, so only OutGoingMail is visible.
            this.isIncoming = !SentMailFolders.Contains(omr.FolderIndex);

            this.formattedTime = Functions.FormatTime(omr.ReceivedTime);
        }
        /// <summary>
        /// Only used in messages (may include VCards too) view
        /// </summary>
        /// <param name="omr"></param>
        public ConversationItem(OutlookMailRecord omr, List<int> SentMailFolders)
        {
            // Unlike the first constructor, this one neither subscribes to the record's changes
            // nor takes a keyword, so cached values keep their first reading and Subject and Body
            // are never highlighted.
            folderPath = string.Empty;
            this.record = omr;
            this.mailType = BrowseFlags.All;
            this.messageKind = omr.MessageKind;

            this.isIncoming = !SentMailFolders.Contains(omr.FolderIndex);
            this.formattedTime = Functions.FormatTime(omr.ReceivedTime);
        }

        #endregion

        #region Properties

        /// <summary>
        /// This property is used for debugging purposes
        /// </summary>
        public string DebuggingInfo
        {
            get
            {
                return string.Empty;
            }
        }

        public string FormattedTime
        {
            get
            {
                return this.formattedTime;
            }
        }

        public bool HasAttachments
        {
            get
            {
                return this.record == null ? false : this.record.HasAttachments;
            }
        }

        public string AttachmentsLineFeeded
        {
            get
            {
                // String caches are tested with IsNullOrEmpty, so an empty result, as with no
                // attachments, is rebuilt on every read.
                if (String.IsNullOrEmpty(this.attachmentsLineFeeded))
                {
                    List<String> l = this.Attachments;
                    this.attachmentsLineFeeded = Functions.ConvertEnumerationToString<string>(l, StringSeparator.NewLine);
                }
                return this.attachmentsLineFeeded;
            }
        }

        public List<String> Attachments
        {
            get
            {
                // List caches are tested against null only, so once built even an empty list is
                // kept; the change handler never replaces this one.
                if (this.attachments == null)
                {
                    if (this.record != null)
                    {
                        // Attachments without a file name are left out; only file names are kept.
                        IEnumerable<String> iel =
                            this.record.Attachments.Where(a => !String.IsNullOrEmpty(a.FileName)).Select(a => a.FileName);
                        this.attachments = iel.ToList<string>();
                    }
                    else { this.attachments = new List<string>(); }
                }
                return this.attachments;
            }
        }

        public string TrimmedBody
        {
            get
            {
                // Line breaks become spaces and the ends are trimmed, giving a one-line preview
                // built from the raw body, never from the keyword-highlighted Body.
                if (String.IsNullOrEmpty(this.trimmedBody))
                {
                    if (this.record != null)
                    {
                        this.trimmedBody = this.record.Body;
                        this.trimmedBody = Functions.ReplaceNewLines(this.trimmedBody, StringSeparator.Space);
                        this.trimmedBody = this.trimmedBody.Trim();
                    }
                }
                return this.trimmedBody;
            }
        }

        public string ActualSubject
        {
            get
            {
                if (String.IsNullOrEmpty(this.actualSubject))
                {
                    if (this.record != null) { this.actualSubject = this.record.Subject; }
                }
                return this.actualSubject;
            }
        }

        public string BCCEmailLineFeeded
        {
            get
            {
                if (String.IsNullOrEmpty(this.bccEmailLineFeeded))
                {
                    this.bccEmailLineFeeded = Functions.ConvertEnumerationToString<string>(this.BCCEmail, StringSeparator.NewLine);
                }
                return this.bccEmailLineFeeded;
            }
        }

        public List<String> BCCEmail
        {
            get
            {
                if (this.bccEmail == null)
                {
                    if (this.record != null)
                    {
                        // A null or empty BCC map leaves the cache null, and the check after the
                        // branch turns that into an empty list; only the address keys of the pairs
                        // are kept.
                        if (!this.record.BccAddresses.IsNullOrEmpty<KeyValuePair<String, String>>())
                        {
                            this.bccEmail = this.record.BccAddresses.Select(pair => pair.Key).ToList<String>();
                        }
                    }
                    else { this.bccEmail = new List<string>(); }
                    if (this.bccEmail == null) { this.bccEmail = new List<string>(); }
                }
                return this.bccEmail;
            }
        }

        public string CCEmailLineFeeded
        {
            get
            {
                if (String.IsNullOrEmpty(this.ccEmailLineFeeded))
                {
                    this.ccEmailLineFeeded = Functions.ConvertEnumerationToString<string>(this.CCEmail, StringSeparator.NewLine);
                }
                return this.ccEmailLineFeeded;
            }
        }

        public List<String> CCEmail
        {
            get
            {
                if (this.ccEmail == null)
                {
                    if (this.record != null)
                    {
                        if (!this.record.CcAddresses.IsNullOrEmpty<KeyValuePair<String, String>>())
                        {
                            this.ccEmail = this.record.CcAddresses.Select(pair => pair.Key).ToList<String>();
                        }
                    }
                    if (this.ccEmail == null) { this.ccEmail = new List<string>(); }
                }
                return this.ccEmail;
            }
        }

        public string ToEmailLineFeeded
        {
            get
            {
                if (String.IsNullOrEmpty(this.toEmailLineFeeded))
                {
                    this.toEmailLineFeeded = Functions.ConvertEnumerationToString<string>(this.ToEmail, StringSeparator.NewLine);
                }
                return this.toEmailLineFeeded;
            }
        }

        public List<String> ToEmail
        {
            get
            {
                if (this.toEmail == null)
                {
                    if (this.record != null)
                    {
                        if (!this.record.ToAddresses.IsNullOrEmpty<KeyValuePair<String, String>>())
                        {
                            this.toEmail = this.record.ToAddresses.Select(pair => pair.Key).ToList<String>();
                        }
                    }
                    if (this.toEmail == null) { this.toEmail = new List<string>(); }
                }
                return this.toEmail;
            }
        }

        public string FromEmail
        {
            get
            {
                if (String.IsNullOrEmpty(this.fromEmail))
                {
                    if (this.record != null) { this.fromEmail = this.record.FromEmail; }
                }
                return this.fromEmail;
            }
        }

        /// <summary>
        /// Returns ImageSource object generated by reading from Outlook or database
        /// </summary>
        public ImageSource PersonImage
        {
            get
            {
                // The picture kind returned through upt is not used.
                UserPictureType upt;
                // Incoming mail shows the sender; outgoing mail shows the first recipient found in
                // To, then CC, then BCC. Example: a sent mail with no To and CC [a@x, b@y] looks
                // up a@x, and one with no recipients at all looks up an empty string.
                if (this.isIncoming)
                {
                    return InboxObjects.Instance.LiveData.GetPersonImage(this.FromEmail, out upt);
                }
                else
                {
                    string email = string.Empty;
                    if (this.ToEmail.Count > 0)
                    {
                        email = this.ToEmail[0];
                    }
                    else if (this.CCEmail.Count > 0)
                    {
                        email = this.CCEmail[0];
                    }
                    else if (this.BCCEmail.Count > 0)
                    {
                        email = this.BCCEmail[0];
                    }
                    return InboxObjects.Instance.LiveData.GetPersonImage(email, out upt);
                }
            }
        }

        public int FolderIndex
        {
            get
            {
                if (this.record != null) { return this.record.FolderIndex; }
                else { return 0; }
            }
        }

        public int Importance
        {
            get
            {
                if (this.record != null) { return this.record.Importance; }
                else { return 0; }
            }
        }

        public Int64 TimeStamp
        {
            get
            {
                if (this.record != null) { return this.record.ReceivedTime; }
                else { return 0; }
            }
        }

        public string Time
        {
            get
            {
                // Formatted again on every read, unlike the cached FormattedTime.
                if (this.record != null) { return Functions.FormatDateTime(this.record.ReceivedTime, false); }
                else { return String.Empty; }
            }
        }

        public string Body
        {
            get
            {
                // Highlighting is applied to the record's raw body before newlines are replaced,
                // and only when a keyword was given; the result stays cached until the change
                // handler clears it.
                if (String.IsNullOrEmpty(this.body))
                {
                    if (this.record != null)
                    {
                        this.body = this.record.Body;
                        if (!String.IsNullOrEmpty(this.keyword))
                        {
                            this.body = Functions.Highlight(this.body, this.keyword);
                        }
                        this.body = Functions.ReplaceNewLines(this.body, StringSeparator.NewLine);
                    }
                }
                return this.body;
            }
        }

        public string Subject
        {
            get
            {
                // Recomputed on every read while a record is present, so the subject field only
                // serves as the result when record is null.
                if (this.record != null)
                {
                    this.subject = this.record.Subject;
                    if (!String.IsNullOrEmpty(this.keyword))
                    {
                        this.subject = Functions.Highlight(this.subject, this.keyword);
                    }
                }
                return this.subject;
            }
        }

        public string EntryID
        {
            get
            {
                if (String.IsNullOrEmpty(this.entryId))
                {
                    if (this.record != null) { this.entryId = this.record.EntryId; }
                }
                return this.entryId;
            }
        }

        public string StoreID
        {
            get
            {
                if (String.IsNullOrEmpty(this.storeId))
                {
                    if (this.record != null) { this.storeId = this.record.StoreId; }
                }
                return this.storeId;
            }
        }

        public string ConversationID
        {
            get
            {
                if (String.IsNullOrEmpty(this.conversationId))
                {
                    if (this.record != null) { this.conversationId = this.record.ConversationId; }
                }
                return this.conversationId;
            }
        }

        public Visibility IncomingMail
        {
            get
            {
                // The three direction properties are exclusive: incoming without the Referenced
                // bit shows IncomingMail, incoming with it shows ReferencedMail, and anything not
                // incoming shows OutGoingMail. Example: an incoming item whose messageKind has the
                // Referenced bit shows only ReferencedMail.
                return this.isIncoming && (this.messageKind & (int)FilterMailTypes.Referenced) == 0 ?
                    Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility ReferencedMail
        {
            get
            {
                return this.isIncoming && (this.messageKind & (int)FilterMailTypes.Referenced) != 0 ?
                    Visibility.Visible : Visibility.Collapsed;
            }
        }

        public Visibility OutGoingMail
        {
            get
            {
                return !this.isIncoming ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        public string FolderPath
        {
            get
            {
                // folderPath starts as an empty string, so the first read asks the live data; an
                // empty path is asked for again on each read.
                if (String.IsNullOrEmpty(this.folderPath))
                {
                    this.folderPath = InboxObjects.Instance.LiveData.GetFolderPath(this.FolderIndex);
                }
                return this.folderPath;
            }
        }

        #endregion

        #region Methods and Handlers

        /// <summary>
        /// Maps the record's property names onto this item's caches and notifications; names not
        /// listed are ignored, and only the first constructor wires this handler up.
        /// </summary>
        private void OnRecordPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OutlookMailRecord omr = sender as OutlookMailRecord;
            if (omr != null)
            {
            String propertyName = e.PropertyName;
            switch (propertyName)
            {
                case "MessageKind":
                    // Kind changes the two kind-dependent Visibility results, so both are
                    // re-raised; OutGoingMail depends only on direction and is left alone.
                    this.messageKind = omr.MessageKind;
                    this.NotifyPropertyChanged("IncomingMail"); this.NotifyPropertyChanged("ReferencedMail");
                    break;
                case "Subject":
                    // Clearing actualSubject makes the next ActualSubject read fetch the new
                    // subject from the record.
                    this.actualSubject = null;
                    if (!String.IsNullOrEmpty(this.keyword))
                    {
                        this.subject = Functions.Highlight(omr.Subject, this.keyword);
                    }
                    this.NotifyPropertyChanged("Subject");
                    this.NotifyPropertyChanged("ActualSubject");
                    break;
                case "Body":
                    // An empty new body leaves the old cached Body and TrimmedBody in place and
                    // raises nothing.
                    if (!String.IsNullOrEmpty(omr.Body))
                    {
                        this.body = null; this.trimmedBody = null; this.NotifyPropertyChanged("Body"); this.NotifyPropertyChanged("TrimmedBody");
                    }
                    break;
                case "To":
                    // Recipient lists are replaced only when the new map has entries, so an
                    // emptied map keeps the previous list; nulling the joined string makes the
                    // LineFeeded property rebuild from the new list.
                    if (!omr.ToAddresses.IsNullOrEmpty<KeyValuePair<String, String>>())
                    {
                        this.toEmail = omr.ToAddresses.Select(pair => pair.Key).ToList<String>();
                        this.toEmailLineFeeded = null;
                        this.NotifyPropertyChanged("ToEmail"); this.NotifyPropertyChanged("ToEmailLineFeeded");
                    }
                    break;
                case "CC":
                    if (!omr.CcAddresses.IsNullOrEmpty<KeyValuePair<String, String>>())
                    {
                        this.ccEmail = omr.CcAddresses.Select(pair => pair.Key).ToList<String>();
                        this.ccEmailLineFeeded = null;
                        this.NotifyPropertyChanged("CCEmail"); this.NotifyPropertyChanged("CCEmailLineFeeded");
                    }
                    break;
                case "BCC":
                    if (!omr.BccAddresses.IsNullOrEmpty<KeyValuePair<String, String>>())
                    {
                        this.bccEmail = omr.BccAddresses.Select(pair => pair.Key).ToList<String>();
                        this.bccEmailLineFeeded = null;
                        this.NotifyPropertyChanged("BCCEmail"); this.NotifyPropertyChanged("BCCEmailLineFeeded");
                    }
                    break;
            }
            }
        }

        private void NotifyPropertyChanged(String propertyName)
        {
            // Raises nothing when no one has subscribed.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        // The View's names of the same values
        public string EntryId { get { return this.EntryID; } }

        /// <summary>
        /// Alias of StoreID, as EntryId is of EntryID; both return the same cached values under the
        /// view's spelling.
        /// </summary>
        public string StoreId { get { return this.StoreID; } }
    }
}
