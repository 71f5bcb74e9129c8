/*
 * Defines the COM-visible contract a host calls into: handing over application and explorer
 * objects, startup with a version and task pane object, shutdown, inspector open and close,
 * selection changes, the about box and app store, and ribbon callbacks that each receive a ribbon
 * control object.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TalvaFen.Teleporter
{
    /// <summary>
    /// The fixed GUID is the interface identity that COM clients bind to, so changing it breaks
    /// existing callers.
    /// </summary>
    [Guid("117D2A2A-E87C-4C36-8B05-5FDCDACB7A9C")]
    [ComVisible(true)]
    public interface TeleporterInterface
    {
        void SetApplication(object _application, object _explorer);
        void OnSelectionChange(object selectedItems);
        void Initiallize(int version, object ctp);
        void Terminate();
        bool IsTalvaFenInitiallized();
        void ShowAboutBox(int outlookVersion);
        void ShowAppStore();

        void OnNewInspector(object ctp);
        void OnCloseInspector(object ctp);

        string OnGetCustomUI(string ribbonID);
        void OnRibbonLoad(object pObjRibbinUI);
        void OnGetAction(object pObjRibbonCtrl);

        string GetRibbonImage(object pObjRibbonCtrl);
        bool GetVisible(object pObjRibbonCtrl);
        string GetScreenTip(object pObjRibbonCtrl);
        string GetDescription(object pObjRibbonCtrl);
        string GetContent(object pObjRibbonCtrl);
        string GetTitle(object pObjRibbonCtrl);
    }
}
