/*
 * Holds the settings of a mail filter as properties that raise change notifications through the
 * base view model, so a filter panel can bind to them. Many later properties are alternative names
 * that read and write the same fields as the earlier ones, so setting any alias changes every name
 * over that field. ResetFilter puts the settings back to defaults, and LoadConfigurations overlays
 * saved settings from a JSON object onto the same instance. BuildDynamicSql only records a mode in
 * Scope, and BuildDynamicSqlParser hands back this object itself.
 */
using System;
using System.Collections.Generic;
using TalvaFen.Data.Objects.Behaviours;
using TalvaFen.Data.Objects.Collections;

namespace TalvaFen.Data.Objects.Objects
{
    public sealed class filter : ViewModelBase
    {
        #region Fields

        private string email;
        private AsyncObservableCollection<string> myEmail;
        private string keyword;
        private int mailDurationDays;
        private string attachmentTypes;
        private string date1;
        private string date2;
        /// <summary>
        /// Incoming, outgoing and referenced mails are switched separately; ResetFilter turns
        /// incoming and outgoing off and referenced on.
        /// </summary>
        private Boolean onlyToMe, includedToMe, includedCCMe, showIncomingMails, showOutgoingMails, showReferencedMails, showMailsFromMyContacts, showMailsWithAttachments;
        /// <summary>
        /// importance holds the numeric values that MessagePriority casts to and from; flag is
        /// stored as given.
        /// </summary>
        private int importance, flag;
        private Boolean isDefaultFilter;
        private string contact;

        #endregion

        #region Constructors
        public filter() : base() { }
        #endregion

        #region Properties
        public String Email
        {
            get { return this.email; }
            set
            {
                this.email = value;
                NotifyPropertyChanged("Email");
            }
        }

        public AsyncObservableCollection<String> MyEmail
        {
            get { return this.myEmail; }
            set
            {
                this.myEmail = value;
                NotifyPropertyChanged("MyEmail");
            }
        }

        public String Keyword
        {
            get { return this.keyword; }
            set
            {
                this.keyword = value;
                NotifyPropertyChanged("Keyword");
            }
        }

        public Int32 MailDurationDays
        {
            get { return this.mailDurationDays; }
            set
            {
                this.mailDurationDays = value;
                NotifyPropertyChanged("MailDurationDays");
            }
        }

        public String AttachmentTypes
        {
            get { return this.attachmentTypes; }
            set
            {
                this.attachmentTypes = value;
                NotifyPropertyChanged("AttachmentTypes");
            }
        }

        public String Date1
        {
            get { return this.date1; }
            set
            {
                this.date1 = value;
                NotifyPropertyChanged("Date1");
            }
        }

        public String Date2
        {
            get { return this.date2; }
            set
            {
                this.date2 = value;
                NotifyPropertyChanged("Date2");
            }
        }

        public Boolean OnlyToMe
        {
            get { return this.onlyToMe; }
            set
            {
                this.onlyToMe = value;
                NotifyPropertyChanged("OnlyToMe");
            }
        }

        public Boolean IncludedToMe
        {
            get { return this.includedToMe; }
            set
            {
                this.includedToMe = value;
                NotifyPropertyChanged("IncludedToMe");
            }
        }

        public Boolean IncludedCCMe
        {
            get { return this.includedCCMe; }
            set
            {
                this.includedCCMe = value;
                NotifyPropertyChanged("IncludedCCMe");
            }
        }

        public Boolean ShowIncomingMails
        {
            get { return this.showIncomingMails; }
            set
            {
                this.showIncomingMails = value;
                NotifyPropertyChanged("ShowIncomingMails");
            }
        }

        public Boolean ShowOutgoingMails
        {
            get { return this.showOutgoingMails; }
            set
            {
                this.showOutgoingMails = value;
                NotifyPropertyChanged("ShowOutgoingMails");
            }
        }

        /// <summary>
        /// TRUE - show mails sent by users but referenced by the user
        /// FALSE - show mails in which the user is the sender
        /// </summary>
        public Boolean ShowReferencedMails
        {
            get { return this.showReferencedMails; }
            set
            {
                this.showReferencedMails = value;
                NotifyPropertyChanged("ShowReferencedMails");
            }
        }

        public Boolean ShowMailsFromMyContacts
        {
            get { return this.showMailsFromMyContacts; }
            set
            {
                this.showMailsFromMyContacts = value;
                NotifyPropertyChanged("ShowMailsFromMyContacts");
            }
        }

        public Boolean ShowMailsWithAttachments
        {
            get { return this.showMailsWithAttachments; }
            set
            {
                this.showMailsWithAttachments = value;
                NotifyPropertyChanged("ShowMailsWithAttachments");
            }
        }

        public Int32 Importance
        {
            get { return this.importance; }
            set
            {
                this.importance = value;
                NotifyPropertyChanged("Importance");
            }
        }

        public Int32 Flag
        {
            get { return this.flag; }
            set
            {
                this.flag = value;
                NotifyPropertyChanged("Flag");
            }
        }

        public Boolean IsDefaultFilter
        {
            get { return this.isDefaultFilter; }
            // Set without a change notification, and ResetFilter leaves it unchanged.
            set { this.isDefaultFilter = value; }
        }

        public string Contact
        {
            get { return this.contact; }
            set
            {
                this.contact = value;
                NotifyPropertyChanged("Contact");
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Utility Method
        /// </summary>
        public void ResetFilter()
        {
            // MyEmail, IsDefaultFilter, BCC_Operator, IsNotAnswered and MessageType are not
            // touched. Each assignment goes through its setter, so every reset raises
            // notifications even for values already at their default.
            this.Email = String.Empty;
            this.Keyword = String.Empty;
            this.Contact = String.Empty;
            this.AttachmentTypes = String.Empty;
            this.ShowReferencedMails = true;
            this.ShowMailsFromMyContacts = true;
            this.Date1 = String.Empty;
            this.MailDurationDays = 0;
            this.IncludedCCMe = true;
            this.IncludedToMe = true;
            this.OnlyToMe = true;
            this.ShowIncomingMails = false;
            this.ShowOutgoingMails = false;
            this.ShowMailsWithAttachments = false;
            this.Importance = 0;
            this.Flag = 0;
            this.Date2 = String.Empty;
            // 2 matches the initial value given to readStatus.
            this.ReadStatus = 2;
            this.FromEMail = null;
            this.FolderFullName = null;
            this.CategoryName = null;
        }

        #endregion

        #region The names the View's filter panel and FilterUtility use for the same settings

        private int readStatus = 2;
        private bool bccOperator, isNotAnswered;
        private string fromEMail, folderFullName, categoryName;
        private int messageType;

        public bool IsIncomingMessageNeeded
        {
            get { return this.ShowIncomingMails; }
            // Writes through ShowIncomingMails, so one set raises both ShowIncomingMails and
            // IsIncomingMessageNeeded.
            set { this.ShowIncomingMails = value; NotifyPropertyChanged("IsIncomingMessageNeeded"); }
        }

        public bool IsOutgoingMessageNeeded
        {
            get { return this.ShowOutgoingMails; }
            set { this.ShowOutgoingMails = value; NotifyPropertyChanged("IsOutgoingMessageNeeded"); }
        }

        public bool IsRecognizeReferencedMessages
        {
            get { return this.ShowReferencedMails; }
            set { this.ShowReferencedMails = value; NotifyPropertyChanged("IsRecognizeReferencedMessages"); }
        }

        /// <summary>Mails from the person (FilterUtility's name of incoming mails).</summary>
        public bool WithoutReferencedMails { get { return this.IsIncomingMessageNeeded; } set { this.IsIncomingMessageNeeded = value; } }

        /// <summary>Mails that reference the person's mails (FilterUtility's name of referenced mails).</summary>
        public bool WithReferencedMails { get { return this.IsRecognizeReferencedMessages; } set { this.IsRecognizeReferencedMessages = value; } }

        /// <summary>Mails to the person (FilterUtility's name of outgoing mails).</summary>
        public bool EmailConversationReference { get { return this.IsOutgoingMessageNeeded; } set { this.IsOutgoingMessageNeeded = value; } }

        /// <summary>
        /// The one-line aliases raise a change only under the wrapped property's name; setting
        /// SearchInTo raises IncludedToMe. SearchInTo and To_Operator share one field, as do
        /// SearchInCC and CC_Operator, HasAttachment and AttachmentAvailable, FileNames and
        /// FileTypesToFilter.
        /// </summary>
        public bool IsToMeInReceiversNeeded { get { return this.OnlyToMe; } set { this.OnlyToMe = value; } }

        public bool SearchInTo { get { return this.IncludedToMe; } set { this.IncludedToMe = value; } }

        public bool To_Operator { get { return this.IncludedToMe; } set { this.IncludedToMe = value; } }

        public bool SearchInCC { get { return this.IncludedCCMe; } set { this.IncludedCCMe = value; } }

        public bool CC_Operator { get { return this.IncludedCCMe; } set { this.IncludedCCMe = value; } }

        /// <summary>
        /// Unlike the To and CC operators, BCC_Operator has a field of its own.
        /// </summary>
        public bool BCC_Operator { get { return this.bccOperator; } set { this.bccOperator = value; NotifyPropertyChanged("BCC_Operator"); } }

        public bool HasAttachment { get { return this.ShowMailsWithAttachments; } set { this.ShowMailsWithAttachments = value; } }

        public bool AttachmentAvailable { get { return this.ShowMailsWithAttachments; } set { this.ShowMailsWithAttachments = value; } }

        public bool FavoriteSendersOnly { get { return this.ShowMailsFromMyContacts; } set { this.ShowMailsFromMyContacts = value; } }

        public int Days { get { return this.MailDurationDays; } set { this.MailDurationDays = value; } }

        /// <summary>
        /// Casts the day count both ways: Day30 stores 30, and a stored count with no named value,
        /// such as 14, reads back as an unnamed enum value.
        /// </summary>
        public DayRangFilterEnum SelectedDayRangFilter { get { return (DayRangFilterEnum)this.MailDurationDays; } set { this.MailDurationDays = (int)value; } }

        public string DateFrom { get { return this.Date1; } set { this.Date1 = value; } }

        public string DateTo { get { return this.Date2; } set { this.Date2 = value; } }

        public string FileNames { get { return this.AttachmentTypes; } set { this.AttachmentTypes = value; } }

        public string FileTypesToFilter { get { return this.AttachmentTypes; } set { this.AttachmentTypes = value; } }

        public string SearchKeyWords_matching { get { return this.Keyword; } set { this.Keyword = value; } }

        public string ContactsFilter { get { return this.Contact; } set { this.Contact = value; } }

        /// <summary>The person whose mails are shown.</summary>
        public string EmailAddress { get { return this.Email; } set { this.Email = value; } }

        /// <summary>The user's own addresses.</summary>
        public IEnumerable<string> EmailAddresses { get { return (IEnumerable<string>)this.MyEmail ?? new string[0]; } }

        /// <summary>
        /// Example: Importance 2 reads as HighPriority, and setting NormalPriority stores 1.
        /// </summary>
        public MessagePriorityEnum2 MessagePriority { get { return (MessagePriorityEnum2)this.Importance; } set { this.Importance = (int)value; } }

        /// <summary>0 unread, 1 read, 2 either.</summary>
        public int ReadStatus { get { return this.readStatus; } set { this.readStatus = value; NotifyPropertyChanged("ReadStatus"); } }

        public string FromEMail { get { return this.fromEMail; } set { this.fromEMail = value; NotifyPropertyChanged("FromEMail"); } }

        /// <summary>
        /// Set without a change notification and not cleared by ResetFilter.
        /// </summary>
        public bool IsNotAnswered { get { return this.isNotAnswered; } set { this.isNotAnswered = value; } }

        public string FolderFullName { get { return this.folderFullName; } set { this.folderFullName = value; NotifyPropertyChanged("FolderFullName"); } }

        public string CategoryName { get { return this.categoryName; } set { this.categoryName = value; NotifyPropertyChanged("CategoryName"); } }

        public int MessageType { get { return this.messageType; } set { this.messageType = value; NotifyPropertyChanged("MessageType"); } }

        /// <summary>
        /// Does the same as ResetFilter.
        /// </summary>
        public void Reset()
        {
            this.ResetFilter();
        }

        /// <summary>Which mails the browse tab's filter works on (the tab's mode).</summary>
        public string Scope { get; private set; }

        /// <summary>
        /// Only stores the mode in Scope; no query text is built here.
        /// </summary>
        public void BuildDynamicSql(string mode)
        {
            this.Scope = mode;
        }

        /// <summary>The filter as built, for the list view to apply.</summary>
        public filter BuildDynamicSqlParser()
        {
            // Returns this instance, not a copy, so later edits to the filter are seen by whoever
            // holds the result.
            return this;
        }

        /// <summary>
        /// These helpers go through the Is...MessageNeeded and IsRecognizeReferencedMessages
        /// aliases, so each enable or disable raises both the alias and the underlying
        /// notification.
        /// </summary>
        public bool HasIncomingMailEnabled() { return this.IsIncomingMessageNeeded; }

        public bool HasOutgoingMailEnabled() { return this.IsOutgoingMessageNeeded; }

        public bool HasReferencedMailEnabled() { return this.IsRecognizeReferencedMessages; }

        public void EnableIncomingMail() { this.IsIncomingMessageNeeded = true; }

        public void EnableOutgoingMail() { this.IsOutgoingMessageNeeded = true; }

        public void EnableReferencedMail() { this.IsRecognizeReferencedMessages = true; }

        public void DisableIncomingMail() { this.IsIncomingMessageNeeded = false; }

        public void DisableOutgoingMail() { this.IsOutgoingMessageNeeded = false; }

        public void DisableReferencedMail() { this.IsRecognizeReferencedMessages = false; }

        /// <summary>
        /// Takes the saved filter conditions (a JSON object of these properties), when there are any.
        /// </summary>
        public void LoadConfigurations(string conditions)
        {
            // Null, empty or whitespace conditions leave every setting as it is. Otherwise
            // PopulateObject writes each JSON member onto the matching property of this instance
            // through its setter, so aliases update the shared fields and raise notifications;
            // members missing from the JSON keep their current values.
            if (!string.IsNullOrWhiteSpace(conditions))
            {
                Newtonsoft.Json.JsonConvert.PopulateObject(conditions, this);
            }
        }

        #endregion
    }

    /// <summary>Day ranges of the filter panel; each value is its number of days.</summary>
    public enum DayRangFilterEnum
    {
        None = 0,
        Day1 = 1,
        Day7 = 7,
        Day30 = 30,
        Day60 = 60,
        Day90 = 90,
        Day365 = 365,
    }

    /// <summary>The filter's importance (Outlook's values).</summary>
    public enum MessagePriorityEnum2
    {
        Any = 0,
        NormalPriority = 1,
        HighPriority = 2,
    }
}
