// The add-in's start: Outlook's native shim creates this class and calls it through TeleporterInterface. It hands
// the Outlook application to the Outlook data service (the ILiveOutlook class), to InboxObjects and to PluginCore,
// hooks the Redemption store events through the class's GetEvents (new mail goes to the pane's IndexMail) and
// Outlook's ItemSend, loads the plug-ins, creates the side pane form (which starts the indexer thread and hosts the
// View) and forwards selection and inspectors to it, the ribbon, about and store calls to LivePlugins, and releases
// it all on Terminate. Where the pane's type cannot load (Mono has no WindowsFormsIntegration), the start goes on
// without it.
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Interop.Redemption;
using TalvaFen.Data.Objects;
using TalvaFen.Logging;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Structures;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace TalvaFen.Teleporter
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TeleporterAddin : TeleporterInterface
    {
        // Blank ActiveX content of the custom task pane: the window manager finds the pane's window by its title
        // and places the side pane form over it.
        private const string TaskPaneControl = "Shell.Explorer.2";

        private bool initialized;
        private Outlook.Application application;
        private ToolbarProviderSymbolLayout pane;
        private Microsoft.Office.Core.CustomTaskPane taskPane;

        public void SetApplication(object _application, object _explorer)
        {
            Outlook.Application application = (Outlook.Application)_application;
            int version = int.Parse(application.Version.Split('.')[0]);
            this.application = application;
            CMAPIUtils.Instance.OutlookApplication = application;
            InboxObjects.Instance.SetOutlookInterface(version, CMAPIUtils.Instance);
            PluginServices.GetInstance.ApplicationObject = CMAPIUtils.Instance;
            PluginServices.GetInstance.OfficeVersion = version;
        }

        public void Initiallize(int version, object ctp)
        {
            try
            {
                InboxObjects.Instance.SetOutlookInterface(version, CMAPIUtils.Instance);
                CMAPIUtils.Instance.LoadAssistant(OnItemAdd, null, null, null, null, null, null, null, null, null, null, null);
                LoadPlugins();
                try
                {
                    CreatePane(version, ctp as Microsoft.Office.Core.ICTPFactory);
                }
                catch (TypeLoadException ex)
                {
                    LoggingHelper.Instance.Error("The side pane cannot be shown here", ex);
                }
                CMAPIUtils.Instance.LoadAssistant(new Outlook.ApplicationEvents_11_ItemSendEventHandler(OnItemSend));
                initialized = true;
            }
            catch (Exception ex)
            {
                LoggingHelper.Instance.Error("Initiallize", ex);
            }
        }

        /// <summary>
        /// The side pane form: docked in Outlook's window by the window manager (host mode 1) or, where Outlook hands in
        /// its task-pane factory (Outlook 2010 and later), over a custom task pane whose width the form sets (host mode 2).
        /// The View it creates is the licence controller and its window the owner that PluginCore's dialogs take. The form
        /// then shows its first view as after the user's address is known: the folders to index while none is, else the
        /// starting page or, once the profile is indexed, the main view with Outlook's selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreatePane(int version, Microsoft.Office.Core.ICTPFactory factory)
        {
            int mode = factory != null && version >= 14 ? 2 : 1;
            ShowPanelDelegate showPanel = null;
            if (mode == 2)
            {
                taskPane = factory.CreateCTP(TaskPaneControl, TalvaFen.Utilities.Utility.Instance.PRODUCT_NAME, Type.Missing);
                showPanel = () => taskPane.Visible = true;
            }
            pane = new ToolbarProviderSymbolLayout(application, mode, showPanel, LoadPlugins);
            if (mode == 2)
            {
                pane.setParentWidth = width => (taskPane.Width = width);
            }
            PluginServices.GetInstance.StoreContext = InboxObjects.Instance.LiveController;
            PluginServices.GetInstance.MainWindow = System.Windows.Application.Current?.MainWindow;
            pane.OnEmailAdded();
            if (mode == 2)
            {
                // The form has shown the task pane: it takes the kept width, and the window manager finds its window in
                // Outlook's dock and places the form over it, again whenever the dock's size changes.
                pane.setParentWidth(ToolbarProviderSymbolLayout.PaneWidth);
                BookmarkCollectionStoreService windows = BookmarkCollectionStoreService.get_LoadAssistant();
                IntPtr handle = pane.Handle;
                windows.DisableClient(CMAPIUtils.Instance.ez()?.Caption, handle);
                windows.LoadAssistant(handle, (message, wParam, lParam) => windows.FreeBookmark(handle));
            }
        }

        /// <summary>The plug-in loader that the pane runs again when the View asks for it.</summary>
        private void LoadPlugins()
        {
            string plugins = PluginServices.GetPluginsFolder();
            if (Directory.Exists(plugins))
            {
                LivePlugins.Instance.LoadPlugins(plugins);
            }
        }

        private void OnItemAdd(RDOMail item)
        {
            if (pane != null)
            {
                PaneIndexMail(item);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PaneIndexMail(RDOMail item) => pane.IndexMail(item);

        private void OnItemSend(object item, ref bool cancel)
        {
            if (pane != null)
            {
                PaneItemSend(item, ref cancel);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PaneItemSend(object item, ref bool cancel) => pane.HandleItemSend(item, ref cancel);

        public bool IsTalvaFenInitiallized()
        {
            return initialized && CMAPIUtils.Instance.IsInitialized();
        }

        public void Terminate()
        {
            try
            {
                if (pane != null)
                {
                    PaneShutdown();
                }
                OutlookDataService.Instance.Close();
                CMAPIUtils.Instance.FreeBookmark(new Outlook.ApplicationEvents_11_ItemSendEventHandler(OnItemSend));
                CMAPIUtils.Instance.FreeBookmark(OnItemAdd, null, null, null, null, null, null, null, null, null, null, null);
                CMAPIUtils.Instance.Dispose();
                LivePlugins.Instance.Destroy();
                LivePlugins.Instance.Dispose();
                PluginServices.GetInstance.ApplicationObject = null;
                PluginServices.GetInstance.StoreContext = null;
            }
            catch (Exception ex)
            {
                LoggingHelper.Instance.Error("Terminate", ex);
            }
            initialized = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PaneShutdown()
        {
            pane.Shutdown();
            pane = null;
        }

        public void OnSelectionChange(object selectedItems)
        {
            if (pane != null)
            {
                PaneSelection(selectedItems);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PaneSelection(object selectedItems) => pane.ProcessSelection((Outlook.Selection)selectedItems);

        public void OnNewInspector(object ctp)
        {
            if (pane != null)
            {
                PaneInspector(ctp, true);
                return;
            }
            LivePlugins.Instance.OnNewInspector(ctp);
        }

        public void OnCloseInspector(object ctp)
        {
            if (pane != null)
            {
                PaneInspector(ctp, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PaneInspector(object inspector, bool opened)
        {
            if (opened)
            {
                pane.AttachInspectorPane(inspector);
            }
            else
            {
                pane.DetachInspectorPane(inspector);
            }
        }

        public void ShowAboutBox(int outlookVersion)
        {
            LivePlugins.Instance.ShowAboutBox(outlookVersion);
        }

        public void ShowAppStore()
        {
            LivePlugins.Instance.ShowMarketPlace(PluginInstalled, null, null);
        }

        private static bool PluginInstalled(License license)
        {
            LoggingHelper.Instance.InfoFormat("Plug-in {0} installed from the store", license.Name);
            return license.Activator != null;
        }

        public string OnGetCustomUI(string ribbonID)
        {
            return LivePlugins.Instance.GetCustomUI(ribbonID);
        }

        public void OnRibbonLoad(object pObjRibbinUI)
        {
            LivePlugins.Instance.OnGetRibbonUI(pObjRibbinUI);
        }

        public void OnGetAction(object pObjRibbonCtrl)
        {
            LivePlugins.Instance.OnGetAction(pObjRibbonCtrl);
        }

        public string GetRibbonImage(object pObjRibbonCtrl)
        {
            return LivePlugins.Instance.OnGetRibbonImage(pObjRibbonCtrl) as string;
        }

        public bool GetVisible(object pObjRibbonCtrl)
        {
            return LivePlugins.Instance.OnGetVisible(pObjRibbonCtrl);
        }

        public string GetScreenTip(object pObjRibbonCtrl)
        {
            return LivePlugins.Instance.OnGetScreenTip(pObjRibbonCtrl);
        }

        public string GetDescription(object pObjRibbonCtrl)
        {
            return LivePlugins.Instance.OnGetDescription(pObjRibbonCtrl);
        }

        public string GetContent(object pObjRibbonCtrl)
        {
            return LivePlugins.Instance.OnGetContent(pObjRibbonCtrl);
        }

        public string GetTitle(object pObjRibbonCtrl)
        {
            return LivePlugins.Instance.OnGetTitle(pObjRibbonCtrl);
        }
    }
}
