/*
 * Builds a sign-in request as a list of multipart text fields, sends it asynchronously, and routes
 * the server's reply to a registration or login handler. Each handler parses a status and a
 * current-status value from the reply and shows either an error panel or a progress message
 * followed by the start-indexing panel. ShowAuthErrorMessage and ShowAuthProgressMessage are the
 * two display paths, and each switches the auth sub-view before setting its text. The class also
 * exposes chart-binding properties and command properties, most of which forward to
 * CompactApplicationViewModel.Instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using FirstFloor.ModernUI.Windows.Controls;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Behaviours;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Transport;
using TalvaFen.Resources;
using TalvaFen.Utilities;
using System.Windows.Threading;
using LiveCharts;
using Newtonsoft.Json.Linq;
using Transport = TalvaFen.PluginCore.Transport.Transport;

namespace TalvaFen.View.ViewModel
{
    public sealed partial class TalvaFenViewModel : ViewModelBase, IDisposable
    {
        /// <summary>
        /// Email and hash go into the request unchanged. Field keys come from stringDigitsPool1,
        /// and every field is sent as a Text multipart element. The reply arrives in
        /// OnAuthCallback, which recovers the operation from data.RequestId.
        /// </summary>
        private void ExecuteWebSignin(string email, string hash, bool enableSocialView)
        {
            // Starts with a pool fallback value. It is replaced only if reading and formatting the
            // version succeeds, and the empty catch lets the request go out with the fallback.
            var hidInfo = stringDigitsPool1[94];
            try
            {
                var newVersion = TransportUtility.GetCurrentApplicationVersion();
                // The format arguments are passed in the order Major, Minor, Revision, Build,
                // MajorRevision, then a bitness-dependent value, so the placeholders in
                // DeviceFingerPrint must follow that order.
                var attachToSTDERR = String.Format(Signin_Constants.DeviceFingerPrint,
                    new object[]
                    {
                        newVersion.Major,
                        newVersion.Minor, newVersion.Revision,
                        newVersion.Build, newVersion.MajorRevision,
                        Environment.Is64BitOperatingSystem ? stringDigitsPool2[59] : assemblyResolver3[8]
                    });
                hidInfo = attachToSTDERR;
            }
            catch
            {
            }

            var theGroup = new List<Transport.QueryParameter>();
            theGroup.Add(new Transport.QueryParameter(stringDigitsPool1[46], email,
                Transport.MultiPartPostElementType.Text));
            theGroup.Add(new Transport.QueryParameter(stringDigitsPool1[22], hash,
                Transport.MultiPartPostElementType.Text));
            // The default device passcode is Base64-encoded through convertToBase64 before it is
            // added.
            theGroup.Add(new Transport.QueryParameter(stringDigitsPool1[8],
                TransportUtility.convertToBase64(Signin_Constants.DefaultDevicePasscode),
                Transport.MultiPartPostElementType.Text));
            theGroup.Add(new Transport.QueryParameter(stringDigitsPool1[85],
                CompactApplicationViewModel.ClientInfo.PRODUCT_ID.ToString(),
                Transport.MultiPartPostElementType.Text));
            theGroup.Add(new Transport.QueryParameter(stringDigitsPool1[127],
                WPFMultiLingualOperations.getReference().LanguageId.ToString(),
                Transport.MultiPartPostElementType.Text));
            // Sends one of two pool values, depending on whether App.RegisterType is ByLicenseKey.
            theGroup.Add(new Transport.QueryParameter(stringDigitsPool1[130],
                (App.RegisterType == App.RegistrationType.ByLicenseKey)
                    ? stringDigitsPool1[56]
                    : stringDigitsPool1[80],
                Transport.MultiPartPostElementType.Text));
            theGroup.Add(new Transport.QueryParameter(stringDigitsPool1[50],
                TransportUtility.GetApplicationVersion(false), Transport.MultiPartPostElementType.Text));
            theGroup.Add(new Transport.QueryParameter(stringDigitsPool1[23], hidInfo,
                Transport.MultiPartPostElementType.Text));
            var enableSocialView1 = theGroup;
            // These two extra fields are added only when the flag is true, so the flag field
            // always carries true's ToString text.
            if (enableSocialView)
            {
                enableSocialView1.Add(new Transport.QueryParameter(stringDigitsPool1[70],
                    enableSocialView.ToString(), Transport.MultiPartPostElementType.Text));
                enableSocialView1.Add(new Transport.QueryParameter(stringDigitsPool1[40],
                    TransportUtility.GetApplicationPath(), Transport.MultiPartPostElementType.Text));
            }

            // Server URL and auth path are joined by plain concatenation, so they must supply any
            // separator between them.
            var authURL = CompactApplicationViewModel.ClientInfo.TalvaFenServerUrl +
                          Signin_Constants.AuthServerUrl;
            // Passes RegistrationOperations.Login and OnAuthCallback as the completion handler;
            // the last two arguments are null.
            TransportUtility.SendPostMessageAsync(TransportUtility.GenerateRequestID(),
                ApplicationOperations.FenreRelAPI.ToString(),
                Transport.Method.POST, email, enableSocialView1, authURL,
                RegistrationOperations.Login, new Transport.Callback(OnAuthCallback), null, null);
        }

        /// <summary>
        /// Switches to the Progress sub-view before setting the text. Callers that switch sub-views
        /// afterwards keep the text in ProgressMessage but hide the Progress panel.
        /// </summary>
        private void ShowAuthProgressMessage(string message)
        {
            ShowInAuthSubView(TalvaFenAuthSubViewType.Progress);
            ProgressMessage = message;
        }

        /// <summary>
        /// Recovers the operation by casting data.RequestId to RegistrationOperations and passing
        /// it through VerifyFenreRelLicense. Operations other than Registration and Login fall
        /// through with no visible effect. The empty catch means a failure here leaves the view
        /// unchanged.
        /// </summary>
        private void OnAuthCallback(bool error, TransportData data)
        {
            try
            {
                var operation = VerifyFenreRelLicense((RegistrationOperations) data.RequestId);
                var result = data.ResultSet;

                // On success the ResultSet text is parsed by the matching handler. On a transport
                // error the ResultSet is not read and a fixed message is shown instead.
                if (!error)
                    switch (operation)
                    {
                        case RegistrationOperations.Registration:
                            ProcessRegisterResponse(result);
                            break;
                        case RegistrationOperations.Login:
                            ProcessSigninResponse(result);
                            break;
                    }
                else
                    switch (operation)
                    {
                        case RegistrationOperations.Registration:
                        {
                            // The signup failure text is localised through ContentLibrary with
                            // LocLib, while the login failure text comes from LanguageResolution.
                            var signupFailed = ContentLibrary.Messages_SignupError(LocLib);
                            ShowAuthErrorMessage(operation, signupFailed);
                        }
                            break;
                        case RegistrationOperations.Login:
                        {
                            var loginFailed = LanguageResolution.Login_FailedWithServerError;
                            ShowAuthErrorMessage(operation, loginFailed);
                        }
                            break;
                    }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Switches to the RegistrationInfo sub-view and sets both the message and the button
        /// caption, the same way for registration and login.
        /// </summary>
        private void ShowAuthErrorMessage(RegistrationOperations op, string errorMessage)
        {
            ShowInAuthSubView(TalvaFenAuthSubViewType.RegistrationInfo);
            RegistrationInfoMessage = errorMessage;
            RegistrationInfoButtonText = jpsonPool1[451];
        }

        /// <summary>
        /// Converts the raw result to a response object and reads the status, current status,
        /// server message and user-info object. Only two status values are handled; any other
        /// status leaves the view as it was.
        /// </summary>
        private void ProcessSigninResponse(string result)
        {
            try
            {
                var rObj = TalvaFenUIStatics.ConvertResultToResponse(result);

                var status = rObj.GetValue<string>(jpsonPool2[466]);
                var rCurrentStatus = rObj.GetValue<string>(jpsonPool2[468]);
                var msgFromServer = rObj.GetValue<string>(jpsonPool1[430]);
                var rUserInfo = ((JToken) rObj).Value<JObject>(jpsonPool1[448]);

                // On failure the raw result is logged at debug level and the current status is
                // mapped to a user message. The first two codes share one message. An unrecognised
                // code is appended to a generic prefix, so code X shows as prefix followed by X.
                if (TalvaFenExtensionMethods.EqualsTest(status, jpsonPool1[431]))
                {
                    Logger.Debug(jpsonPool1[432],
                        new object[] {result});
                    string msgToUser;
                    if (rCurrentStatus.EqualsTest(jpsonPool1[433]) || rCurrentStatus.EqualsTest(jpsonPool1[434]))
                        msgToUser = jpsonPool1[345];
                    else if (rCurrentStatus.EqualsTest(jpsonPool1[435]))
                        msgToUser = jpsonPool1[449];
                    else if (rCurrentStatus.EqualsTest(jpsonPool1[436]))
                        msgToUser = jpsonPool1[450];
                    else if (rCurrentStatus.EqualsTest(jpsonPool1[437]))
                        msgToUser = LanguageResolution.Messages_NetworkHealthSupervisionAOPDisabled;
                    else
                        msgToUser = LanguageResolution.Messages_RegisterMailServerError + rCurrentStatus;

                    ShowAuthErrorMessage(RegistrationOperations.Login, msgToUser);
                }
                else if (TalvaFenExtensionMethods.EqualsTest(status, jpsonPool1[438]))
                {
                    // Success: the server message is formatted into the progress text when it is
                    // non-empty; otherwise a fixed pool message is shown.
                    if (!TalvaFenStatics.IsNullOrEmpty(msgFromServer))
                        ShowAuthProgressMessage(String.Format(jpsonPool1[452], msgFromServer));
                    else
                        ShowAuthProgressMessage(jpsonPool1[439]);

                    // The user info is refreshed only when a UserInfo instance already exists.
                    if (WPFMultiLingualOperations.getReference().UserInfo != null)
                        WPFMultiLingualOperations.getReference().UserInfo.Update(rUserInfo);

                    // Replaces the Progress sub-view just set by ShowAuthProgressMessage with
                    // StartIndexing, while ProgressMessage keeps its text.
                    ShowInAuthSubView(TalvaFenAuthSubViewType.StartIndexing);
                    // A login leaves CurrentOperation as Login, whereas a successful registration
                    // resets it to None.
                    CurrentOperation = RegistrationOperations.Login;
                }
            }
            catch (Exception e)
            {
                // Parse and lookup failures are logged and not rethrown, so the UI stays on
                // whatever sub-view was showing.
                Logger.Error(jpsonPool1[440], e);
            }
        }

        /// <summary>
        /// Same shape as the sign-in handler, but the failure branch returns early and the server
        /// message is read only on success.
        /// </summary>
        private void ProcessRegisterResponse(string result)
        {
            try
            {
                var rObj = TalvaFenUIStatics.ConvertResultToResponse(result);

                var status = rObj.GetValue<string>(jpsonPool2[466]);
                var rCurrentStatus = rObj.GetValue<string>(jpsonPool2[468]);

                if (TalvaFenExtensionMethods.EqualsTest(status, jpsonPool1[431]))
                {
                    Logger.Debug(jpsonPool1[432],
                        new object[] {result});
                    string msgToUser;
                    // Some of these codes also appear in the sign-in map but give
                    // registration-specific messages here. Unknown codes get one fixed message
                    // rather than having the code appended.
                    if (rCurrentStatus.EqualsTest(jpsonPool1[436]))
                        msgToUser = jpsonPool1[453];
                    else if (rCurrentStatus.EqualsTest(jpsonPool1[437]))
                        msgToUser = jpsonPool1[454];
                    else if (rCurrentStatus.EqualsTest(jpsonPool1[435]))
                        msgToUser = jpsonPool1[449];
                    else if (rCurrentStatus.EqualsTest(jpsonPool1[442]))
                        msgToUser = LanguageResolution.Messages_UpdateAvailable;
                    else if (rCurrentStatus.EqualsTest(jpsonPool1[443]))
                        msgToUser = jpsonPool1[455];
                    else if (rCurrentStatus.EqualsTest(jpsonPool1[444]))
                        msgToUser = jpsonPool1[456];
                    else
                        msgToUser = jpsonPool1[457];

                    ShowAuthErrorMessage(RegistrationOperations.Registration, msgToUser);
                    return;
                }

                if (TalvaFenExtensionMethods.EqualsTest(status, jpsonPool1[438]))
                {
                    var rMessageFromServer = rObj.GetValue<string>(jpsonPool1[430]);
                    if (!TalvaFenStatics.IsNullOrEmpty(rMessageFromServer))
                        ShowAuthProgressMessage(
                            String.Format(LanguageResolution.Messages_RegisterSuccessMSGFromServer,
                                rMessageFromServer));
                    else
                        ShowAuthProgressMessage(ContentLibrary.Messages_RegistrationSuccess(LocLib));
                    // As with sign-in, StartIndexing replaces the Progress sub-view after the
                    // message is set.
                    ShowInAuthSubView(TalvaFenAuthSubViewType.StartIndexing);
                    CurrentOperation = RegistrationOperations.None;
                }
            }
            catch (Exception e)
            {
                Logger.Error(jpsonPool1[445], e);
            }
        }

        /// <summary>
        /// Resets CurrentOperation, chooses the revoked or expired text, and then shows it through
        /// the CustomView sub-view.
        /// </summary>
        public void ShowRevokedExpiredMessage(string name, bool isRevoked, string revokedReason)
        {
            CurrentOperation = RegistrationOperations.None;
            if (!TalvaFenStatics.IsNullOrEmpty(name))
            {
                if (isRevoked)
                    StartIndexingContent = LanguageResolution.Messages_RevokedLicenseKey(name);
                else
                    StartIndexingContent = LanguageResolution.Messages_ExpiredLicenseKey(name);
            }
            else if (isRevoked)
            {
                // A null or empty name is passed on as String.Empty, so the message is built
                // without a name.
                StartIndexingContent = LanguageResolution.Messages_RevokedLicenseKey(String.Empty);
            }
            else
            {
                StartIndexingContent = LanguageResolution.Messages_ExpiredLicenseKey(String.Empty);
            }

            ShowInAuthSubView(TalvaFenAuthSubViewType.CustomView);
        }


        /// <summary>
        /// The setter raises a change notification on every assignment, even when the value is
        /// unchanged.
        /// </summary>
        public Visibility GraphVisibility
        {
            get => graphVisibility;
            set
            {
                graphVisibility = value;
                NotifyPropertyChanged(jpsonPool1[446]);
            }
        }

        /// <summary>
        /// SeriesCollection, Formatter, AxisLabels and PeakValue are plain auto-properties; setting
        /// them raises no change notification.
        /// </summary>
        public SeriesCollection SeriesCollection { get; set; }

        public Func<double, string> Formatter { get; set; }

        public string[] AxisLabels { get; set; }

        /// <summary>
        /// Only code inside the assembly can set this; each assignment raises a notification.
        /// </summary>
        public bool IsAxisVisible
        {
            get => isAxisVisible;
            internal set
            {
                isAxisVisible = value;
                NotifyPropertyChanged(jpsonPool1[447]);
            }
        }

        public int PeakValue { get; set; }

        /// <summary>
        /// ShowChartAction(email) runs right away on the calling thread. Only the delegate it
        /// returns is queued on the dispatcher at Normal priority. The method returns true without
        /// waiting for the queued work.
        /// </summary>
        internal bool ShowChart(string email)
        {
            var operation = WPFMultiLingualOperations.getReference().wpfMultiLingualOperation.Dispatcher
                .BeginInvoke(DispatcherPriority.Normal, new Action(ShowChartAction(email)));
            return true;
        }

        /// <summary>
        /// Each command property builds a new RelayCommand every time it is read.
        /// </summary>
        public ICommand AfterAddEmailCommand => new RelayCommand(OnAfterAddEmail);

        public ICommand EditProfileCommand => new RelayCommand(OnEditProfile);

        /// <summary>
        /// Shows a dialog with only an OK button.
        /// </summary>
        public ICommand ChangeOutlookSyncModeCommand => new RelayCommand(x =>
        {
            var result = ModernDialog.ShowMessage(LanguageResolution.Messages_ChangeOutlookSyncMode,
                jpsonPool1[458], MessageBoxButton.OK);
        });

        public ICommand IntegrationsCommand => new RelayCommand(x =>
            CompactApplicationViewModel.Instance.ShowSubView(TalvaFenSubViewType.Integrations));

        public ICommand GotoStoreCommand => new RelayCommand(x =>
            CompactApplicationViewModel.Instance.GotoStore());

        public ICommand SelectFoldersToIndexCommand => new RelayCommand(x =>
            CompactApplicationViewModel.Instance.SelectFoldersToIndex());

        public ICommand OpenObjectCommand => new RelayCommand(ExecuteOpenItem);

        public ICommand GotoToPreviousContactCommand => new RelayCommand(ExecuteGoBackContacts);

        /// <summary>
        /// The stack is cleared before the change notification so the go-back button visibility is
        /// recalculated from an empty stack; the main sub-view is shown last.
        /// </summary>
        public ICommand CloseContactsCommand => new RelayCommand(x =>
        {
            contactsViewStack.Clear();
            OnPropertyChanged("ContactsGoBackButtonVisibility");
            CompactApplicationViewModel.Instance.ShowSubView(TalvaFenSubViewType.Main);
        });

        public ICommand ShowMessagesCommand => new RelayCommand(x =>
            CompactApplicationViewModel.Instance.ShowMessages());

        public ICommand ShowContactsCommand => new RelayCommand(ExecuteShowContacts);

        /// <summary>
        /// Pushes the heading and its contact list as one pair, so a later pop gets both back
        /// together.
        /// </summary>
        private void AddToContactsViewStack(string heading, ObservableCollection<ContactItem> contactsList)
        {
            contactsViewStack.Push(new KeyValuePair<string, ObservableCollection<ContactItem>>(heading, contactsList));
        }

        /// <summary>
        /// Starts a process with a pool string as its target.
        /// </summary>
        public ICommand GotoWebsiteCommand => new RelayCommand(x =>
        {
            var process = Process.Start(jpsonPool1[459]);
        });

        public ICommand SettingsCommand => new RelayCommand(x =>
            CompactApplicationViewModel.Instance.ShowSubView(TalvaFenSubViewType.Settings));

        /// <summary>
        /// Any exception from creating or showing the About dialog is logged and not rethrown.
        /// </summary>
        public ICommand AboutCommand => new RelayCommand(x =>
        {
            try
            {
                AboutDialog.GetInstance().Show(WPFMultiLingualOperations.getReference().LanguageId);
            }
            catch (Exception e)
            {
                Logger.Error(jpsonPool1[460], e);
            }
        });

        public ICommand PurchaseCommand => new RelayCommand(x =>
        {
            // Opens the buy-now URL from ClientInfo through Process.Start.
            var process = Process.Start(CompactApplicationViewModel.ClientInfo.PRODUCT_BUYNOW_URL);
        });

        public ICommand PurchaseOrApplyLicenseCommand => new RelayCommand(OnPurchaseOrApplyLicense);

        public ICommand PurchaseMoreLicensesCommand => new RelayCommand(x =>
            CompactApplicationViewModel.Instance.PurchaseMoreLicenses());

        public ICommand ExpandViewCommand => new RelayCommand(OnExpandView);

        public ICommand ReIndexMailsCommand => new RelayCommand(x =>
            CompactApplicationViewModel.Instance.ReIndexMails());

        public ICommand StartIndexingCommand => new RelayCommand(OnStartIndexing);

        public ICommand SkipToMainWindowCommand => new RelayCommand(OnSkipToMainWindow);

        public ICommand ShowConfigureEmailWindowCommand => new RelayCommand(x =>
            CompactApplicationViewModel.Instance.ShowView(TalvaFenViewType.ConfigureEmail));

        public ICommand OpenAttachmentCommand => new RelayCommand(OpenAttachment);

        public ICommand OpenMailCommand => new RelayCommand(ExecuteOpenItem);

        public ICommand TellUserOfRankCommand => new RelayCommand(OnTellUserOfRank);

        /// <summary>
        /// Ignores the command parameter and sends using the rank-mail recipient, subject and body
        /// values held when the command runs.
        /// </summary>
        public ICommand SendRankMailCommand => new RelayCommand(parameter =>
            SendRankMail(rankMailRecipient, rankMailSubject, RankMailBody));
    }
}
