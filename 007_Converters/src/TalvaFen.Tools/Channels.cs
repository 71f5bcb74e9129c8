namespace TalvaFen.Tools
{
    /// <summary>
    /// The Validator's texts: messages, titles, log formats, property names and the URLs of the connection test.
    /// </summary>
    public static class Channels
    {
        public const string VALIDATOR_INFORMATION = "Information";
        public const string VALIDATOR_TALVAFEN_INSTALLED = "Installed";
        public const string VALIDATOR_TALVAFEN_UNINSTALLED = "Uninstalled";
        public const string VALIDATOR_CLICK_EVENT_FAILED = "The operation failed: ";

        public const string VALIDATOR_RESET_TALVAFEN_CONFIRMATION = "Reset TalvaFen? Its index and cached data are deleted and built again at the next start of Outlook.";
        public const string VALIDATOR_RESET_TALVAFEN_SUCCESS = "TalvaFen has been reset.";
        public const string VALIDATOR_RESET_TALVAFEN_DATA_FILE_EXCEPTION = "Unable to delete TalvaFen's data files (close Outlook first): ";

        public const string VALIDATOR_REMOVE_ASSEMBLIES_CONFIRMATION = "Unregister TalvaFen's assemblies? Outlook will no longer load TalvaFen.";
        public const string VALIDATOR_REMOVE_ASSEMBLIES_URL_NOT_FOUND = "TalvaFen's installation folder was not found.";
        public const string VALIDATOR_REMOVE_INSTALLER_CONFIRMATION = "Remove TalvaFen's entries from the installed programs?";
        public const string VALIDATOR_REMOVE_INSTALLER_SUCCESS = "TalvaFen's installer entries have been removed.";
        public const string VALIDATOR_REMOVE_INSTALLER_FAIL = "No installer entry of TalvaFen was found.";
        public const string VALIDATOR_REMOVE_INSTALLER_EXCEPTION = "Unable to remove the installer entries: ";
        public const string VALIDATOR_REMOVE_REGISTRY_CONFIRMATION = "Remove TalvaFen's registry keys? Its settings are lost.";
        public const string VALIDATOR_REMOVE_REGISTRY_SUCCESS = "TalvaFen's registry keys have been removed.";
        public const string VALIDATOR_REMOVE_REGISTRY_FAIL = "No registry key of TalvaFen was found.";

        public const string VALIDATOR_DISABLE_ACCELERATION_SUCCESS = "The hardware acceleration setting has been saved. Restart Outlook to apply it.";
        public const string VALIDATOR_DISABLE_ACCELERATION_FAIL = "Unable to save the hardware acceleration setting.";

        public const string VALIDATOR_CRASH_DISPLAY_SETTING_CHANGE = "Crash dump reporting set to {0}";
        public const string VALIDATOR_CRASH_DISPLAY_SETTING_CHANGE_FAIL = "Unable to change the crash dump reporting: ";
        public const string VALIDATOR_CRASH_DISPLAY_OPEN_FAIL = "Unable to open the crash dump folder: ";

        public const string VALIDATOR_CLEAN_CHECK_MAPI = "Checking the MAPI entries";
        public const string VALIDATOR_CLEAN_CHECK_RESULT = "MAPI entries check: {0}";
        public const string VALIDATOR_CLEAN_CHECK_PASSED = "passed";
        public const string VALIDATOR_CLEAN_CHECK_NOT_PASSED = "not passed";
        public const string VALIDATOR_CLEAN_CHECK_MAPI_FAIL = "The MAPI entries are not registered as TalvaFen needs them. Repair or reinstall TalvaFen.";
        public const string VALIDATOR_CLEAN_CHECK_MAPI_SUCCESS = "The MAPI entries are registered correctly.";
        public const string VALIDATOR_CLEAN_CHECK_FAILED = "Unable to check the MAPI entries: ";
        public const string VALIDATOR_NEED_MAPI = "MAPI entries need repair";
        public const string VALIDATOR_RESET_MAPI = "MAPI entries";

        public const string VALIDATOR_CACHE_KEY_PLUGINS_DATA = "PluginsData";
        public const string VALIDATOR_PLUGINS_TITLE = "Outlook add-ins";
        public const string VALIDATOR_PLUGINS_TOGGLE_STARTED = "Toggling the Outlook add-ins";
        public const string VALIDATOR_PLUGINS_DATA_STORING = "Storing the add-ins data {0}";
        public const string VALIDATOR_ENABLE_PLUGINS_TITLE = "Enable Outlook add-ins";
        public const string VALIDATOR_ENABLE_PLUGINS_CONFIRMATION = "{0} Outlook add-in(s) were disabled by the Validator. Enable them again?";
        public const string VALIDATOR_ENABLE_PLUGINS_ENABLED = "The Outlook add-ins have been enabled";
        public const string VALIDATOR_ENABLE_PLUGINS_COMPLETED = "{0} Outlook add-in(s) have been enabled. Restart Outlook to load them.";
        public const string VALIDATOR_DISABLE_PLUGINS_COMPLETED = "{0} Outlook add-in(s) have been disabled. Restart Outlook; press again to enable them.";
        public const string VALIDATOR_TOGGLE_PLUGINS_EXCEPTION = "Unable to toggle the Outlook add-ins: ";

        public const string VALIDATOR_TEST_WEB_URLS_NOTIFICATION = "Testing the connection to the web";
        public const string VALIDATOR_TEST_WEB_URLS_COMPLETED = "The connection test is completed";
        public const string VALIDATOR_TEST_CONNECTION_ERROR = "The connection test failed: ";
        public const string VALIDATOR_NOTIFY_WEB_URL_FETCH = "Fetching {0}";
        public const string VALIDATOR_NOTIFY_USER_AGENT_TYPE = "User agent: {0}";
        public const string VALIDATOR_NOTIFY_USER_AGENT_TYPE_NEW_ONE = "browser";
        public const string VALIDATOR_NOTIFY_USER_AGENT_TYPE_DEFAULT = "default";
        public const string VALIDATOR_NOTIFY_PROTOCOL_VERSION = "Protocol version: {0}";
        public const string VALIDATOR_NOTIFY_PROTOCOL_VERSION_A = "HTTP/1.0";
        public const string VALIDATOR_NOTIFY_PROTOCOL_VERSION_AUTO = "HTTP/1.1";
        public const string VALIDATOR_NOTIFY_WEB_URL_RESPONSE = "Response status: {0}";
        public const string VALIDATOR_NOTIFY_WEB_URL_CONTENT_TYPE = "Content type: {0}";
        public const string VALIDATOR_NOTIFY_WEB_URL_CONTENT_LENGTH = "Content length: {0}";
        public const string VALIDATOR_NOTIFY_WEB_URL_CONTENT = "Content: {0}";
        public const string VALIDATOR_DUMP_HEADERS_TITLE = "{0}:";
        public const string VALIDATOR_DUMP_HEADERS = "  {0}: {1}";
        public const string VALIDATOR_REQUEST_USER_AGENT_VALUE = "Mozilla/5.0 (Windows NT 10.0; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/120.0 Safari/537.36";
        public const string VALIDATOR_REQUEST_ACCEPT_VALUE = "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
        public const string MAIN_OPERATIONS_WEB_REQUEST_HEADERS = "Request headers";
        public const string MAIN_OPERATIONS_WEB_RESPONSE_HEADERS = "Response headers";
        public const string HTTP_PROTOCOL_GET = "GET";
        public const string HTTP_WWW_GOOGLE_COM = "http://www.google.com";
        public const string HTTPS_WWW_GOOGLE_COM_HTTPS_URL = "https://www.google.com";
        public const string HTTPS_WWW_GOOGLE_COM_VERSION_A = "https://www.google.com/search?q=TalvaFen";

        public const string VALIDATOR_PROPERTY_OUTLOOK_COMMENTARY = "OutlookCommentary";
        public const string VALIDATOR_PROPERTY_WINDOW_CURSOR = "WindowCursor";
    }
}
