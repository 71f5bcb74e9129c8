/*
 * Command handlers for the view model, each taking the bound command parameter as an object,
 * narrowing it to the item type it expects and forwarding the extracted values. The targets are
 * event-style delegates (ExpandView, OpenAttch, OnCreateMailDelegate and similar), the
 * DialogHelper and ContactHelper singletons, ClientContext and PluginCenter. The three drag
 * handlers share one pattern, gated on isLicenseValid: write a file into the temp folder, then
 * start a copy drag that offers that file's path as a FileDrop. Handlers with a bad or missing
 * parameter either return quietly or show a short localized message, depending on the handler.
 */
using LiveCharts;
using LiveCharts.Wpf;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Behaviours;
using TalvaFen.Data.Objects.Helpers;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;
using TalvaFen.Resources.Views.Popups;
using TalvaFen.Utilities;
using TalvaFen.View.Controller;
using TalvaFen.View.Views;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;

namespace TalvaFen.View.ViewModel
{
    public sealed partial class TalvaFenViewModel : ViewModelBase
    {
        private void ExpandViewX(object x)
        {
            // The delegate is copied to a local first so that an unsubscribe between the null
            // check and the call cannot leave a null to invoke.
            var action = ExpandView;
            if (action == null)
                return;

            action();
        }

        /// <summary>
        /// Shows the data on MainPage when it is set; otherwise nothing is shown and only an error
        /// is logged.
        /// </summary>
        private void ShowDataCmd(object x)
        {
            if (MainPage != null)
            {
                MainPage.ShowData();
                return;
            }

            Log.Default.DefaultLogger?.Error("MainPage is null");
        }

        private void ExportDataCmd(object x)
        {
            // The view type is set before ExportData runs, so the dialog helper is already in
            // export mode when the export starts.
            DialogHelper.Instance.SetViewType(TalvaFenViewType.Export);
            DialogHelper.Instance.ExportData(SelectedEmailAddress, SelectedDisplayName, true);
        }

        private void OpenAttachment(object parameter)
        {
            // Only an AttachmentItem parameter works; any other type becomes null here and the
            // handler returns without opening anything.
            AttachmentItem selectedPJS = parameter as AttachmentItem;
            var OpenAttachment = OpenAttch;

            if (OpenAttachment == null || selectedPJS == null)
                return;

            OpenAttachment(selectedPJS.EmailAddressOrExchangeDN, selectedPJS.FileName, selectedPJS.MailEntryID, true);
        }

        private void OpenContact(object parameter)
        {
            string eMailAddress = string.Empty;
            string eMailDisplayName = string.Empty;


            // The first matching type wins: mail record, then attachment, then link. Each supplies
            // an address and a display name; LinkItem reads EmailAddress rather than
            // EmailAddressOrExchangeDN.
            if (parameter is OutlookMailRecord)
            {
                OutlookMailRecord record0 = parameter as OutlookMailRecord;
                eMailAddress = record0.EmailAddressOrExchangeDN;
                eMailDisplayName = record0.EmailDisplayName;
            }
            else if (parameter is AttachmentItem)
            {
                AttachmentItem item = parameter as AttachmentItem;
                eMailAddress = item.EmailAddressOrExchangeDN;
                eMailDisplayName = item.EmailDisplayName;
            }
            else if (parameter is LinkItem)
            {
                LinkItem item = parameter as LinkItem;
                eMailAddress = item.EmailAddress;
                eMailDisplayName = item.EmailDisplayName;
            }



            // The contact is opened only when ClientContext exists and both values are non-empty.
            // That also covers a parameter of none of the three types, which leaves both strings
            // empty. Every other path ends in the "NotAvailable" message.
            if (ClientContext != null)
            {
                if (StringHelper.IsEmptyOrNone(eMailAddress) == false && StringHelper.IsEmptyOrNone(eMailDisplayName) == false)
                {
                    ClientContext.LookupAndOpenContact(eMailAddress, eMailDisplayName);
                    return;
                }
            }

            DialogHelper.ShowMsg(T.T("NotAvailable"));

        }

        private void ClickContactPanel(object parameter)
        {
            ContactItem r = parameter as ContactItem;

            if (r == null)
                return;

            // Forwards to the string overload with the contact's display name, plain address and
            // address-or-DN value, in that order.
            ClickContactPanel(r.EmailDisplayName, r.EmailAddress, r.EmailAddressOrExchangeDN);
        }

        private void CreateNewMail(object parameter)
        {
            string recipient = string.Empty;

            // A ContactItem's EmailAddress is preferred. When it is empty, the parameter itself is
            // tried as a string, so a raw address bound as the parameter also works.
            ContactItem item = parameter as ContactItem;
            if (item != null)
            {
                recipient = item.EmailAddress;
            }

            if (StringHelper.IsEmptyOrNone(recipient))
            {
                // For a ContactItem with no address, this cast yields null.
                recipient = parameter as string;
            }

            if (StringHelper.IsEmptyOrNone(recipient) == false)
            {
                if (OnCreateMailDelegate != null)
                {
                    string to;
                    // The recipient is formatted as "Name <address>" when a display name is found.
                    // For example, display name "Support" and recipient "x" give "Support <x>";
                    // with no display name the bare recipient is passed.
                    string displayName = ContactHelper.Instance.GetDisplayName(recipient, true);
                    if (StringHelper.IsEmptyOrNone(displayName) == false)
                        to = string.Format("{0} <{1}>", displayName, recipient);
                    else
                        to = recipient;

                    OnCreateMailDelegate(to);
                }
            }
        }

        private void CreateNewMeeting(object parameter)
        {
            string recipient = string.Empty;

            ContactItem item = parameter as ContactItem;
            if (item != null)
            {
                recipient = item.EmailAddress;
            }

            if (StringHelper.IsEmptyOrNone(recipient))
            {
                recipient = parameter as string;
            }

            if (StringHelper.IsEmptyOrNone(recipient) == false)
            {
                if (OnCreateMeetingDelegate != null)
                {
                    string to;
                    // Same recipient resolution and "Name <address>" formatting as CreateNewMail,
                    // but the result goes to the meeting delegate.
                    string displayName = ContactHelper.Instance.GetDisplayName(recipient, true);
                    if (StringHelper.IsEmptyOrNone(displayName) == false)
                        to = string.Format("{0} <{1}>", displayName, recipient);
                    else
                        to = recipient;

                    OnCreateMeetingDelegate(to);
                }
            }
        }

        private void CreateNewAppointment(object parameter)
        {
            string recipient = string.Empty;

            ContactItem item = parameter as ContactItem;
            if (item != null)
            {
                recipient = item.EmailAddress;
            }

            if (StringHelper.IsEmptyOrNone(recipient))
            {
                recipient = parameter as string;
            }

            if (StringHelper.IsEmptyOrNone(recipient) == false)
            {
                string to;
                // Unlike the mail and meeting handlers, the display-name lookup and formatting
                // here run before the delegate is checked. The lookup therefore happens even when
                // no appointment handler is attached.
                string displayName = ContactHelper.Instance.GetDisplayName(recipient, true);
                if (StringHelper.IsEmptyOrNone(displayName) == false)
                    to = string.Format("{0} <{1}>", displayName, recipient);
                else
                    to = recipient;

                var createAppointment = OnCreateAppointmentDelegate;
                if (createAppointment == null)
                {
                    return;
                }

                createAppointment(to);
            }
        }

        private void CollapseViewX(object x)
        {
            // Copied to a local before the null check, for the same reason as in ExpandViewX.
            var action = CollapseView;
            if (action == null)
                return;

            action();
        }

        private void UpdateConversationCmd(object x)
        {
            // The conversation is refreshed for the currently selected address. With no selection,
            // "NotFound" is shown instead.
            if (StringHelper.IsEmptyOrNone(SelectedEmailAddress) == false)
            {
                UpdateConversation(SelectedDisplayName, SelectedEmailAddress);
                return;
            }

            DialogHelper.ShowMsg(T.T("NotFound"));
        }

        private void UpdateContactConversation(object parameter)
        {
            ContactItem r = parameter as ContactItem;
            // A contact refreshes only when it carries a plain EmailAddress. A non-contact
            // parameter and a contact without an address both reach the "NotFound" message.
            if (r != null)
            {
                if (StringHelper.IsEmptyOrNone(r.EmailAddress) == false)
                {
                    UpdateConversation(r.EmailDisplayName, r.EmailAddress);
                    return;
                }
            }

            DialogHelper.ShowMsg(T.T("NotFound"));
        }

        private void GetFolderCount(object x)
        {
            try
            {
                // The parameter must be an element hosted in a window, because the window is
                // closed at the end. Without an element or a window, only an error is logged.
                FrameworkElement element = x as FrameworkElement;
                if (element != null)
                {
                    Window window = Window.GetWindow(element);
                    if (window != null)
                    {
                        ObservableCollection<FolderClass> folders2 = PluginCenter.OutlookClient.GetFolderClasses();

                        if (folders2 != null)
                        {
                            // Counting and the chart update run only when the folder list was
                            // saved successfully. If the save fails, the window still closes
                            // without a recount.
                            if (SaveMonitoredFolders(folders2))
                            {
                                List<int> errs = ContactHelper.Instance.GetEmailItemsCountPerFolder(true);
                                // The chart is fed PluginCenter.OutlookClient.Folders rather than
                                // the folders2 collection loaded above.
                                ContactHelper.Instance.FolderChart.Update(PluginCenter.OutlookClient.Folders);
                            }
                        }
                        else
                        {
                            Log.Default.DefaultLogger?.Error("Not found folder windows Items {0}", window.DataContext);
                        }

                        // Reached whether the folder list was null or not, so the window closes in
                        // both cases unless an exception was thrown first.
                        window.Close();
                    }
                    else
                    {
                        Log.Default.DefaultLogger?.Error("Outlook.Application not support");
                    }
                }
                else
                {
                    Log.Default.DefaultLogger?.Error("Folder count was requested without a window element");
                }
            }
            catch (Exception ex)
            {
                Log.Default.DefaultLogger?.Error("Error", ex);
            }
        }

        private void ImportFromFile(object x)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "All files (*.*)|*.*";
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            dialog.Title = "Select a file to import";

            bool? result = dialog.ShowDialog();
            if (result == true)
            {
                try
                {
                    // 1048576 is 1024 × 1024 bytes, i.e. 1 MiB. A file of that size or larger is
                    // not read, and nothing is shown to the user.
                    if (new FileInfo(dialog.FileName).Length < 1048576)
                    {
                        string content = File.ReadAllText(dialog.FileName);
                        if (StringHelper.IsEmptyOrNone(content) == false)
                        {
                            // Only non-empty content reaches ImportText. An empty file produces a
                            // message box instead.
                            ImportText(content);
                        }
                        else
                        {
                            WindowsHelper.ShowMessageBox("The selected file is empty.", MessageBoxButton.OK);
                        }
                    }
                }
                catch
                {
                }
            }
        }

        private void AddCategory(object x)
        {
            var popup = new Input(T.T("PleaseTypeCategoryName"), string.Empty, true);
            bool? result = popup.ShowDialog();

            string source = x as string;
            // Any source other than the exact string "Menu", including a null or non-string
            // parameter, is logged as "Toolbar".
            Log.Default.DefaultLogger?.Info("Add category requested from {0}", string.Equals(source, "Menu") == false ? "Toolbar" : "Menu");

            if (result == true)
            {
                if (StringHelper.IsEmptyOrNone(popup.InputText) == false)
                {
                    // A failed add shows an error and returns before the property-change
                    // notification, so bindings to Categories are refreshed only after a
                    // successful add.
                    if (ContactHelper.Instance.AddCategory(popup.InputText) == false)
                    {
                        WindowsHelper.ShowMessageBox(T.T("Error"), MessageBoxButton.OK);
                        return;
                    }

                    OnPropertyChanged("Categories");

                    string databaseType = DialogHelper.Instance.DatabaseType;
                    bool isMongoDbEnabled = ConfigHelper.IsMongoDbEnabled;
                    // Only the Xml database type with MongoDb disabled saves the config and asks
                    // for a restart. Every other combination just logs the new category.
                    if (string.Equals(databaseType, "Xml") && !isMongoDbEnabled)
                    {
                        ConfigHelper.Save();
                        WindowsHelper.ShowMessageBox(T.T("Done, restart program to take effect"), MessageBoxButton.OK);
                        Log.Default.DefaultLogger?.Info("Category {0} added, restart required", popup.InputText);
                        return;
                    }

                    Log.Default.DefaultLogger?.Info("Category {0} added", popup.InputText);
                }
            }
        }

        private void DragAttachment(object x)
        {
            FrameworkElement element = x as FrameworkElement;
            if (element != null)
            {
                // The attachment is read from the element's DataContext, not from the command
                // parameter itself.
                AttachmentItem attachment = element.DataContext as AttachmentItem;
                Log.Default.DefaultLogger?.Debug("Drag attachment {0}", attachment);

                if (attachment != null)
                {
                    try
                    {
                        if (isLicenseValid)
                        {
                            DataObject dataObject = new DataObject();
                            // The temp file is named after the attachment's FileName, so two
                            // attachments with the same name map to the same path in the temp
                            // folder.
                            string path = Path.Combine(ConfigHelper.Setting.GetTempFolder(true), attachment.FileName);
                            bool saved = PluginCenter.Current.MailExporter.SaveAttachment(attachment.EmailDisplayName, attachment.EmailAddressOrExchangeDN, attachment.MailEntryID, path);
                            // The drag offers the path whatever SaveAttachment returned. The third
                            // argument allows the data to be converted to other formats.
                            dataObject.SetData(DataFormats.FileDrop, new string[] { path }, true);
                            DragDrop.DoDragDrop(element, dataObject, DragDropEffects.Copy);
                        }
                        else
                        {
                            string message = T.T("PleaseUpgradeToUseThisFeature");
                            DialogHelper.Instance.ShowLicenseDialog(ConfigHelper.Setting.PRODUCT_ID, message, true);
                        }
                    }
                    catch
                    {
                    }
                    // After an attachment is found, the handler returns here on every path:
                    // licensed drag, license dialog or exception. The "PleaseMakeSelection"
                    // message is therefore shown only when there is no element or no attachment.
                    return;
                }
            }

            Log.Default.DefaultLogger?.Debug("Drag attachment without an attachment item");
            DialogHelper.ShowMsg(T.T("PleaseMakeSelection"));
        }

        private void DragConversation(object x)
        {
            FrameworkElement element = x as FrameworkElement;
            if (element != null)
            {
                ConversationItem conversation = element.DataContext as ConversationItem;
                Log.Default.DefaultLogger?.Debug("Drag conversation {0}", conversation);

                if (conversation != null)
                {
                    try
                    {
                        if (isLicenseValid)
                        {
                            DataObject dataObject = new DataObject();
                            string folder = ConfigHelper.Setting.GetTempFolder(true);
                            // The subject becomes the file name with each invalid file-name
                            // character replaced by an underscore. For example, "Re: Q1/Q2"
                            // becomes "Re_ Q1_Q2.msg".
                            string fileName = conversation.Subject;

                            foreach (char invalidChar in Path.GetInvalidFileNameChars())
                            {
                                fileName = fileName.Replace(invalidChar, '_');
                            }

                            // When the cleaned subject is empty, the EntryID is used as the name
                            // so the file still gets a non-empty base name.
                            if (StringHelper.IsEmptyOrNone(fileName))
                                fileName = conversation.EntryID + ".msg";
                            else
                                fileName = fileName + ".msg";

                            string path = Path.Combine(folder, fileName);
                            // Both StoreID and EntryID are passed so the exporter can locate the
                            // mail before writing it as a .msg file to the temp path.
                            bool saved = PluginCenter.Current.MailExporter.SaveMail(conversation.StoreID, conversation.EntryID, path);
                            dataObject.SetData(DataFormats.FileDrop, new string[] { path }, true);
                            DragDrop.DoDragDrop(element, dataObject, DragDropEffects.Copy);
                        }
                        else
                        {
                            string message = T.T("PleaseUpgradeToUseThisFeature");
                            DialogHelper.Instance.ShowLicenseDialog(ConfigHelper.Setting.PRODUCT_ID, message, true);
                        }
                    }
                    catch
                    {
                    }
                    return;
                }
            }

            Log.Default.DefaultLogger?.Debug("Drag conversation without a conversation item");
            DialogHelper.ShowMsg(T.T("PleaseMakeSelection"));
        }

        private void DragContact(object x)
        {
            string emailAddress;
            ContactItem contact;
            PersonInfoRecord person;
            string picturePath;
            UserPictureType pictureType = default(UserPictureType);

            FrameworkElement element = x as FrameworkElement;
            if (element != null)
            {
                try
                {
                    if (isLicenseValid)
                    {
                        // The address comes from a ContactItem DataContext when there is one;
                        // otherwise the currently selected address is used.
                        if ((contact = element.DataContext as ContactItem) != null)
                            emailAddress = contact.EmailAddress;
                        else
                            emailAddress = SelectedEmailAddress;

                        person = ContactHelper.Instance.GetPersonInfo(emailAddress);
                        // Without person info no file is written and no drag starts, and no
                        // message is shown either.
                        if (person != null)
                        {
                            picturePath = ContactHelper.Instance.GetPicturePath(emailAddress, ref pictureType);

                            string picture = string.Empty;
                            // The picture is embedded, base64-encoded, only when the file exists
                            // and the reported picture type is not None. Otherwise an empty string
                            // goes to ToVCard.
                            if (File.Exists(picturePath) && pictureType != UserPictureType.None)
                            {
                                picture = Convert.ToBase64String(File.ReadAllBytes(picturePath), Base64FormattingOptions.None);
                            }

                            string vCard = person.ToVCard(picture);
                            if (StringHelper.IsEmptyOrNone(vCard) == false)
                            {
                                // The .vcf file is named after the person's display name in the
                                // temp folder and overwritten on each drag.
                                string path = Path.Combine(ConfigHelper.Setting.GetTempFolder(true), person.DisplayName + ".vcf");
                                File.WriteAllText(path, vCard);

                                DataObject dataObject = new DataObject();
                                dataObject.SetData(DataFormats.FileDrop, new string[] { path }, true);
                                DragDrop.DoDragDrop(element, dataObject, DragDropEffects.Copy);
                            }
                        }
                    }
                    else
                    {
                        string message = T.T("PleaseUpgradeToUseThisFeature");
                        DialogHelper.Instance.ShowLicenseDialog(ConfigHelper.Setting.PRODUCT_ID, message, true);
                    }
                }
                catch
                {
                }
                // Once an element is present, every path returns here, so "PleaseMakeSelection"
                // appears only when the parameter is not a FrameworkElement.
                return;
            }

            Log.Default.DefaultLogger?.Error("Drag contact without a contact element");
            DialogHelper.ShowMsg(T.T("PleaseMakeSelection"));
        }

        private void ReloadCmd(object x)
        {
            // Settings are saved before the reload so the values currently held by the view model
            // are written before the reload runs.
            SaveSettings();
            DialogHelper.Instance.Reload(true, true);
        }

        private void SelectSenders(object x)
        {
            try
            {
                // Contacts are filtered through the helper predicate, and the list is materialized
                // before being handed to the address-book dialog.
                var users = OriginalContactsUsingOutlook.Where(u => TalvaFenViewModelHelper.LambdaExpressionHelper.Expression_OutlookUserNotContainsAnyCharOfForbiddenOutlookUsers(u));
                DialogHelper.Instance.GetOutlookAddessBook(users.ToList());
                // The window is closed only when the parameter is a Window; any other parameter
                // leaves the caller open.
                if(x is Window window)
                    window.Close();
            }
            catch (Exception ex)
            {
                Log.Default.DefaultLogger?.Error("SelectSenders.Click.Error", ex);
            }
        }
    }
}
