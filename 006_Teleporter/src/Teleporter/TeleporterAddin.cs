// The add-in's start: Outlook's native shim creates this class and calls it through TeleporterInterface. It hands
// the Outlook application to the Outlook data service (the ILiveOutlook class), to InboxObjects and to PluginCore,
// hooks the Redemption events through the class's GetEvents, loads the plug-ins, forwards the ribbon, about, store
// and inspector calls to LivePlugins, and releases it all on Terminate. The side pane (selection, inspector panes,
// ItemSend) and the indexer thread join here with their own issues.
using System;
using System.IO;
using System.Runtime.InteropServices;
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
        private bool initialized;

        public void SetApplication(object _application, object _explorer)
        {
            Outlook.Application application = (Outlook.Application)_application;
            int version = int.Parse(application.Version.Split('.')[0]);
            PartitionSerializerStoreService.Instance.OutlookApplication = application;
            InboxObjects.Instance.SetOutlookInterface(version, PartitionSerializerStoreService.Instance);
            PluginServices.GetInstance.ApplicationObject = PartitionSerializerStoreService.Instance;
            PluginServices.GetInstance.OfficeVersion = version;
        }

        public void Initiallize(int version, object ctp)
        {
            try
            {
                InboxObjects.Instance.SetOutlookInterface(version, PartitionSerializerStoreService.Instance);
                PartitionSerializerStoreService.Instance.LoadAssistant(null, null, null, null, null, null, null, null, null, null, null, null);
                string plugins = PluginServices.GetPluginsFolder();
                if (Directory.Exists(plugins))
                {
                    LivePlugins.Instance.LoadPlugins(plugins);
                }
                initialized = true;
            }
            catch (Exception ex)
            {
                LoggingHelper.Instance.Error("Initiallize", ex);
            }
        }

        public bool IsTalvaFenInitiallized()
        {
            return initialized && PartitionSerializerStoreService.Instance.IsInitialized();
        }

        public void Terminate()
        {
            try
            {
                PartitionSerializerStoreService.Instance.FreeBookmark(null, null, null, null, null, null, null, null, null, null, null, null);
                PartitionSerializerStoreService.Instance.Dispose();
                LivePlugins.Instance.Destroy();
                LivePlugins.Instance.Dispose();
                PluginServices.GetInstance.ApplicationObject = null;
            }
            catch (Exception ex)
            {
                LoggingHelper.Instance.Error("Terminate", ex);
            }
            initialized = false;
        }

        public void OnSelectionChange(object selectedItems)
        {
        }

        public void OnNewInspector(object ctp)
        {
            LivePlugins.Instance.OnNewInspector(ctp);
        }

        public void OnCloseInspector(object ctp)
        {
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
