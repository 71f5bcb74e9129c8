// What PluginCore takes from its host: the strings table, the product settings (008's Utility), the Outlook
// data service, version and windows that the start hands over, and small helpers for ribbon ids and URLs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Utilities;

namespace TalvaFen.PluginCore
{
    /// <summary>
    /// LivePlugins' sentences: the part's string table (LiveInbox.Plugins$), which ComponentManagerAddinManager reads.
    /// </summary>
    internal static class LanguageHelper
    {
        internal static string GetSentence(int id)
        {
            return TalvaFen.Plugins.ComponentManagerAddinManager.AddView(id);
        }
    }

    /// <summary>
    /// The product settings: 008's Utility.Instance (PRODUCT_ID, PRODUCT_NAME, TalvaFenServerUrl).
    /// </summary>
    internal static class MainSettingsService
    {
        internal static Utility GetInstance
        {
            get { return Utility.Instance; }
        }
    }

    /// <summary>
    /// The host's services, set by the start: the Outlook data service that plug-ins are initialised with, the
    /// Outlook version, the View (ILiveController) and its window. Folders come from Utility.
    /// </summary>
    public sealed class PluginServices
    {
        private static readonly PluginServices instance = new PluginServices();

        private object mainWindow;

        public static PluginServices GetInstance
        {
            get { return instance; }
        }

        public ILiveOutlook ApplicationObject { get; set; }

        public int OfficeVersion { get; set; }

        public ILiveController StoreContext { get; set; }

        public Window MainWindow
        {
            get { return (Window)mainWindow; }
            set { mainWindow = value; }
        }

        public static string GetInstallationFolder()
        {
            return Utility.GetInstallationDir();
        }

        public static string GetPluginsFolder()
        {
            return Utility.GetPluginDirectory();
        }
    }

    internal static class RibbonHelper
    {
        /// <summary>The id of the ribbon control that Office hands to a ribbon callback.</summary>
        internal static string GetControlId(object ribbonControl)
        {
            var control = ribbonControl as Microsoft.Office.Core.IRibbonControl;
            return control == null ? null : control.Id;
        }
    }

    internal static class UrlHelper
    {
        internal static string BuildQueryString(Dictionary<string, string> values)
        {
            return string.Join("&", values.Select(v => string.Concat(Uri.EscapeDataString(v.Key), "=", Uri.EscapeDataString(v.Value ?? string.Empty))));
        }

        /// <summary>The address without its query, as it goes to the log.</summary>
        internal static string ToPrettifiedString(this Uri uri)
        {
            return uri.GetLeftPart(UriPartial.Path);
        }
    }

    /// <summary>
    /// The OAuth browser's log lines.
    /// </summary>
    internal static class Strings
    {
        internal const string AuthBrowserOpenedLog = "OAuth browser for {0} opened, waiting for {1}";
        internal const string NavigatingBrowser = "OAuth browser for {0} goes to {1}";
        internal const string BrowserNavigatedLog = "OAuth browser for {0} navigated";
        internal const string BrowserUriNavigatedLog = "OAuth browser for {0} is at {1}";
        internal const string BrowserIntercept = "OAuth redirect to {0} caught";
        internal const string BrowserPageError = "OAuth browser for {0}: no token on {1}";
    }
}
