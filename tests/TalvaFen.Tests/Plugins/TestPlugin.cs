using System.Collections.Generic;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Structures;

namespace TalvaFen.Tests.Plugins
{
    /// <summary>
    /// The plug-in that the tests' manifest names (this assembly): it notes the calls that reach it.
    /// </summary>
    public class TestPlugin : ILivePlugin
    {
        public static readonly List<string> Calls = new List<string>();

        private static bool Note(params object[] call)
        {
            lock (Calls)
            {
                Calls.Add(string.Join(" ", call));
            }
            return true;
        }

        public bool Init(string manifestFileName, int outlookVersion, ILiveOutlook liveOutlook) => Note("Init", outlookVersion);
        public bool Destroy() => Note("Destroy");
        public bool ContextChanged(string email, string name) => Note("ContextChanged", email, name);
        public bool SetPictureCallback(LivePictureCallback cbk) => true;
        public bool SetPersonInfoCallback(LivePersonInfoCallback cbk) => true;
        public bool IconClicked() => true;
        public string GetOutlookRibbonDefination() => null;
        public object GetTabOrientedUserControl() => null;
        public object GetFullScreenComponent() => null;
        public object GetToolbarImage() => null;
        public object GetTabIconImage() => null;
        public object GetToolbarImageContextMenu() => null;
        public string GetRibbonXML(string RibbonID) =>
            "<customUI><ribbon><tabs><tab id=\"TestTab\" label=\"Test\"><group id=\"TestGroup\"><button id=\"TestButton\" onAction=\"OnAction\" /></group></tab></tabs></ribbon></customUI>";
        public object OnGetRibbonImage(object ribbonCtrl) => null;
        public void OnGetRibbonUI(object ribbonUI) { }
        public void OnGetAction(object ribbonCtrl) => Note("OnGetAction", ((Microsoft.Office.Core.IRibbonControl)ribbonCtrl).Id);
        public bool OnGetVisible(object ribbonCtrl) => true;
        public string OnGetContent(object ribbonCtrl) => null;
        public string OnGetScreenTip(object ribbonCtrl) => null;
        public string OnGetDescription(object ribbonCtrl) => null;
        public string OnGetTitle(object ribbonCtrl) => null;
        public string GetPluginDescription() => null;
        public string GetPluginTitle() => null;
        public object GetPluginAssociationLogo() => null;
        public bool IsAssociated() => false;
        public bool AssociatePlugin(string pluginId, LivePlugins.CustomPluginOperationCallback callback) => Note("AssociatePlugin", pluginId);
        public bool DisassociatePlugin(string pluginId, LivePlugins.CustomPluginOperationCallback callback) => true;
        public object GetInspectorComponent(string id) => null;
        public void RemoveInspectorComponent(object uiElement) { }
        public LivePlugins.MailSendHandler GetMailSendHandler() => (ui, mail) => Note("SendMail", mail);
        public void ReloadConfiguration() { }
        public void OnNewInspector(object inspector) { }
    }
}
