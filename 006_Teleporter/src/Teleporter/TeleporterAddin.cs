// The add-in's start: Outlook's native shim creates this class and calls it through TeleporterInterface. It hands
// the Outlook application to the Outlook data service (the ILiveOutlook class) and to InboxObjects, hooks the
// Redemption events through the class's GetEvents, and releases it all on Terminate. The side pane and the
// indexer thread join here with their own issues, the ribbon, about, store, inspector and plug-in members with
// PluginCore (LivePlugins).
using System;
using System.Runtime.InteropServices;
using TalvaFen.Data.Objects;
using TalvaFen.Logging;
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
            PartitionSerializerStoreService.Instance.OutlookApplication = application;
            InboxObjects.Instance.SetOutlookInterface(int.Parse(application.Version.Split('.')[0]), PartitionSerializerStoreService.Instance);
        }

        public void Initiallize(int version, object ctp)
        {
            try
            {
                InboxObjects.Instance.SetOutlookInterface(version, PartitionSerializerStoreService.Instance);
                PartitionSerializerStoreService.Instance.LoadAssistant(null, null, null, null, null, null, null, null, null, null, null, null);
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
        }

        public void OnCloseInspector(object ctp)
        {
        }

        public void ShowAboutBox(int outlookVersion)
        {
        }

        public void ShowAppStore()
        {
        }

        public string OnGetCustomUI(string ribbonID)
        {
            return null;
        }

        public void OnRibbonLoad(object pObjRibbinUI)
        {
        }

        public void OnGetAction(object pObjRibbonCtrl)
        {
        }

        public string GetRibbonImage(object pObjRibbonCtrl)
        {
            return null;
        }

        public bool GetVisible(object pObjRibbonCtrl)
        {
            return false;
        }

        public string GetScreenTip(object pObjRibbonCtrl)
        {
            return null;
        }

        public string GetDescription(object pObjRibbonCtrl)
        {
            return null;
        }

        public string GetContent(object pObjRibbonCtrl)
        {
            return null;
        }

        public string GetTitle(object pObjRibbonCtrl)
        {
            return null;
        }
    }
}
