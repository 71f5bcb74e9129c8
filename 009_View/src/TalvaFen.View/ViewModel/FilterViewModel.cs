/*
 * A view model for a mail filter panel. Its bindable flags read and write one shared filter
 * object. Its commands pass that filter, with an id taken from the command parameter, to
 * TalvaFenViewModel.Instance to apply, reset or sub-search. A second filter built with defaults
 * serves as the baseline: IsFilterModified compares against it to decide whether the reset control
 * is shown, so most setters raise ResetFilterVisibility. The day-range and attachment-type
 * checkboxes keep their own fields and turn into SelectedDayRangFilter and a semicolon-separated
 * extension list. Changes made inside the filter object are relayed as property changes for three
 * of the bindings.
 */
#region

using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using TalvaFen.Data.Objects.Behaviours;
using TalvaFen.Data.Objects.Collections;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;
using TalvaFen.Resources;

#endregion

namespace TalvaFen.View.ViewModel
{
    /// <summary>What the filter panel filters.</summary>
    public enum FilterType
    {
        /// <summary>
        /// The only member. MarkFilterElements takes a FilterType but does not read it.
        /// </summary>
        SUB_FOLDERS,
    }

    public sealed class FilterViewModel : ViewModelBase
    {
        #region +++++ Members

        /// <summary>
        /// These back the Day* checkboxes. Setting one to true does not clear the others; only
        /// ResetDaysFilter clears all of them.
        /// </summary>
        private bool day1;
        private bool day7;
        private bool day30;
        private bool day60;
        private bool day90;
        private bool day365;
        /// <summary>
        /// These back the attachment-type checkboxes. AppendAttachments rebuilds FileTypesToFilter
        /// from all six each time one changes.
        /// </summary>
        private bool showAttachmentsWord;
        private bool showAttachmentsSpreadsheets;
        private bool showAttachmentsPresentation;
        private bool showAttachmentsImage;
        private bool showAttachmentsPdf;
        private bool showAttachmentsZip;
        private string subSearchSearchKeywords;

        /// <summary>
        /// The live filter that every command hands to TalvaFenViewModel and that the Select*
        /// properties read and write.
        /// </summary>
        private filter filterInfo = new filter();
        /// <summary>
        /// Only read in this class; it is the baseline for IsFilterModified and for the priority
        /// restored when SelectMailsWithPriority is cleared.
        /// </summary>
        private filter _defaultFilterInfo = new filter();
        private AsyncObservableCollection<string> filterContactsList = new AsyncObservableCollection<string>();

        #endregion

        #region +++++ Constructor(s) / Destructor / Overrides

        public FilterViewModel()
        {
            // The saved configuration is loaded only into filterInfo and not into the default. If
            // the loaded values differ from a fresh filter's, the reset control is visible from
            // the start.
            this.filterInfo.LoadConfigurations(SettingsService.ReadConditionsConfiguration());
            // The handler is attached after loading, so property changes raised during the load
            // are not relayed.
            this.filterInfo.PropertyChanged += onFilterInfoPropertyChanged;
        }

        #endregion

        #region +++++ Properties

        /// <summary>
        /// Each read returns a new RelayCommand. The parameter is cast to string and used as the
        /// target id; a non-string parameter throws InvalidCastException.
        /// </summary>
        public ICommand PerformFilterCommand
        {
            get
            {
                return new RelayCommand(x =>
                {
                    this.Filter((string)x);
                });
            }
        }
        private void Filter(string id)
        {
            TalvaFenViewModel.Instance.ApplyFilter(id, this.filterInfo);
        }


        public ICommand ResetFilterCommand
        {
            get
            {
                return new RelayCommand(x =>
                {
                    // The local state is cleared first, so the main view model receives the
                    // already-reset filterInfo.
                    this.ResetFilter();
                    TalvaFenViewModel.Instance.ResetFilter((string)x, this.filterInfo);
                });
            }
        }

        public ICommand MailsAddressedToOnlyYouCommand
        {
            get
            {
                // Passes the raw parameter; PerformOnlyToYouValidation does the string cast
                // itself.
                return new RelayCommand(this.PerformOnlyToYouValidation);
            }
        }
        public ICommand MailsAddressedToYouCommand
        {
            get
            {
                return new RelayCommand(x =>
                {
                    this.PerformToCcValidation((string)x);
                });
            }
        }
        /// <summary>
        /// "To you" and "CC to you" exclude "only to you": if either is on when the command runs,
        /// only-you is turned off before filtering. Shared by the To and CC commands.
        /// </summary>
        private void PerformToCcValidation(string id)
        {
            if (this.SelectMailsAddressedToYou || this.SelectMailsCCAddressedToYou)
            {
                this.SelectMailsAddressedToOnlyYou = false;
            }

            this.Filter(id);
        }

        public ICommand MailsCCAddressedToYouCommand
        {
            get
            {
                return new RelayCommand(x =>
                {
                    this.PerformToCcValidation((string)x);
                });
            }
        }
        /// <summary>
        /// Filters with the current filterInfo; the Day* setters have already written the chosen
        /// range into it.
        /// </summary>
        public ICommand SelectDayRangeCommand
        {
            get
            {
                return new RelayCommand(x =>
                {
                    this.Filter((string)x);
                });
            }
        }

        /// <summary>
        /// Filters with the current filterInfo; the ShowAttachments* setters have already rebuilt
        /// FileTypesToFilter.
        /// </summary>
        public ICommand FileTypeCommand
        {
            get
            {
                return new RelayCommand(x =>
                {
                    this.Filter((string)x);
                });
            }
        }

        /// <summary>
        /// Setting a day flag to false leaves SelectedDayRangFilter unchanged, so clearing the
        /// range itself relies on filterInfo.Reset in ResetFilter.
        /// </summary>
        private void ResetDaysFilter()
        {
            this.Day1 = false;
            this.Day7 = false;
            this.Day30 = false;
            this.Day60 = false;
            this.Day90 = false;
            this.Day365 = false;
        }

        public ICommand SubSearchCommand
        {
            get
            {
                return new RelayCommand(this.Subsearch);
            }
        }

        public ICommand ClearSubsearchCommand
        {
            get
            {
                return new RelayCommand(x =>
                {
                    // Going through the property raises ClearButtonVisibility. ResetFilter writes
                    // only the backing field and would not hide the clear button.
                    this.SubSearchSearchKeywords = string.Empty;
                    this.ResetFilter();
                    TalvaFenViewModel.Instance.ResetFilter((string)x, this.filterInfo);
                });
            }
        }

        /// <summary>
        /// Maps filter property names to the view model property names bound in the view. Changes
        /// to any other filter property raise nothing here.
        /// </summary>
        private void onFilterInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var pn = e.PropertyName;

            if (pn == "IsRecognizeReferencedMessages")
            {
                this.OnPropertyChanged("SelectReferencedMessages");
            }
            else if (pn == "IsOutgoingMessageNeeded")
            {
                this.OnPropertyChanged("SelectOutgoingMessages");
            }
            else if (pn == "IsIncomingMessageNeeded")
            {
                this.OnPropertyChanged("SelectIncomingMessages");
            }
        }

        public bool SelectMailsWithPriority
        {
            get
            {
                // True only for HighPriority; any other priority shows as unchecked.
                return this.filterInfo.MessagePriority == MessagePriorityEnum2.HighPriority;
            }
            set
            {
                // Unchecking restores the default filter's priority rather than a fixed value.
                this.filterInfo.MessagePriority = value == false ? this._defaultFilterInfo.MessagePriority : MessagePriorityEnum2.HighPriority;
                this.OnPropertyChanged("SelectMailsWithPriority");
                this.setResetFilterVisibility();
            }
        }

        public bool SelectMailsWithAttachments
        {
            get
            {
                return this.filterInfo.HasAttachment;
            }
            set
            {
                this.filterInfo.HasAttachment = value;
                this.OnPropertyChanged("SelectMailsWithAttachments");
                this.setResetFilterVisibility();
            }
        }

        public bool SelectIncomingMessages
        {
            get
            {
                return this.filterInfo.IsIncomingMessageNeeded;
            }
            set
            {
                this.filterInfo.IsIncomingMessageNeeded = value;
                this.OnPropertyChanged("SelectIncomingMessages");
                this.setResetFilterVisibility();
            }
        }
        public bool SelectOutgoingMessages
        {
            get
            {
                return this.filterInfo.IsOutgoingMessageNeeded;
            }
            set
            {
                this.filterInfo.IsOutgoingMessageNeeded = value;
                this.OnPropertyChanged("SelectOutgoingMessages");
                this.setResetFilterVisibility();
            }
        }
        public bool SelectReferencedMessages
        {
            get
            {
                return this.filterInfo.IsRecognizeReferencedMessages;
            }
            set
            {
                this.filterInfo.IsRecognizeReferencedMessages = value;
                this.OnPropertyChanged("SelectReferencedMessages");
                this.setResetFilterVisibility();
            }
        }
        public bool SelectMailsAddressedToOnlyYou
        {
            get
            {
                return this.filterInfo.IsToMeInReceiversNeeded;
            }
            set
            {
                this.filterInfo.IsToMeInReceiversNeeded = value;
                this.OnPropertyChanged("SelectMailsAddressedToOnlyYou");
                this.setResetFilterVisibility();
            }
        }
        public bool SelectMailsAddressedToYou
        {
            get
            {
                return this.filterInfo.SearchInTo;
            }
            set
            {
                this.filterInfo.SearchInTo = value;
                this.OnPropertyChanged("SelectMailsAddressedToYou");
                this.setResetFilterVisibility();
            }
        }
        public bool SelectMailsCCAddressedToYou
        {
            get
            {
                return this.filterInfo.SearchInCC;
            }
            set
            {
                this.filterInfo.SearchInCC = value;
                this.OnPropertyChanged("SelectMailsCCAddressedToYou");
                this.setResetFilterVisibility();
            }
        }
        public bool Day1
        {
            get
            {
                return this.day1;
            }
            set
            {
                this.day1 = value;
                // Only a true value selects a range. Unchecking keeps the previous
                // SelectedDayRangFilter, so IsFilterModified may still report a change.
                if (value == true)
                {
                    this.filterInfo.SelectedDayRangFilter = DayRangFilterEnum.Day1;
                }

                this.OnPropertyChanged("Day1");
                this.setResetFilterVisibility();
            }
        }

        public bool Day7
        {
            get
            {
                return this.day7;
            }
            set
            {
                this.day7 = value;
                if (value == true)
                {
                    this.filterInfo.SelectedDayRangFilter = DayRangFilterEnum.Day7;
                }

                this.OnPropertyChanged("Day7");
                this.setResetFilterVisibility();
            }
        }

        public bool Day30
        {
            get
            {
                return this.day30;
            }
            set
            {
                this.day30 = value;
                if (value == true)
                {
                    this.filterInfo.SelectedDayRangFilter = DayRangFilterEnum.Day30;
                }

                this.OnPropertyChanged("Day30");
                this.setResetFilterVisibility();
            }
        }

        public bool Day60
        {
            get
            {
                return this.day60;
            }
            set
            {
                this.day60 = value;
                if (value == true)
                {
                    this.filterInfo.SelectedDayRangFilter = DayRangFilterEnum.Day60;
                }

                this.OnPropertyChanged("Day60");
                this.setResetFilterVisibility();
            }
        }

        public bool Day90
        {
            get
            {
                return this.day90;
            }
            set
            {
                this.day90 = value;
                if (value == true)
                {
                    this.filterInfo.SelectedDayRangFilter = DayRangFilterEnum.Day90;
                }

                this.OnPropertyChanged("Day90");
                this.setResetFilterVisibility();
            }
        }

        public bool Day365
        {
            get
            {
                return this.day365;
            }
            set
            {
                this.day365 = value;
                if (value == true)
                {
                    this.filterInfo.SelectedDayRangFilter = DayRangFilterEnum.Day365;
                }

                this.OnPropertyChanged("Day365");
                this.setResetFilterVisibility();
            }
        }

        public AsyncObservableCollection<string> FilterContactsList
        {
            get
            {
                return this.filterContactsList;
            }
            // Replacing the list does not raise ContactsFilterVisibility.
            set
            {
                this.filterContactsList = value;
                this.OnPropertyChanged("FilterContactsList");
            }
        }

        public filter FilterInfo
        {
            get
            {
                return this.filterInfo;
            }
        }

        /// <summary>
        /// Returns true at the first difference among 16 filter fields compared with the defaults,
        /// or when sub-search text is present. The day and attachment checkboxes count only through
        /// SelectedDayRangFilter and FileTypesToFilter.
        /// </summary>
        private bool IsFilterModified
        {
            get
            {
                if (this.filterInfo.FolderFullName != this._defaultFilterInfo.FolderFullName)
                    return true;
                if (this.filterInfo.CategoryName != this._defaultFilterInfo.CategoryName)
                    return true;
                if (this.filterInfo.SearchKeyWords_matching != this._defaultFilterInfo.SearchKeyWords_matching)
                    return true;
                if (this.filterInfo.ContactsFilter != this._defaultFilterInfo.ContactsFilter)
                    return true;
                if (this.filterInfo.SearchInCC != this._defaultFilterInfo.SearchInCC)
                    return true;
                if (this.filterInfo.SearchInTo != this._defaultFilterInfo.SearchInTo)
                    return true;
                if (this.filterInfo.IsNotAnswered != this._defaultFilterInfo.IsNotAnswered)
                    return true;
                if (this.filterInfo.IsToMeInReceiversNeeded != this._defaultFilterInfo.IsToMeInReceiversNeeded)
                    return true;
                if (this.filterInfo.IsIncomingMessageNeeded != this._defaultFilterInfo.IsIncomingMessageNeeded)
                    return true;
                if (this.filterInfo.IsRecognizeReferencedMessages != this._defaultFilterInfo.IsRecognizeReferencedMessages)
                    return true;
                if (this.filterInfo.IsOutgoingMessageNeeded != this._defaultFilterInfo.IsOutgoingMessageNeeded)
                    return true;
                if (this.filterInfo.SelectedDayRangFilter != this._defaultFilterInfo.SelectedDayRangFilter)
                    return true;
                if (this.filterInfo.HasAttachment != this._defaultFilterInfo.HasAttachment)
                    return true;
                if (this.filterInfo.MessagePriority != this._defaultFilterInfo.MessagePriority)
                    return true;
                if (this.filterInfo.MessageType != this._defaultFilterInfo.MessageType)
                    return true;
                if (this.filterInfo.FileTypesToFilter != this._defaultFilterInfo.FileTypesToFilter)
                    return true;
                // A whitespace-only text such as "  " counts as modified here, while
                // ClearButtonVisibility treats it as empty and hides the clear button.
                if (!string.IsNullOrEmpty(this.SubSearchSearchKeywords))
                    return true;

                return false;
            }
        }

        public bool ShowAttachmentsWord
        {
            get
            {
                return this.showAttachmentsWord;
            }
            set
            {
                // The flag must be stored before AppendAttachments runs, because that method reads
                // all six flags.
                this.showAttachmentsWord = value;
                this.AppendAttachments();
                this.OnPropertyChanged("ShowAttachmentsWord");
                this.setResetFilterVisibility();
            }
        }

        public bool ShowAttachmentsSpreadsheets
        {
            get
            {
                return this.showAttachmentsSpreadsheets;
            }
            set
            {
                this.showAttachmentsSpreadsheets = value;
                this.AppendAttachments();
                this.OnPropertyChanged("ShowAttachmentsSpreadsheets");
                this.setResetFilterVisibility();
            }
        }

        public bool ShowAttachmentsPresentation
        {
            get
            {
                return this.showAttachmentsPresentation;
            }
            set
            {
                this.showAttachmentsPresentation = value;
                this.AppendAttachments();
                this.OnPropertyChanged("ShowAttachmentsPresentation");
                this.setResetFilterVisibility();
            }
        }

        public bool ShowAttachmentsImage
        {
            get
            {
                return this.showAttachmentsImage;
            }
            set
            {
                this.showAttachmentsImage = value;
                this.AppendAttachments();
                this.OnPropertyChanged("ShowAttachmentsImage");
                this.setResetFilterVisibility();
            }
        }

        public bool ShowAttachmentsPdf
        {
            get
            {
                return this.showAttachmentsPdf;
            }
            set
            {
                this.showAttachmentsPdf = value;
                this.AppendAttachments();
                this.OnPropertyChanged("ShowAttachmentsPdf");
                this.setResetFilterVisibility();
            }
        }

        public bool ShowAttachmentsZip
        {
            get
            {
                return this.showAttachmentsZip;
            }
            set
            {
                this.showAttachmentsZip = value;
                this.AppendAttachments();
                this.OnPropertyChanged("ShowAttachmentsZip");
                this.setResetFilterVisibility();
            }
        }

        /// <summary>
        /// Hidden, unlike Collapsed, keeps the control's layout space when there is nothing to
        /// reset.
        /// </summary>
        public Visibility ResetFilterVisibility
        {
            get
            {
                if (this.IsFilterModified)
                    return Visibility.Visible;
                else
                    return Visibility.Hidden;
            }
        }

        /// <summary>
        /// Visible when the list is null or empty. It is hidden once a contact is in it, for
        /// example after MarkFilterElements adds one.
        /// </summary>
        public Visibility ContactsFilterVisibility
        {
            get
            {
                if (this.FilterContactsList != null)
                {
                    if (this.FilterContactsList.Count > 0)
                    {
                        return Visibility.Hidden;
                    }
                }

                return Visibility.Visible;
            }
        }
        public Visibility ClearButtonVisibility
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.SubSearchSearchKeywords))
                    return Visibility.Hidden;
                else
                    return Visibility.Visible;
            }
        }

        #endregion

        #region +++++ Methods

        public void ResetFilter()
        {
            // Writes the field directly, so neither ResetFilterVisibility nor
            // ClearButtonVisibility is raised for this step; the call at the end covers the reset
            // control.
            this.subSearchSearchKeywords = string.Empty;
            this.filterInfo.Reset();
            this.ResetDaysFilter();
            this.ResetAttachmentsFilter();
            // Goes through the setter. A saved "marked important" setting gives HighPriority;
            // otherwise the default filter's priority is used.
            this.SelectMailsWithPriority = SettingsService.ReadMarkedImportant();

            // The Select* properties read straight from filterInfo, which Reset changed without
            // these notifications, so each is raised so the checkboxes re-read it.
            this.OnPropertyChanged("SelectMailsWithPriority");
            this.OnPropertyChanged("SelectMailsWithAttachments");
            this.OnPropertyChanged("SelectIncomingMessages");
            this.OnPropertyChanged("SelectOutgoingMessages");
            this.OnPropertyChanged("SelectReferencedMessages");
            this.OnPropertyChanged("SelectMailsAddressedToOnlyYou");
            this.OnPropertyChanged("SelectMailsAddressedToYou");
            this.OnPropertyChanged("SelectMailsCCAddressedToYou");

            this.setResetFilterVisibility();
        }

        /// <summary>
        /// Worked example: Word and Pdf on gives ".doc;.docx;.pdf;", with a trailing semicolon. All
        /// off gives an empty string.
        /// </summary>
        private void AppendAttachments()
        {
            var str = new StringBuilder();

            if (this.ShowAttachmentsWord == true)
            {
                str.Append(".doc;.docx;");
            }

            if (this.ShowAttachmentsSpreadsheets == true)
            {
                str.Append(".xls;.xlsx;");
            }

            if (this.ShowAttachmentsPresentation == true)
            {
                str.Append(".ppt;.pptx;");
            }

            if (this.ShowAttachmentsImage == true)
            {
                str.Append(".jpg;.png;.gif;");
            }

            if (this.ShowAttachmentsPdf == true)
            {
                str.Append(".pdf;");
            }

            if (this.ShowAttachmentsZip == true)
            {
                str.Append(".zip;.rar;");
            }

            this.filterInfo.FileTypesToFilter = str.ToString();
        }

        /// <summary>
        /// Each setter rebuilds FileTypesToFilter and raises its own notification, so the
        /// checkboxes in the view clear too.
        /// </summary>
        private void ResetAttachmentsFilter()
        {
            this.ShowAttachmentsWord = false;
            this.ShowAttachmentsSpreadsheets = false;
            this.ShowAttachmentsPresentation = false;
            this.ShowAttachmentsImage = false;
            this.ShowAttachmentsPdf = false;
            this.ShowAttachmentsZip = false;
            this.filterInfo.FileTypesToFilter = string.Empty;
        }

        private void setResetFilterVisibility()
        {
            this.OnPropertyChanged("ResetFilterVisibility");
        }

        /// <summary>
        /// The setter raises the visibility of both the reset and the clear controls so they follow
        /// the typed text.
        /// </summary>
        public string SubSearchSearchKeywords
        {
            get
            {
                return this.subSearchSearchKeywords;
            }
            set
            {
                this.subSearchSearchKeywords = value;
                this.setResetFilterVisibility();
                this.OnPropertyChanged("ClearButtonVisibility");
            }
        }

        private void PerformOnlyToYouValidation(object x)
        {
            // When only-you is on, To and CC are cleared through their setters so their checkboxes
            // update; then the filter is applied either way.
            if (this.SelectMailsAddressedToOnlyYou)
            {
                this.SelectMailsAddressedToYou = false;
                this.SelectMailsCCAddressedToYou = false;
            }

            this.Filter((string)x);
        }

        /// <summary>
        /// Points the filter at what the view shows (for SUB_FOLDERS: the person's mails).
        /// </summary>
        internal void MarkFilterElements(FilterType type, string value)
        {
            // Sets the address the filter targets and replaces the contacts list with a single
            // entry. Raising FilterInfo makes bindings to the filter object re-read it.
            this.filterInfo.EmailAddress = value;
            this.FilterContactsList = new AsyncObservableCollection<string> { value };
            this.OnPropertyChanged("FilterInfo");
        }

        /// <summary>
        /// Does nothing for null or empty keywords. A parameter that is not a FrameworkElement is
        /// ignored after the log entry.
        /// </summary>
        private void Subsearch(object x)
        {
            if (!string.IsNullOrEmpty(this.SubSearchSearchKeywords))
            {
                LoggingHelper.Instance.Info("Sub search keywords: {0}", this.SubSearchSearchKeywords);

                var element = x as FrameworkElement;
                if (element != null)
                {
                    // The element's DataContext must be a FilterViewModel, or this cast throws.
                    // The keywords are written into that view model's filter, and the element's
                    // Name is used as the target id.
                    var viewModel = (FilterViewModel)element.DataContext;
                    string name = element.Name;
                    viewModel.FilterInfo.SearchKeyWords_matching = this.SubSearchSearchKeywords;
                    TalvaFenViewModel.Instance.FilterSubSearch(name, viewModel.FilterInfo, this.SubSearchSearchKeywords);
                }
            }
        }
        #endregion
    }
}
