/*
 * Shows each configured contact next to the Outlook contact list passed in, with a sync state per
 * contact. Each entry is matched by email, and the resulting rows are bound to lvContact once the
 * window loads. Apply sets the dialog result from whether a row is selected. FolderViewModel wraps
 * a folder-skip structure into a bindable tree, building every child view model in its
 * constructor.
 */
using FirstFloor.ModernUI.Windows.Controls;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Resources.Mechanisms;
using TalvaFen.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace TalvaFen.View.Views.Popup
{
    /// <summary>
    /// Interaction logic for SynchronizeContacts.xaml
    /// </summary>
    public sealed partial class SynchronizeContacts : LiveWindow
    {
        /// <summary>
        /// Lookup source for SynchronizOn; when null or empty, every row gets notValid and an empty
        /// entry id.
        /// </summary>
        private List<OutlookContact> contacts;

        public SynchronizeContacts(List<OutlookContact> contacts)
        {
            this.contacts = contacts;
            InitializeComponent();
            // Rows are built on Loaded rather than in the constructor, so lvContact already exists
            // when the data source is set.
            this.Loaded += SynchronizeContacts_Loaded;
        }

        void SynchronizeContacts_Loaded(object sender, RoutedEventArgs e)
        {
            var addressItems = new List<OutlookAddressItem>();
            foreach (var item in AppConfig.Pinch.EmailSettings.ContactConfigs.ContactConfig)
            {
                string entryId=string.Empty;
                OutlookSync outlookcontact;
                // Both out values are always assigned, so each configured contact yields exactly
                // one row even without a match.
                SynchronizOn(item.FullName,item.Email, out entryId, out outlookcontact);
                var addressItem = new OutlookAddressItem(item.Email, entryId, item.FullName, outlookcontact);
                addressItems.Add(addressItem);
            }
            lvContact.WithDataSource(addressItems);
        }

        private void SynchronizOn(string contactName, string email,out string entryId,out OutlookSync sync)
        {
            var emailIdFilter = new { email };
            sync = OutlookSync.notValid;
            entryId = string.Empty;
            if (contacts == null || contacts.Count == 0)
            {
                return ;
            }

            // Takes the EntryID of the first contact whose email matches ignoring case; with no
            // match this gives null, not an empty string.
            entryId = contacts.Where(x => x.Email.Equals(emailIdFilter.email, StringComparison.CurrentCultureIgnoreCase))
                .Select(x => x.EntryID).FirstOrDefault();
            if (!string.IsNullOrEmpty(entryId))
            {
                // A culture-sensitive, case-sensitive comparison; equality marks the row
                // contactMissing and skips the existence check.
                if (string.Compare(contactName, entryId) == 0)
                {
                    sync = OutlookSync.contactMissing;
                    return;
                }
                // If this returns false, the state stays notValid even though an entry id was
                // found.
                if (AppConfig.Pinch.OutlookContactExist(entryId, contactName))
                {
                    sync = OutlookSync.Synchronized;
                }
            }
        }

        #region Events
        private void onClose(object sender, RoutedEventArgs e)
        {
            Close();

        }

        private void onApply(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult true or false closes a window shown with ShowDialog.
            DialogResult = lvContact.SelectedItem != null;
        }

        #endregion 
    }

    public class FolderViewModel
    {
        private ObservableCollection<FolderViewModel> _subFolders;
        private FolderViewModel _parentFolder;
        private TalvaFen.View.Structures.FoldersToSkipIndex item_;

        public FolderViewModel(TalvaFen.View.Structures.FoldersToSkipIndex _FoldersToSkipIndex) : this(_FoldersToSkipIndex, null) { }

        private FolderViewModel(TalvaFen.View.Structures.FoldersToSkipIndex item, FolderViewModel parent)
        {
            item_ = item;
            _parentFolder = parent;
            // Recurses through the whole structure at once, passing this as each child's parent.
            _subFolders = new ObservableCollection<FolderViewModel>((from child in item.SubFolders select new FolderViewModel(child, this)).ToList());
        }

        //Property for binding the child elements of a directory.
        public ObservableCollection<FolderViewModel> SubFolders
        {
            get { return _subFolders; }
        }

        public TalvaFen.View.Structures.FoldersToSkipIndex item
        {
            get { return item_; }
        }

        public string FolderName
        {
            get
            {
                if (string.IsNullOrEmpty(item_.FolderName))
                {
                    return "InBox";
                }
                return item_.FolderName;
            }
        }

        public bool? IsCheckedFolder
        {
            get { return item_.IsChecked; }
            // Both null and false are stored as false.
            set { item_.IsChecked = value == true ? true : false; }
        }

        public Visibility isVisibleFolder
        {
            get
            {
                // Hidden, unlike Collapsed, keeps the layout space of an unnamed folder, which
                // FolderName shows as "InBox".
                if (string.IsNullOrEmpty(item_.FolderName))
                {
                    return Visibility.Hidden;
                }
                return Visibility.Visible;
            }
        }
    }
}
