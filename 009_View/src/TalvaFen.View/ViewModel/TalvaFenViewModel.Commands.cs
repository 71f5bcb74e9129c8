using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;

using TalvaFen.Data;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Helpers;
using TalvaFen.Data.Objects.Behaviours;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Utilities;
using TalvaFen.Logging;
using TalvaFen.Resources;
using TalvaFen.PluginCore.Structures;
using TalvaFen.View.Controller;

namespace TalvaFen.View.ViewModel
{
    #region ViewModel
    public sealed partial class TalvaFenViewModel : ViewModelBase, IDisposable
    {
        private void TellAFriend(string name, string email, string rankText)
        {
            string mailto;
            var parts = name.Split(Functions.SpaceToken, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Count() > 0)
            {
                mailto = string.Format(TalvaFenStrings.TELLAFRIENDMAILBODY, parts[0]);
            }
            else
            {
                mailto = TalvaFenStrings.MAILTOTEXT;
            }

            var delegateClass = OnSendRankMailDelegate;
            if (delegateClass != null)
                delegateClass(mailto, rankText, null, email);
        }

        #region ICommands
        public ICommand InviteContactsCommand
        {
            get
            {
                return new RelayCommand((object parameter) =>
                {
                    InviteContacts();
                });
            }
        }

        public ICommand SendLogsCommand
        {
            get
            {
                return new RelayCommand((object parameter) =>
                {
                    StringBuilder bodytext = new StringBuilder(LSR.ERROR_SENDING_LOGS);
                    bodytext.AppendLine();
                    StringBuilder str = bodytext.Append(LoggingHelper.GetDetails(false));
                    bodytext.AppendLine();
                    LoggingHelper.ErrorLog(bodytext.ToString());
                    LoggingHelper.SendMailWithErrorLogs(OutlookAddInDataContainer.OutlookAddIn);
                });
            }
        }

        public ICommand LaunchToolsCommand
        {
            get
            {
                return new RelayCommand((object parameter) =>
                {
                    LaunchTools();
                });
            }
        }

        public ICommand CreateMailCommand
        {
            get
            {
                return new RelayCommand((_) => CreateMail());
            }
        }

        public ICommand CreateMeetingCommand
        {
            get
            {
                return new RelayCommand((_) => CreateMeeting());
            }
        }

        public ICommand CreateAppointmentCommand
        {
            get
            {
                return new RelayCommand((_) => CreateAppointment());
            }
        }

        public ICommand CollapseViewCommand
        {
            get
            {
                return new RelayCommand((_) => CollapseView());
            }
        }

        public ICommand EditCurrentProfileCommand
        {
            get
            {
                return new RelayCommand((_) => CreateContact());
            }
        }

        public ICommand EditContactCommand
        {
            get
            {
                return new RelayCommand((_) => EditContact());
            }
        }

        public ICommand PluginInvokeCommand
        {
            get
            {
                return new RelayCommand((object parameter) =>
                {
                    PluginInvoke(parameter as string);
                });
            }
        }

        public ICommand CancelFolderIndexCommand
        {
            get
            {
                return new RelayCommand((object parameter) =>
                {
                    CancelFolderIndex();
                });
            }
        }

        public ICommand CloseSearchViewCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                {
                    ParentViewContainer.CloseInnerSlideView();
                    ParentViewContainer.SubViewNavigate(TalvaFenSubViewType.LAST);
                });
            }
        }

        public ICommand GotoMainViewCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                {
                    ParentViewContainer.SubViewNavigate(TalvaFenSubViewType.DEFAULT_VIEW);
                });
            }
        }

        public ICommand TalvaFenSetLanguageCommand
        {
            get
            {
                return new RelayCommand((object parameter) =>
                {
                    TalvaFenFunctions.SetLanguage(parameter as string);
                });
            }
        }

        public ICommand TalvaFenSetAutocompleteItemCountCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                {
                    var param = x != null ? x.ToString() : "";
                    AutoCompleteLoadStrategy value = FunctionFactory.ToAutocompleteItemsCount(param);
                    ParentViewContainer.SetAutoItemCount(value);
                });
            }
        }

        public ICommand TalvaFenVisibilityCommand
        {
            get
            {
                return new RelayCommand((object parameter) =>
                {
                    TalvaFenVisibility(parameter);
                });
            }
        }

        public ICommand CopyTextCommand
        {
            get
            {
                return new RelayCommand((object parameter) =>
                {
                    Clipboard.SetText(parameter as string);
                });
            }
        }

        public ICommand CopyEmailCommand
        {
            get
            {
                return new RelayCommand((object parameter) =>
                {
                    CopyEmail(parameter);
                });
            }
        }

        public ICommand CopyAsVCFCommand
        {
            get
            {
                return new RelayCommand((object parameter) =>
                {
                    CopyVCF(parameter as string);
                });
            }
        }


        public ICommand ViewAllConversationsCommand
        {
            get
            {
                return new RelayCommand((object parameter) =>
                {
                    ViewAllConversations();
                });
            }
        }

        public ICommand ViewAllAttachmentsCommand
        {
            get
            {
                return new RelayCommand((object parameter) =>
                {
                    ViewAllAttachments();
                });
            }
        }

        public ICommand ViewAllLinksCommand
        {
            get
            {
                return new RelayCommand((object parameter) =>
                {
                    ViewAllLinks();
                });
            }
        }

        public ICommand OpenLinkCommand
        {
            get
            {
                return new RelayCommand((object parameter) =>
                {
                    var path = parameter as string;
                    TalvaFenFunctions.OpenLink(path);
                });
            }
        }

        public ICommand StopIndexingCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                {
                    ParentViewContainer.BuildFoldersBar();
                    ParentViewContainer.HandleCleanupAndSuccessIndexState(Visibility.Visible);
                }
                );
            }
        }

        public ICommand CloseIndexingWindowCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                {
                    ParentViewContainer.HandleCleanupAndSuccessIndexState(Visibility.Hidden);
                });
            }
        }

        public ICommand RefreshFoldersCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                {
                    ParentViewContainer.LoadNewFolders();
                });
            }
        }

        public ICommand UpdateFoldersCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                {
                    if (OutlookAddInDataContainer.TalvaFenFolders == null
                            && SelectedFolder == null)
                        return;

                    if (foldersEdit == null)
                    {
                        OutlookAddInDataContainer.TalvaFenFoldersChildrens = LibraryConversions.ConvertToObservableCollection(OutlookAddInDataContainer.TalvaFenFolders);
                        foldersEdit = new FolderListEdit(IsMRU,
                            OutlookAddInDataContainer.TalvaFenFoldersChildrens, this.SelectedFolder, CommonValues.MAIN_WINDOW_HEIGHT);
                    }

            foldersEdit.ToggleEdit();
                });
            }
        }

        public ICommand UpdateSentFoldersCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                {
                    if (OutlookAddInDataContainer.TalvaFenFolders == null
                            && SelectedFolder == null)
                        return;

            if (sentFoldersEdit == null)
                    {
                        OutlookAddInDataContainer.TalvaFenFoldersChildrens = LibraryConversions.ConvertToObservableCollection(OutlookAddInDataContainer.TalvaFenFolders);
                        sentFoldersEdit = new FolderListEdit(IsMRU,
                            OutlookAddInDataContainer.TalvaFenFoldersChildrens, this.SelectedFolder, CommonValues.MAIN_WINDOW_HEIGHT, true);
                    }


                    sentFoldersEdit.ToggleEdit();
                });
            }
        }

        public ICommand ResetTalvaFenCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                {
                    TalvaFenFunctions.Reset();
                });
            }
        }

        public ICommand BrowseTalvaFenLicenseCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                {
                    LicenseHelper.BrowseForLicense(ParentViewContainer);
                });
            }
        }

        private void ApplyLicense(string license)
        {
            if (!string.IsNullOrEmpty(license)
                    && this.OutlookAddInDataContainer.LicenseInformation != null
                    && this.OutlookAddInDataContainer.LicenseInformation.ContainsKey(license))
            {
                var permissions = this.OutlookAddInDataContainer.
                        LicenseInformation[license] as PermissionsV2;
                if(permissions != null)
                {
                    if (TalvaFenConversions.ToValidationResult(permissions) == LicenseValidationResult.VALID)
                    {
                        var limited = TalvaFenConversions.ToLimited(permissions);
                        TalvaFenFunctions.UpdateUI(limited);
                        var isValid = LibraryFunctions.SetLicense(this.OutlookAddInDataContainer.LicenseInformation, license, LibraryConversions.ToType(permissions), string.Empty, LicenseVersion.V3);
                        return;
                    }
                    else
                    {
                        TalvaFenFunctions.UpdateUI(true);
                        var result = TalvaFenConversions.ToLicenseMessageBox(
                                LibraryStrings.ResourceManager.GetString(LicenseValidationResult.INVALID.ToString()),
                                MessageBoxButton.OK);
                        return;
                    }
                }
            }

            var res = TalvaFenConversions.ToLicenseMessageBox(
                    LibraryStrings.ResourceManager.GetString(LicenseValidationResult.INVALID.ToString()),
                    MessageBoxButton.OK);
            return;
        }

        public ICommand ShowReferencedMailsCommand
        {
            get
            {
                return new RelayCommand((x) => ApplyFilterToBrowseTab(FilterMailTypes.REFERENCED));
            }
        }

        public ICommand ShowOutgoingMailsCommand
        {
            get
            {
                return new RelayCommand((x) => ApplyFilterToBrowseTab(FilterMailTypes.OUTGOING));
            }
        }

        public ICommand ShowIncomingMailsCommand
        {
            get
            {
                return new RelayCommand((x) => ApplyFilterToBrowseTab(FilterMailTypes.INCOMING));
            }
        }

        private void ApplyFilterToBrowseTab(FilterMailTypes type)
        {
            if (type == FilterMailTypes.NONE)
            {
                return;
            }

            if (!isLicenseValid)
            {
                var message = LSR.UPSELL_BROWSE_VIEW_MAIL_TYPE;
                ParentViewContainer.ShowFreemiumUpsell(
                    OutlookAddInDataContainer.OutlookAddIn.PRODUCT_ID, message, IsMRU);
                return;
            }
            var mode = string.Empty;
            var filter = this.OutlookAddInDataContainer.CurrentBrowseData;
            switch (SelectedIndexOfPanoramaItem)
            {
                case (int)PanoramaItemType.LIVEDOCS:
                    mode = LSR.LIVEDOCVIEWPARAMETERTEXT;
                    break;
                case (int)PanoramaItemType.AS_REFERENCE:
                    mode = LSR.OUTLOOKITEMVIEWINANYMAILREFPARAMETERTEXT;
                    break;
                case (int)PanoramaItemType.FROM_THIS_SERVICE:
                    mode = LSR.OUTLOOKITEMVIEWTHISSERVICEPARAMETERTEXT;
                    break;
            }

            if (!mode.IsValid())
                return;

            filter.BuildDynamicSql(mode);

            switch (type)
            {
                case FilterMailTypes.REFERENCED:
                    {
                        if (filter.HasReferencedMailEnabled()
                                && !filter.HasOutgoingMailEnabled()
                                && !filter.HasIncomingMailEnabled())
                        {
                            filter.DisableOutgoingMail();
                            filter.DisableIncomingMail();
                            filter.DisableReferencedMail();
                            break;
                        }

                        filter.DisableOutgoingMail();
                        filter.DisableIncomingMail();
                        filter.DisableReferencedMail();
                        filter.EnableReferencedMail();
                        break;
                    }
                case FilterMailTypes.OUTGOING:
                    {
                        if (filter.HasOutgoingMailEnabled()
                                && !filter.HasReferencedMailEnabled()
                                && !filter.HasIncomingMailEnabled())
                        {
                            filter.DisableOutgoingMail();
                            filter.DisableIncomingMail();
                            filter.DisableReferencedMail();
                            break;
                        }

                        filter.DisableOutgoingMail();
                        filter.DisableIncomingMail();
                        filter.DisableReferencedMail();
                        filter.EnableOutgoingMail();
                        break;
                    }
                case FilterMailTypes.INCOMING:
                    {
                        if (filter.HasIncomingMailEnabled()
                                && !filter.HasReferencedMailEnabled()
                                && !filter.HasOutgoingMailEnabled())
                        {
                            filter.DisableOutgoingMail();
                            filter.DisableIncomingMail();
                            filter.DisableReferencedMail();
                            break;
                        }

                        filter.DisableOutgoingMail();
                        filter.DisableIncomingMail();
                        filter.DisableReferencedMail();
                        filter.EnableIncomingMail();
                        break;
                    }

            }

            var result = filter.BuildDynamicSqlParser();
            ParentViewContainer.FilterListView(result);
        }

        public ICommand RemoveMyEmailCommand
        {
            get
            {
                return new RelayCommand((x) =>
                {
                    string email = x != null ? x.ToString() : "";
                    RemoveMyEmail(email);
                });
            }
        }

        public ICommand AddMyEmailCommand
        {
            get
            {
                return new RelayCommand((x) => AddMyEmail());
            }
        }

        private void RemoveMyEmail(string email)
        {
            var removalReasonsUpdateStatus = this.OutlookAddInDataContainer.CurrentUserEmails.Remove(email);

            TalvaFenFunctions.RefreshEmailAddressesListing(this);

            Views.MainWindow userFlyout = LibraryFunctions.GetUserFlyout(TalvaFenFunctions.GetUserControl()); 
            if (userFlyout.remove_Reason_Flyout.IsOpen)
            {
                var result = TalvaFenFunctions.UpdateUserRemovalRemark(this.RemovalReasons, ParentViewContainer);

                LoggingHelper.ErrorLog(TalvaFenStrings.MODAL_TRACK_EMAIL_REMOVAL_SUCCESSFUL, email);
            }
            else
            {
                    LoggingHelper.ErrorLog(TalvaFenStrings.MODAL_TRACK_EMAIL_REMOVAL_UNSUCCESSFUL, email);
            }
        }

        public ICommand AttachmentDraggedDropped
        {
            get
            {
                return new RelayCommand(DragAttachment);

            }
        }

        public ICommand MailDraggedDropped
        {
            get
            {
                return new RelayCommand(DragConversation);

            }
        }

        public ICommand VCardDragDropped
        {
            get
            {
                return new RelayCommand(DragContact);

            }
        }

        public ICommand CloseWindowCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                    {
                        ParentViewContainer.CloseTalvaFenWindow();
                    });
            }
        }

        public ICommand InviteSelectedUsersReloadCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                    {
                        InviteSelectedUsersReload();
                    }
                );
            }
        }

        public ICommand ClearInvitedUsersCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                {
                    this.ClearCheckedUsers();
                });
            }
        }

        public ICommand InviteSelectedUsersCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                {
                    InviteContacts(x);
                });
            }
        }

        public ICommand InviteAllUsersCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                {
                    TriggerInviteAll();
                }
                );
            }
        }

        public ICommand PreviewInviteTextCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                {
                    PreviewInviteText();
                });
            }
        }

        public ICommand CopyMailObjectCommand
        {
            get
            {
                return new RelayCommand((object x) => 
                {
                    IncomingMailOptions incomingMailOperation = (IncomingMailOptions)Enum.Parse(typeof(IncomingMailOptions), x as string);
                    switch(incomingMailOperation)
                    {
                        case IncomingMailOptions.CopyMailObjectOption:
                            CopyInboundMessageSubject();
                            break;
                        case IncomingMailOptions.CopyMailBodyOption:
                            CopyInboundMessageTextBody();
                            break;
                    }
                });
            }
        }

        public ICommand ExecuteSystemMessageCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                {
                    string str = x as string;
                    TalvaFenFunctions.ExecuteSystemMessageCommand(str);
                });
            }    
        }

        public ICommand TalvaFenSetWidthCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                    {
                        TalvaFenFunctions.SetWidthOfTalvaFenWindow(x);
                    }
                );
            }
        }

        public ICommand IndexPublicFoldersCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                    {
                        PluginHelper.IndexPublicFolders(x);
                    }
                );
            }
        }

        public ICommand ResetPositionCommand
        {
            get
            {
                return new RelayCommand((object x) =>
                {
                    LibraryFunctions.ApplicationSaveAndRestoreLocationSettings(HelperFunctions.DimensionDisplayLeft);
                    LibraryFunctions.ApplicationSaveAndRestoreLocationSettings(HelperFunctions.DimensionDisplayTop);
                    LibraryFunctions.SetColumnWidth(this, new GridLength((float)HelperFunctions.SetGridLength, GridUnitType.Star));
                    LibraryFunctions.SetRowHeight( this, new GridLength((float)TalvaFenSettings.PanoramaResetHeight, GridUnitType.Pixel));
                    OnPropertyChanged(HelperFunctions.DimensionDisplayTop);
                    OnPropertyChanged(HelperFunctions.DimensionDisplayLeft);
                });
            }
        }
        #endregion

        #region CallBacks

        public OnExpandViewDelegete ExpandViewCallback { get; set; }
        public StartIndexingCallback StartIndexingCallback { get; set; }
        public DeleteLiveDoc DeleteLiveDocumentCallback { get; set; }

        public OpenAttachmentDelegate OnOpenAttachmentDelegate { get; set; }
        public OpenMailDelegate OnOpenMailDelegate { get; set; }
        public SendRankMailDelegate OnSendRankMailDelegate { get; set; }
        public OnTellAFriendDelegate OnTellAFriendDelegate { get; set; }
        public OnCreateMailDelegate OnCreateMailDelegate { get; set; }
        public OnCreateMeetingDelegate OnCreateMeetingDelegate { get; set; }
        public OnCreateAppointmentDelegate OnCreateAppointmentDelegate { get; set; }
        public GetOutlookAddressRecord OnGetOutlookAddressRecordDelegate { get; set; }
        public UpdateOutlookAddressBookHandler OnUpdateOutlookAddressBookDelegate { get; set; }
        public GetOutlookAddressBook OnGetOutlookAddressBookDelegate { get; set; }
        public UpdateUserCredentialsHandler OnUpdateUserForLiveDocuments { get; set; }
        public CollapseViewDelegete OnCollapseView { get; set; }
        public DeleteLiveDoc OnDeleteLiveDocDelegate { get; set; }

        #endregion
    }

    #endregion
}
