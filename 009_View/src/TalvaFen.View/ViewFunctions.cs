using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Collections;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Structures;
using TalvaFen.Utilities;
using TalvaFen.View.Controller;
using TalvaFen.View.ViewModel;

namespace TalvaFen.View
{
    // The helpers that the view model's main piece (TalvaFen.View/ViewModel) calls.

    public enum LicenseValidationResult
    {
        VALID,
        INVALID,
    }

    /// <summary>The browse tab's panorama items.</summary>
    public enum PanoramaItemType
    {
        LIVEDOCS,
        AS_REFERENCE,
        FROM_THIS_SERVICE,
    }

    public enum IncomingMailOptions
    {
        CopyMailObjectOption,
        CopyMailBodyOption,
    }

    internal static class CommonValues
    {
        internal const double MAIN_WINDOW_HEIGHT = 480;
    }

    /// <summary>The pane's resizable parts: the view model's properties (and the registry values they are kept in).</summary>
    internal static class HelperFunctions
    {
        internal const string DimensionDisplayLeft = "MailBarLength";
        internal const string DimensionDisplayTop = "FolderBarLength";
        internal const double SetGridLength = 1;
    }

    internal static class TalvaFenSettings
    {
        internal const double PanoramaResetHeight = 200;
    }

    /// <summary>
    /// The add-in's data as the main piece names it: the licences read, the browse tab's filter, the user's
    /// addresses, Outlook's folders.
    /// </summary>
    public sealed class OutlookAddInDataContainer
    {
        internal static readonly OutlookAddInDataContainer Instance = new OutlookAddInDataContainer();

        internal static Utility OutlookAddIn
        {
            get { return Utility.Instance; }
        }

        internal static ObservableCollection<FolderClass> TalvaFenFolders
        {
            get { return TalvaFen.Teleporter.OutlookDataService.Instance.Folders; }
        }

        internal static ObservableCollection<FolderClass> TalvaFenFoldersChildrens { get; set; }

        /// <summary>Each licence text read, with the permissions it gives.</summary>
        internal Dictionary<string, object> LicenseInformation { get; } = new Dictionary<string, object>();

        internal filter CurrentBrowseData { get; } = new filter();

        /// <summary>The user's own addresses; what is added or removed is kept by the data service (which MyEmailAddresses reads).</summary>
        internal ObservableCollection<string> CurrentUserEmails
        {
            get
            {
                var emails = new ObservableCollection<string>(TalvaFenViewModel.Instance.MyEmailAddresses);
                emails.CollectionChanged += (sender, e) => TalvaFen.Teleporter.OutlookDataService.Instance.KeepEmails(emails);
                return emails;
            }
        }
    }

    internal static class LibraryConversions
    {
        internal static ObservableCollection<FolderClass> ConvertToObservableCollection(IEnumerable<FolderClass> folders)
        {
            return new ObservableCollection<FolderClass>(folders ?? new FolderClass[0]);
        }

        /// <summary>The product the permissions are for.</summary>
        internal static string ToType(PermissionsV2 permissions)
        {
            return permissions.ProductId;
        }
    }

    internal static class TalvaFenConversions
    {
        internal static LicenseValidationResult ToValidationResult(PermissionsV2 permissions)
        {
            return permissions.IsValid() ? LicenseValidationResult.VALID : LicenseValidationResult.INVALID;
        }

        /// <summary>Whether the licence limits the product (it is not active, as a trial's may be).</summary>
        internal static bool ToLimited(PermissionsV2 permissions)
        {
            return !permissions.IsActive;
        }

        internal static MessageBoxResult ToLicenseMessageBox(string message, MessageBoxButton buttons)
        {
            return DialogHelper.ShowMessage(DialogHelper.Owner, message, buttons);
        }
    }

    internal static class LibraryFunctions
    {
        /// <summary>Applies the licence through the plug-ins' host, which checks and keeps it.</summary>
        internal static bool SetLicense(Dictionary<string, object> licenses, string license, string productId, string purchasePage, LicenseVersion version)
        {
            return LivePlugins.Instance.ApplyLicense(license, productId, purchasePage, version);
        }

        internal static Views.MainWindow GetUserFlyout(UIElement element)
        {
            return element as Views.MainWindow;
        }

        /// <summary>Forgets the kept size of the pane's part (the default comes back).</summary>
        internal static void ApplicationSaveAndRestoreLocationSettings(string dimension)
        {
            Utility.RemoveRegistryValue(dimension == HelperFunctions.DimensionDisplayLeft ? "OutlookBarLength" : "OutlookBarContentLength");
        }

        internal static void SetColumnWidth(TalvaFenViewModel model, GridLength width)
        {
            model.MailBarLength = width;
        }

        internal static void SetRowHeight(TalvaFenViewModel model, GridLength height)
        {
            model.FolderBarLength = height;
        }
    }

    internal static class LicenseHelper
    {
        /// <summary>
        /// Reads a licence file the user picks and applies it.
        /// </summary>
        internal static void BrowseForLicense(LiveViewController container)
        {
            var dialog = new Microsoft.Win32.OpenFileDialog { Filter = "Licence (*.lic;*.txt)|*.lic;*.txt|All files (*.*)|*.*" };
            if (dialog.ShowDialog() != true)
            {
                return;
            }
            string license = File.ReadAllText(dialog.FileName).Trim();
            OutlookAddInDataContainer.Instance.LicenseInformation[license] = LivePlugins.Instance.LoadLicenseV2(license);
            TalvaFenViewModel.Instance.PurchaseOrApplyLicenseCommand.Execute(license);
        }
    }

    internal static class TalvaFenFunctions
    {
        /// <summary>The language the user chose last (kept in the registry), for the View's thread.</summary>
        internal static void RestoreLanguage()
        {
            CultureInfo info = Utility.GetCultureInfoRegistry();
            if (info != null)
            {
                Thread.CurrentThread.CurrentUICulture = info;
            }
        }

        internal static void SetLanguage(string culture)
        {
            if (string.IsNullOrEmpty(culture))
            {
                return;
            }
            CultureInfo info = new CultureInfo(culture);
            Utility.SetCultureInfoRegistry(info);
            Thread.CurrentThread.CurrentUICulture = info;
        }

        internal static void OpenLink(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                Process.Start(path);
            }
        }

        /// <summary>Starts over: the settings go back to their defaults and the mails are indexed again.</summary>
        internal static void Reset()
        {
            Properties.Settings.Default.Reset();
            Utility.SetTalvaFenForReindex();
            LiveViewController.Instance.SwitchView(TalvaFenViewType.StartingPage);
        }

        internal static void UpdateUI(bool limited)
        {
            TalvaFenViewModel.Instance.SetLicenseValidity(!limited);
        }

        internal static void RefreshEmailAddressesListing(TalvaFenViewModel model)
        {
            model.NotifyPropertyChanged("MyEmailAddresses");
        }

        internal static UIElement GetUserControl()
        {
            return LiveViewController.Instance.MainView;
        }

        /// <summary>Logs why the user removed an address and closes the reason's popup.</summary>
        internal static bool UpdateUserRemovalRemark(string reasons, LiveViewController container)
        {
            LoggingHelper.Instance.Info("Address removed: {0}", reasons);
            Views.MainWindow view = container.MainView as Views.MainWindow;
            if (view != null)
            {
                view.remove_Reason_Flyout.IsOpen = false;
            }
            return true;
        }

        /// <summary>
        /// The system message's action: it is read; a web address it carries is opened, else its callback runs (for a
        /// folder that indexing could not reach, the folders to index are chosen again).
        /// </summary>
        internal static void ExecuteSystemMessageCommand(string id)
        {
            SystemMessages message = ProviderService.Instance.SystemMessages.FirstOrDefault(m => m.Id == id);
            if (message == null)
            {
                return;
            }
            message.MarkAsRead();
            Uri uri;
            if (Uri.TryCreate(message.Url, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                OpenLink(message.Url);
                return;
            }
            if (message.Callback != null)
            {
                message.Callback(message);
            }
        }

        internal static void SetWidthOfTalvaFenWindow(object width)
        {
            TalvaFenViewModel.Instance.SetWidth(width as string);
        }
    }

    /// <summary>
    /// The folders' editor: the window with the folders to index (or the sent folders) to tick, opened and closed.
    /// </summary>
    internal sealed class FolderListEdit
    {
        private readonly bool sentFolders;
        private Window window;

        internal FolderListEdit(bool mostRecentlyUsed, ObservableCollection<FolderClass> folders, FolderClass selected, double height, bool sentFolders = false)
        {
            this.sentFolders = sentFolders;
            Folders = folders;
            Height = height;
        }

        internal ObservableCollection<FolderClass> Folders { get; private set; }

        internal double Height { get; private set; }

        internal void ToggleEdit()
        {
            if (window != null && window.IsVisible)
            {
                window.Close();
                return;
            }
            FrameworkElement chooser = sentFolders ? (FrameworkElement)new Views.SentFoldersChooser() : new Views.FoldersToIndexChooser();
            chooser.DataContext = TalvaFenViewModel.Instance;
            window = new Window { Content = chooser, Height = Height, Width = 360, Title = sentFolders ? "Sent folders" : "Folders to index" };
            window.Show();
        }
    }
}
