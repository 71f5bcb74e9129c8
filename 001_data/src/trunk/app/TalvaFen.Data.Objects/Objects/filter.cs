using System;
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
        private Boolean onlyToMe, includedToMe, includedCCMe, showIncomingMails, showOutgoingMails, showReferencedMails, showMailsFromMyContacts, showMailsWithAttachments;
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
        }
        #endregion
    }
}
