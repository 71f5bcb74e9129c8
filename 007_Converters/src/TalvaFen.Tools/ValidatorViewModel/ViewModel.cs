/*
 * Backs a WPF diagnostics and repair window as a single shared view model whose ICommand
 * properties each build a new RelayCommand on every read. Most commands ask for confirmation in a
 * MessageBox, call FeatureManager, RegistryOperations or OperationHelper, report the outcome in
 * another MessageBox, and log any exception instead of rethrowing it. A StringBuilder trace is
 * built by Debug, ReverseDebug and ResetLogging and exposed through OutlookCommentary with change
 * notifications. GenerateLogsEmailSupport chains the Outlook test, a silent MAPI check, six web
 * probes and a log summary in that order, under a wait cursor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using EvneZa.InstallHelpers;
using TalvaFen.Logging;
using TalvaFen.Tools.Components;
using TalvaFen.Tools.Objects;
using Microsoft.Win32;
using Newtonsoft.Json;
using FirstFloor.ModernUI.Windows.Controls;

namespace TalvaFen.Tools.ValidatorViewModel
{
    /// <summary>
    /// Sealed singleton: the private constructor plus the static readonly field mean every caller
    /// (Instance, GetInstance, and the helpers handed the instance) shares one object and therefore
    /// one trace buffer and one set of flags.
    /// </summary>
    public sealed class ViewModel : INotifyPropertyChanged
    {
        #region Singleton implementation

        /// <summary>
        /// Kept private so no second view model can exist; the only instance is built by the static
        /// field initializer below.
        /// </summary>
        private ViewModel()
        {
        }

        #region fields

        /// <summary>
        /// Created when the type is first used; constructing it runs the instance field
        /// initializers, so FeatureManager is queried at that moment for the two flags below.
        /// </summary>
        private static readonly ViewModel instance = new ViewModel();

        /// <summary>
        /// Backing delegate for the hand-written PropertyChanged accessors; it is read and replaced
        /// only through Interlocked.CompareExchange and a local copy.
        /// </summary>
        private PropertyChangedEventHandler propertyChanged;

        /// <summary>
        /// Trace text shown in the window: Debug appends to it, ReverseDebug inserts at the front,
        /// and ResetLogging empties it, and each of them raises the OutlookCommentary notification.
        /// </summary>
        private StringBuilder commentary = new StringBuilder();

        /// <summary>
        /// Captured once when the singleton is constructed and not re-queried later; afterwards it
        /// only changes through the IsAccelerationEnabled setter, and ToggleAcceleration sends the
        /// current value to FeatureManager.
        /// </summary>
        private bool isAccelerationEnabled = FeatureManager.Instance.IsAccelerationEnabled();

        /// <summary>
        /// Like the acceleration flag, read once at construction; SetCrashDumpReportingCommand
        /// passes whatever value the setter last stored.
        /// </summary>
        private bool isCrashDumpReportingEnabled = FeatureManager.Instance.IsCrashDumpReportingEnabled();

        private Cursor _windowCursor = Cursors.Arrow;

        #endregion

        #region Common properties & commands

        /// <summary>
        /// The parameter is expected to be a ComboBoxItem; any other type is ignored by the
        /// as-cast, and text equal to neither channel constant does nothing.
        /// </summary>
        public ICommand TalvaFenVisibilityCommand
        {
            get
            {
                return new RelayCommand(x =>
                {
                    var target = x as ComboBoxItem;

                    if (target != null)
                    {
                        var setting = (target.Content.ToString());
                        // The selected item's text is compared with the same constants that
                        // GetTalvaFenVisibility returns, so the chosen entry determines which
                        // external command runs.
                        if (setting == Channels.VALIDATOR_TALVAFEN_UNINSTALLED)
                            ActionHelper.launchApplication("cmd.exe",
                                "/c start /wait inbox.exe --uninstall");
                        else if (setting == Channels.VALIDATOR_TALVAFEN_INSTALLED)
                        {
                            // taskkill /F forcibly ends every process whose image name is
                            // inbox.exe; "/c start /wait" in the other branch makes cmd wait until
                            // inbox.exe exits before closing.
                            ActionHelper.launchApplication("cmd.exe", "/c taskkill /im inbox.exe /F");
                        }
                    }
                });

            }
        }

        public ICommand ResetTalvaFenCommand
        {
            get
            {
                return new RelayCommand(x =>
                {
                    // On systems where this check fails, the command returns before any dialog is
                    // shown.
                    if (false == OSHelper.IsWin7OrHigher()) return;
                    // Any answer other than Yes cancels the reset.
                    if (MessageBox.Show(Channels.VALIDATOR_RESET_TALVAFEN_CONFIRMATION,
                        Channels.VALIDATOR_INFORMATION, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                        return;

                    try
                    {
                        // A success box appears only when ResetTalvaFen returns true; a false
                        // result shows nothing, and an exception is only logged.
                        if (FeatureManager.Instance.ResetTalvaFen())
                        {
                            MessageBoxResult result = MessageBox.Show(Channels.VALIDATOR_RESET_TALVAFEN_SUCCESS,
                                string.Empty, MessageBoxButton.OK);
                        }
                    }
                    catch (Exception ex)
                    {
                        LoggingHelper.Instance.LogException(
                            Channels.VALIDATOR_RESET_TALVAFEN_DATA_FILE_EXCEPTION, ex);
                    }
                });

            }
        }

        public ICommand TestOutlookCommand
        {
            get
            {
                return new RelayCommand((x) =>
                {
                    // Hands the shared singleton to the helper, the same instance
                    // GenerateLogsEmailSupport passes in its first step.
                    OutlookHelper.TestOutlook(ViewModel.GetInstance()); //1.0.8
                });
            }
        }

        public ICommand CopyTextCommand
        {
            get
            {
                return new RelayCommand(x =>
                {
                    try
                    {
                        // The command parameter is the text to copy; a non-string, null or empty
                        // parameter leaves the clipboard untouched.
                        var text = x as string;

                        if (!string.IsNullOrEmpty(text))
                        {
                            // Clipboard.SetText can throw when another process holds the
                            // clipboard; the empty catch below discards that failure without
                            // logging it.
                            Clipboard.SetText(text);
                        }
                    }
                    catch
                    {
                    }
                });
            }
        }

        public ICommand RemoveAssembliesCommand
        {
            get
            {
                return new RelayCommand(x =>
                {
                    try
                    {
                        // All three removal commands run only after
                        // OperationHelper.IsOperationUrlAvailable returns true; otherwise they
                        // show the assemblies URL-not-found message and make no changes.
                        if (OperationHelper.IsOperationUrlAvailable())
                        {
                            MessageBoxResult result =
                                MessageBox.Show(Channels.VALIDATOR_REMOVE_ASSEMBLIES_CONFIRMATION, Channels.VALIDATOR_INFORMATION,
                                    MessageBoxButton.YesNo);

                            if (result != MessageBoxResult.Yes) return;
                            // ViewModel.Instance is this same object; OperationsBlockVisibility is
                            // a plain auto-property that raises no PropertyChanged, so this
                            // assignment does not notify bound views.
                            ViewModel.Instance.OperationsBlockVisibility = Visibility.Visible;
                            FeatureManager.Instance.UnregisterAssemblies();
                        }
                        else
                        {
                            MessageBoxResult result = MessageBox.Show(Channels.VALIDATOR_REMOVE_ASSEMBLIES_URL_NOT_FOUND,
                                    string.Empty, MessageBoxButton.OK);
                        }
                    }
                    catch (Exception ex)
                    {
                        LoggingHelper.Instance.LogException(
                            Channels.VALIDATOR_CLICK_EVENT_FAILED, ex);
                    }
                });
            }
        }

        public ICommand RemoveInstallerEntriesCommand
        {
            get
            {
                return new RelayCommand(x =>
                {
                    try
                    {
                        // Same guard and confirmation pattern as RemoveAssembliesCommand, but the
                        // result of RemoveInstallerEntries picks between a success and a failure
                        // message.
                        if (OperationHelper.IsOperationUrlAvailable() == true)
                        {
                            MessageBoxResult result =
                                MessageBox.Show(Channels.VALIDATOR_REMOVE_INSTALLER_CONFIRMATION,
                                    Channels.VALIDATOR_INFORMATION, MessageBoxButton.YesNo);

                            if (result != MessageBoxResult.Yes) return;

                            // The boolean from FeatureManager decides which message box is shown;
                            // an exception skips both and is logged with the installer-specific
                            // channel.
                            if (FeatureManager.Instance.RemoveInstallerEntries() == true)
                            {
                                MessageBoxResult msgBoxResult = MessageBox.Show(
                                    Channels.VALIDATOR_REMOVE_INSTALLER_SUCCESS,
                                    string.Empty, MessageBoxButton.OK);
                            }
                            else
                            {
                                MessageBoxResult msgBoxResult = MessageBox.Show(
                                    Channels.VALIDATOR_REMOVE_INSTALLER_FAIL,
                                    string.Empty, MessageBoxButton.OK);
                            }
                        }
                        else
                        {
                            // Reuses the assemblies URL-not-found text, so the user sees one
                            // message for every removal command when the operation URL is
                            // unavailable.
                            MessageBoxResult result = MessageBox.Show(Channels.VALIDATOR_REMOVE_ASSEMBLIES_URL_NOT_FOUND,
                                    string.Empty, MessageBoxButton.OK);
                        }
                    }
                    catch (Exception ex)
                    {
                        LoggingHelper.Instance.LogException(
                            Channels.VALIDATOR_REMOVE_INSTALLER_EXCEPTION, ex);
                    }
                });

            }
        }

        public ICommand RemoveTalvaFenRegistriesCommand
        {
            get
            {
                return new RelayCommand(x =>
                {
                    try
                    {
                        // Mirrors RemoveInstallerEntriesCommand for registry cleanup; exceptions
                        // are logged under the generic click-failure channel.
                        if (OperationHelper.IsOperationUrlAvailable() == true)
                        {
                            MessageBoxResult result =
                                MessageBox.Show(Channels.VALIDATOR_REMOVE_REGISTRY_CONFIRMATION,
                                    Channels.VALIDATOR_INFORMATION, MessageBoxButton.YesNo);

                            if (result != MessageBoxResult.Yes) return;

                            if (FeatureManager.Instance.RemoveTalvaFenRegistries() == true)
                            {
                                MessageBoxResult msgBoxResult = MessageBox.Show(
                                    Channels.VALIDATOR_REMOVE_REGISTRY_SUCCESS,
                                    string.Empty, MessageBoxButton.OK);
                            }
                            else
                            {
                                MessageBoxResult msgBoxResult = MessageBox.Show(Channels.VALIDATOR_REMOVE_REGISTRY_FAIL,
                                    string.Empty, MessageBoxButton.OK);
                            }
                        }
                        else
                        {
                            MessageBoxResult result = MessageBox.Show(Channels.VALIDATOR_REMOVE_ASSEMBLIES_URL_NOT_FOUND,
                                    string.Empty, MessageBoxButton.OK);
                        }
                    }
                    catch (Exception ex)
                    {
                        LoggingHelper.Instance.LogException(
                            Channels.VALIDATOR_CLICK_EVENT_FAILED, ex);
                    }
                });
            }
        }

        public ICommand DisableAccelerationCommand
        {
            get
            {
                // Despite the command's name, this routes to ToggleAcceleration, which sends the
                // current IsAccelerationEnabled value to FeatureManager rather than always
                // disabling acceleration.
                return new RelayCommand(ToggleAcceleration);
            }
        }

        public ICommand CheckCleanMAPIEntriesCommand
        {
            get
            {
                // Runs the MAPI check with dialogs enabled; GenerateLogsEmailSupport runs the same
                // check silently.
                return new RelayCommand(CheckCleanMapiEntries);
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Test connection to web.
        /// </summary>
        private void TestInternetConnection()
        {
            // Runs six sequential probes: the three URLs first with the default arguments (custom
            // user agent, HTTP/1.1), then the same three with the default user agent and HTTP/1.0.
            // FetchWebURL catches its own exceptions, so one failed probe does not stop the
            // others.
            LoggingHelper.Instance.Log(Channels.VALIDATOR_TEST_WEB_URLS_NOTIFICATION);

            ViewModel.GetInstance().FetchWebURL(Channels.HTTP_WWW_GOOGLE_COM);

            ViewModel.GetInstance().FetchWebURL(Channels.HTTPS_WWW_GOOGLE_COM_HTTPS_URL);

            ViewModel.GetInstance().FetchWebURL(Channels.HTTPS_WWW_GOOGLE_COM_VERSION_A);

            ViewModel.GetInstance().FetchWebURL(Channels.HTTP_WWW_GOOGLE_COM, false, true);

            ViewModel.GetInstance().FetchWebURL(Channels.HTTPS_WWW_GOOGLE_COM_HTTPS_URL, false, true);

            ViewModel.GetInstance().FetchWebURL(Channels.HTTPS_WWW_GOOGLE_COM_VERSION_A, false, true);

            LoggingHelper.Instance.Log(Channels.VALIDATOR_TEST_WEB_URLS_COMPLETED);
        }

        /// <summary>
        /// Logs one complete GET round trip: the request settings, status code, request and
        /// response headers, content type, length and the full body. Any failure, including an
        /// InvalidCastException for a URL that does not produce an HttpWebRequest, goes to the
        /// outer catch.
        /// </summary>
        private void FetchWebURL(string url, bool useFakeUserAgent = true, bool useVersionA = false)
        {
            LoggingHelper.Instance.Log(Channels.VALIDATOR_NOTIFY_WEB_URL_FETCH, url);
            LoggingHelper.Instance.Log(Channels.VALIDATOR_NOTIFY_USER_AGENT_TYPE, useFakeUserAgent ? Channels.VALIDATOR_NOTIFY_USER_AGENT_TYPE_NEW_ONE : Channels.VALIDATOR_NOTIFY_USER_AGENT_TYPE_DEFAULT );
            LoggingHelper.Instance.Log(Channels.VALIDATOR_NOTIFY_PROTOCOL_VERSION, useVersionA == true ? Channels.VALIDATOR_NOTIFY_PROTOCOL_VERSION_A : Channels.VALIDATOR_NOTIFY_PROTOCOL_VERSION_AUTO);

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                // With keep-alive off, the connection is closed after the response, so each probe
                // opens a fresh connection instead of reusing one from an earlier probe.
                request.KeepAlive = false;

                // When a proxy is configured, the logged-on user's credentials are attached so an
                // authenticating proxy does not block the probe.
                if (request.Proxy != null)
                {
                    request.Proxy.Credentials = CredentialCache.DefaultCredentials;
                }

                // Expect100Continue is a ServicePoint setting, so it applies to every request to
                // the same host and port, not only to this one.
                request.ServicePoint.Expect100Continue = true;
                
                if (useFakeUserAgent)
                    request.UserAgent = Channels.VALIDATOR_REQUEST_USER_AGENT_VALUE;

                request.Accept = Channels.VALIDATOR_REQUEST_ACCEPT_VALUE;

                // The timeout is 2 * 1000 = 2000 ms; it limits GetResponse, so the six probes in
                // TestInternetConnection wait at most about 12 seconds in total for responses.
                request.Timeout = 2*1000;

                request.AllowAutoRedirect = true; // 1.0.8

                request.UseDefaultCredentials = true;

                request.Method = Channels.HTTP_PROTOCOL_GET;

                try
                {
                    // Setting ProtocolVersion is wrapped separately so that a failure is logged
                    // and the request still goes out with its default version instead of being
                    // abandoned.
                    if (useVersionA == true)
                        request.ProtocolVersion = HttpVersion.Version10;
                    else
                        request.ProtocolVersion = HttpVersion.Version11; 
                }
                catch(Exception ex)
                {
                    LoggingHelper.Instance.LogException("URL:TaskFactoryFail", ex);
                }

                // HttpWebRequest.GetResponse throws a WebException for error statuses such as 404
                // or 500, so only successful responses reach the logging inside this block.
                using (WebResponse response = request.GetResponse())
                {

                LoggingHelper.Instance.Log(Channels.VALIDATOR_NOTIFY_WEB_URL_RESPONSE, ((HttpWebResponse)response).StatusCode);
                
                // The request headers are read after the response arrives, so they include the
                // headers generated from properties such as UserAgent and Accept.
                DumpHeaders(Channels.MAIN_OPERATIONS_WEB_REQUEST_HEADERS,
                    request.Headers);

                DumpHeaders(Channels.MAIN_OPERATIONS_WEB_RESPONSE_HEADERS,
                   response.Headers);

                LoggingHelper.Instance.Log(Channels.VALIDATOR_NOTIFY_WEB_URL_CONTENT_TYPE, response.ContentType);
                // HttpWebResponse reports -1 when the server sent no Content-Length header.
                LoggingHelper.Instance.Log(Channels.VALIDATOR_NOTIFY_WEB_URL_CONTENT_LENGTH, response.ContentLength);

                using (TextReader reader = new StreamReader(response.GetResponseStream()))
                {
                    // The whole body is read into memory and logged in one entry, so a large page
                    // produces a large log entry.
                    string content = reader.ReadToEnd();
                    LoggingHelper.Instance.Log(Channels.VALIDATOR_NOTIFY_WEB_URL_CONTENT, content);
                }
                }
            }
            catch(Exception ex)
            {
                LoggingHelper.Instance.LogException(Channels.VALIDATOR_TEST_CONNECTION_ERROR, ex);
                // For protocol errors the WebException still carries the server's response;
                // closing it releases the underlying connection.
                WebException webEx = ex as WebException;
                if (webEx != null && webEx.Response != null)
                    webEx.Response.Close();
            }
        }

        /// <summary>
        /// Dumps headers to log.
        /// </summary>
        /// <param name="headerText"></param>
        /// <param name="headers"></param>
        private void DumpHeaders(string headerText, WebHeaderCollection headers)
        {
            // A null or empty collection logs nothing at all, not even the title line.
            if (headers != null)
            {
                if (headers.Count > 0)
                {
                    LoggingHelper.Instance.Log(Channels.VALIDATOR_DUMP_HEADERS_TITLE, headerText);

                    for (int i = 0; i < headers.Count; i++)
                    {
                        // Walks the collection by index, logging each key with its value, for
                        // example one line for Content-Type and its value.
                        LoggingHelper.Instance.Log(Channels.VALIDATOR_DUMP_HEADERS,
                            headers.GetKey(i), headers.Get(i));
                    }
                }
            }
        }

        /// <summary>
        /// Validates the MAPI registry values for the client.
        /// </summary>
        /// <param name="showDialog">if true, show dialogs to the user; otherwise the result is only logged.
        /// </param>
        private void CheckMapiEntries(bool showDialog)
        {
            //Step1: Check.
            try
            {
                // The pass/fail outcome is always logged; showDialog only decides whether the user
                // also sees a message box.
                LoggingHelper.Instance.Log(Channels.VALIDATOR_CLEAN_CHECK_MAPI);

                // False means the MAPI check did not pass; true means the entries are valid.
                bool retvalue = RegistryOperations.ValidateMapiEntries();

                LoggingHelper.Instance.Log(Channels.VALIDATOR_CLEAN_CHECK_RESULT,
                    retvalue ? Channels.VALIDATOR_CLEAN_CHECK_PASSED : Channels.VALIDATOR_CLEAN_CHECK_NOT_PASSED);
                    
                // The failure and success branches show different message and caption constants,
                // and both are skipped when showDialog is false.
                if (retvalue == false)
                {
                    if (showDialog == true)
                    {
                        MessageBoxResult messageBoxResult =
                            MessageBox.Show(Channels.VALIDATOR_CLEAN_CHECK_MAPI_FAIL,
                                Channels.VALIDATOR_NEED_MAPI,
                                MessageBoxButton.OK);
                    }
                }
                else
                {
                    if (showDialog == true)
                    {
                        MessageBoxResult messageBoxResult =
                            MessageBox.Show(Channels.VALIDATOR_CLEAN_CHECK_MAPI_SUCCESS,
                                Channels.VALIDATOR_RESET_MAPI,
                                MessageBoxButton.OK);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is only logged; no dialog is shown even when showDialog is true.
                LoggingHelper.Instance.LogException(
                    Channels.VALIDATOR_CLEAN_CHECK_FAILED, ex);
            }
        }

        /// <summary>
        /// Following command generates total logs,
        /// so that they can be included in the email - the user mails us.
        /// </summary>
        public ICommand GenerateLogsEmailSupportCommand //1.0.8
        {
            // Each read builds a new RelayCommand wrapping GenerateLogsEmailSupport.
            get
            {
                return new RelayCommand(GenerateLogsEmailSupport);
            }
        }

        public ICommand EnableDisablePluginsCommand
        {
            get
            {
                // Toggles plugins from stored settings: if a valid plugin list with at least one
                // entry is stored, the user is offered to enable those plugins; in every other
                // case the command falls through to DisablePlugins.
                return new RelayCommand(x =>
                {
                    try
                    {
                        LoggingHelper.Instance.Log(Channels.VALIDATOR_PLUGINS_TOGGLE_STARTED);

                        Settings settings = Settings.GetInstance();

                            // The value read from the plugins-data key is the encoded form; it is
                            // validated and decoded before any JSON is parsed.
                            string pluginContent = settings.GetValue(Channels.VALIDATOR_CACHE_KEY_PLUGINS_DATA);

                            try
                            {
                                // Invalid data skips the enable branch and continues to the
                                // disable path below.
                                if (PluginInfo.IsValidPluginData(pluginContent) == true)
                                {
                                    int pluginsToEnable = 0;

                                    string pluginData = PluginInfo.DecodePluginData(pluginContent);

                                    // A JSON null gives a null array and an empty array gives zero
                                    // entries; both leave pluginsToEnable at 0 and lead to the
                                    // disable path.
                                    TalvaFen.Tools.Objects.PluginEntry[] enablePlugins = Newtonsoft.Json.JsonConvert.DeserializeObject<TalvaFen.Tools.Objects.PluginEntry[]>(pluginData);

                                    if (null != enablePlugins)
                                    {
                                        pluginsToEnable = enablePlugins.Length;
                                    }

                                    // Example: stored data that decodes to three entries shows a
                                    // confirmation with 3; the completion box later shows
                                    // pluginsEnabled as returned by FeatureManager, which may
                                    // differ from 3.
                                    if (pluginsToEnable > 0)
                                    {
                                        MessageBoxResult messageBoxResult = MessageBox.Show(String.Format(Channels.VALIDATOR_ENABLE_PLUGINS_CONFIRMATION, pluginsToEnable), Channels.VALIDATOR_ENABLE_PLUGINS_TITLE, MessageBoxButton.YesNo);

                                        // Answering No leaves the plugins unchanged and skips the
                                        // disable path as well.
                                        if (messageBoxResult == MessageBoxResult.No)
                                        {
                                            return;
                                        }

                                        int pluginsEnabled = 0;

                                        // When EnablePlugins returns false the command returns
                                        // silently at the return below, with no message and no
                                        // disabling.
                                        if (FeatureManager.Instance.EnablePlugins(enablePlugins, out pluginsEnabled) == true)
                                        {
                                            LoggingHelper.Instance.Log(Channels.VALIDATOR_ENABLE_PLUGINS_ENABLED);

                                            LoggingHelper.Instance.Log(pluginData);
                                            LoggingHelper.Instance.Log(Channels.VALIDATOR_PLUGINS_DATA_STORING, pluginContent); //log content

                                            // The original encoded content, not the decoded JSON,
                                            // is what gets saved as the enabled set.
                                            PluginInfo.SaveEnabledPlugins(pluginContent);

                                            //notify user
                                            MessageBoxResult messageBoxResult2 = MessageBox.Show(String.Format(Channels.VALIDATOR_ENABLE_PLUGINS_COMPLETED, pluginsEnabled), Channels.VALIDATOR_PLUGINS_TITLE, MessageBoxButton.OK);

                                        }

                                        return;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Errors while validating, decoding, parsing or enabling are
                                // logged and end the command here, so the disable path does not
                                // run.
                                LoggingHelper.Instance.LogException(Channels.VALIDATOR_TOGGLE_PLUGINS_EXCEPTION, ex);
                                return;
                            }

                        int totalUninstalled;

                        // Reached only when there was no usable plugin list to enable; the number
                        // of plugins removed comes back through the out parameter and is shown to
                        // the user.
                        FeatureManager.Instance.DisablePlugins(out totalUninstalled);

                        MessageBoxResult disabledResult = MessageBox.Show(String.Format(Channels.VALIDATOR_DISABLE_PLUGINS_COMPLETED, totalUninstalled), Channels.VALIDATOR_PLUGINS_TITLE, MessageBoxButton.OK);
                    }
                    catch (Exception ex)
                    {
                        LoggingHelper.Instance.LogException(Channels.VALIDATOR_TOGGLE_PLUGINS_EXCEPTION, ex);
                    }
                }); 
            }
        }

        public ICommand SetCrashDumpReportingCommand
        {
            get
            {
                return new RelayCommand((x) =>
                {
                    try
                    {
                        // Passes the flag as last stored through its setter; the setter raises no
                        // notification, so this command is what applies the setting.
                        LoggingHelper.Instance.Log(Channels.VALIDATOR_CRASH_DISPLAY_SETTING_CHANGE, this.IsCrashDumpReportingEnabled);
                        FeatureManager.Instance.SetCrashDumpReporting(this.IsCrashDumpReportingEnabled);
                    }
                    catch (Exception ex)
                    {
                        LoggingHelper.Instance.LogException(Channels.VALIDATOR_CRASH_DISPLAY_SETTING_CHANGE_FAIL, ex);
                    }
                });
            }
        }

        public ICommand OpenCrashDumpFolderCommand
        {
            get
            {
                return new RelayCommand((x) =>
                {
                    //open folder
                    try
                    {
                        // Exceptions from opening the folder are logged and not shown to the user.
                        FeatureManager.Instance.OpenCrashDumpFolder();
                    }
                    catch (Exception ex)
                    {
                        LoggingHelper.Instance.LogException(Channels.VALIDATOR_CRASH_DISPLAY_OPEN_FAIL, ex);
                    }
                });
            }
        }
        
        #endregion

        #region properties

        /// <summary>
        /// Instance and GetInstance return the same object; both forms are used in this class.
        /// </summary>
        public static ViewModel Instance
        {
            get
            {
                return ViewModel.instance;
            }
        }

        public static ViewModel GetInstance()
        {
            return ViewModel.instance;
        }

        public string AppTitle
        {
            get
            {
                // Shows the four-part version of the executing assembly rather than a fixed name.
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public string GetTalvaFenVisibility
        {
            get
            {
                // Re-evaluated on every read; no change notification is raised when the installed
                // state changes.
                if (true == Computer.IsTalvaFenInstalled)
                {
                    return Channels.VALIDATOR_TALVAFEN_INSTALLED;
                }
                else
                {
                    return Channels.VALIDATOR_TALVAFEN_UNINSTALLED;
                }
            }
        }

        /// <summary>
        /// Gets log.
        /// </summary>
        public string OutlookCommentary
        {
            get
            {
                // Builds a new string from the whole trace on every read, which happens after each
                // notification raised by Debug, ReverseDebug or ResetLogging.
                return commentary.ToString();
            }
        }
        
        #endregion

        #region internal methods

        /// <summary>
        /// debug but on the UI.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="args"></param>
        internal void Debug(string message, params object[] args)
        {            
            // The message is a composite format string filled by args, both in the log and in the
            // trace; literal braces in the message must be doubled or AppendFormat throws
            // FormatException.
            LoggingHelper.Instance.Log(message, args);

            commentary.AppendFormat(message, args);
            commentary.AppendLine();

            // The notification makes bound views reread the full trace; the buffer keeps growing
            // until ResetLogging empties it.
            RaisePropertyChanged(Channels.VALIDATOR_PROPERTY_OUTLOOK_COMMENTARY);
        }

        /// <summary>
        /// Prepend text to UI trace area.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="args"></param>
        internal void ReverseDebug(string message, params object[] args)
        {
            // Logged in the same way as Debug, but the entry is placed at the top of the trace so
            // the newest text appears first.
            LoggingHelper.Instance.Log(message, args);

            // The entry is formatted into a separate builder first, because StringBuilder offers
            // Insert for a plain string but not a formatted insert.
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(message, args);
            sb.AppendLine();

            // Inserting at index 0 shifts the whole existing buffer, so the cost grows with the
            // size of the trace.
            commentary.Insert(0, sb.ToString());

            RaisePropertyChanged(Channels.VALIDATOR_PROPERTY_OUTLOOK_COMMENTARY);
        }

        /// <summary>
        /// Clears the UI trace area.
        /// </summary>
        internal void ResetLogging()
        {
            // Removing the full length leaves an empty buffer.
            commentary.Remove(0, commentary.Length);

            RaisePropertyChanged(Channels.VALIDATOR_PROPERTY_OUTLOOK_COMMENTARY);
        }

        #endregion
        #region dependency properties

        public Cursor WindowCursor
        {
            get
            {
                return _windowCursor;
            }

            // The internal setter raises a notification so the window cursor updates;
            // GenerateLogsEmailSupport switches it to Wait and back to Arrow.
            internal set
            {
                _windowCursor = value;
                RaisePropertyChanged(Channels.VALIDATOR_PROPERTY_WINDOW_CURSOR);
            }
        }

        public bool IsAccelerationEnabled
        {
            get
            {
                return isAccelerationEnabled;
            }
            set
            {
                // ToggleAcceleration reads this value when the command runs.
                isAccelerationEnabled = value;
                //no need to call property notification - that would be redundant..
            }
        }

        public bool IsCrashDumpReportingEnabled
        {
            get
            {
                return isCrashDumpReportingEnabled;
            }
            set
            {
                // Stored only; SetCrashDumpReportingCommand is what passes the value to
                // FeatureManager.
                isCrashDumpReportingEnabled = value;
            }
        }

        #endregion
        #region event handling

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Lock-free add: combine the handler with the current list and publish the result
                // only if the field is still the list that was read; if another thread changed it
                // in the meantime, CompareExchange returns the newer list and the loop retries
                // with it.
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler previous;

                do
                {
                    previous = handler;
                    var combine = (PropertyChangedEventHandler)Delegate.Combine(previous, value);
                    handler = Interlocked.CompareExchange(ref this.propertyChanged, combine, previous);
                }
                while ((object)handler != (object)previous);
            }

            remove
            {
                // Same retry loop as add; removing a handler that was never added leaves the list
                // unchanged.
                PropertyChangedEventHandler handler = this.propertyChanged;
                PropertyChangedEventHandler previous;

                do
                {
                    previous = handler;
                    var removal = (PropertyChangedEventHandler)Delegate.Remove(previous, value);
                    handler = Interlocked.CompareExchange(ref this.propertyChanged, removal, previous);
                }
                while ((object)handler != (object)previous);
            }
        }

        private void RaisePropertyChanged(string name)
        {
            // The field is copied to a local so a concurrent remove cannot set it to null between
            // the null check and the call; handlers run on the caller's thread.
            PropertyChangedEventHandler handler = this.propertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Defaults to Visibility.Visible, the enum's zero value, and raises no change
        /// notification.
        /// </summary>
        public Visibility OperationsBlockVisibility { get; set; }

        #endregion

        #endregion

        #region Commands

        private void ToggleAcceleration(object x)
        {
            try
            {
                // The result of SetAcceleration picks the success or failure text; an exception is
                // logged and no message box is shown.
                if (FeatureManager.Instance.SetAcceleration(this.IsAccelerationEnabled))
                {
                    MessageBoxResult result = MessageBox.Show(Channels.VALIDATOR_DISABLE_ACCELERATION_SUCCESS, string.Empty
                        , MessageBoxButton.OK);
                }
                else
                {
                    MessageBoxResult result = MessageBox.Show(Channels.VALIDATOR_DISABLE_ACCELERATION_FAIL,
                        string.Empty
                        , MessageBoxButton.OK);
                }
            }
            catch (Exception ex)
            {
                LoggingHelper.Instance.LogException(Channels.VALIDATOR_CLICK_EVENT_FAILED,
                    ex);
            }
      }

      private void CheckCleanMapiEntries(object x)
      {
          // Dialogs are shown because the user started this check directly.
          CheckMapiEntries(true);
      }

      private void GenerateLogsEmailSupport(object x)
      {
          // The wait cursor is set through the property so the view is notified; the finally block
          // restores Arrow even when a step throws, but with no catch here that exception then
          // propagates to the command's caller.
          try
          {
              //Step1: Before anything.
              this.WindowCursor = Cursors.Wait;

              // Steps run in order on the calling thread: Outlook test, MAPI check with dialogs
              // off, six web probes, then CreateLogsSummary last, after the other steps have
              // written their entries. The MAPI check and each probe catch their own exceptions,
              // so a failure there does not skip later steps.
              OutlookHelper.TestOutlook(ViewModel.GetInstance());

              //Step2: Check if MAPI fine
              this.CheckMapiEntries(false);

              //Step3: Ensure connection.
              this.TestInternetConnection();

              //Step4: Log all details.
              FeatureManager.Instance.CreateLogsSummary();
          }
          finally
          {
              // Resets the cursor on the same singleton, because GetInstance returns this object.
              ViewModel.GetInstance().WindowCursor = Cursors.Arrow;
          }
      }

        #endregion
    }
}
