namespace SocialView {
    using System;
    using System.Windows;
    using Newtonsoft.Json.Linq;
    using System.Reflection;
    using System.Windows.Controls;
    using Microsoft.Win32;
    using TalvaFen.Data.Objects;
    using TalvaFen.Data.Objects.Interfaces;
    using TalvaFen.PluginCore;
    using static TalvaFen.PluginCore.LivePlugins;
    using TalvaFen.PluginCore.Structures;
    
    
    public class SocialViewPlugin : ILivePlugin {
        
        private dynamic ui; // the SocialViewControl placeholder: dynamic, not the WPF type, so that the plug-in loads where WPF is missing (Mono)
        
        public SocialViewPlugin() {
            TalvaFen.Plugins.SocialView.MenuItemEditorAddinManager.AddView(TalvaFen.Plugins.SocialView.ContextInvokerAddinManager.AddView(), TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(4256));
            string name = TalvaFen.Plugins.SocialView.FormFactoryAddinManager.AddView(TalvaFen.Plugins.SocialView.NetworkTableAddinManager.AddView());
            TalvaFen.Plugins.SocialView.OptionsResolverAddinManager.AddView(TalvaFen.Plugins.SocialView.RegistryTypeAddinManager.AddView(), TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(4313), name);
        }
        
        /// <summary>
        /// The controller that the view model's commands reach (the plug-in's, as PaneScopeAddinManager gives it).
        /// </summary>
        internal static SocialController Instance {
            get { return SocialController.Instance; }
        }

        /// <summary>
        /// Gets or sets the current outlook version.
        /// </summary>
        public int OutlookVersion {
            get;
            set;
        }

        /// <summary>
        /// Initializes the plugin instance.
        /// </summary>
        /// <returns>Returns true if plugin instance is successfully initializes.</returns>
        /// <param name="manifestFileName">The manifest file name, to be used if there are persisted values.</param>
        /// <param name="outlookVersion">The current outlook version</param>
        /// <param name="LiveOutlook">interface to LiveOutlook</param> 
        public bool Init(string manifestFileName, int outlookVersion, ILiveOutlook LiveOutlook) {
            TalvaFen.Plugins.SocialView.StubTokenAddinManager.AddView(this, outlookVersion);
            TalvaFen.Plugins.SocialView.PartitionServiceAddinManager.AddView(this);
            return TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(736) != 0;
        }
        
        /// <summary>
        /// Destroys the plugin instance
        /// </summary>
        /// <returns>Returns true if plugin instance is successfully destroyed.</returns>
        public bool Destroy() {
            return TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(740) != 0;
        }
        
        public bool ContextChanged(string email, string name) {
            TalvaFen.Plugins.SocialView.TextFileScopeAddinManager.AddView(TalvaFen.Plugins.SocialView.PartitionTypeAddinManager.AddView(), email);
            TalvaFen.Plugins.SocialView.MenuItemAttributeAddinManager.AddView(TalvaFen.Plugins.SocialView.PartitionTypeAddinManager.AddView(), name);
            TalvaFen.Plugins.SocialView.LineFactoryAddinManager.ShowIcon(TalvaFen.Plugins.SocialView.PaneScopeAddinManager.AddView(), email, name, TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(744) != 0);
            return TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(748) != 0;
        }
        
        public bool IconClicked() {
            return TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(752) != 0;
        }
        
        public string GetOutlookRibbonDefination() {
            return null;
        }
        
        public object GetTabOrientedUserControl() {
            if ((this.ui == null)) {
                this.ui = TalvaFen.Plugins.SocialView.ProcessQueueAddinManager.AddView();
            }
            TalvaFen.Plugins.SocialView.TextFileQueueAddinManager.AddView(this.ui, ((Visibility)(((byte)(TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(756))))));
            return this.ui;
        }
        public object GetFullScreenComponent() {
            return null;
        }
        
        public object GetToolbarImage() {
            return null;
        }
        
        public object GetTabIconImage() {
            try {
                Assembly executingAssembly = TalvaFen.Plugins.SocialView.NetworkTableAddinManager.AddView();
                return TalvaFen.Plugins.SocialView.StubInvokerAddinManager.AddView(TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(3619), executingAssembly);
            }
            catch (Exception ex) {
                throw ex;
            }
        }
        
        public object GetToolbarImageContextMenu() {
            return null;
        }
        
        /// <summary>
        /// This function gets a string for the ribbon user interface.
        /// </summary>
        /// <param name="RibbonID">current ribbon Id.</param> 
        /// <returns>Returns an empty string.</returns> 
        public string GetRibbonXML(string RibbonID) {
            return string.Empty;
        }
        
        /// <summary>
        /// This function gets the ribbon image.
        /// </summary>
        /// <param name="ribbonCtrl">The ribbon controller instance.</param> 
        /// <returns>Returns null.</returns> 
        public object OnGetRibbonImage(object ribbonCtrl) {
            return null;
        }
        
        public void OnGetRibbonUI(object ribbonUI) {
        }
        
        public void OnGetAction(object ribbonCtrl) {
        }
        
        public bool OnGetVisible(object ribbonCtrl) {
            return TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(760) != 0;
        }
        
        public string OnGetContent(object ribbonCtrl) {
            return string.Empty;
        }
        
        public string OnGetScreenTip(object ribbonCtrl) {
            return string.Empty;
        }
        
        public string OnGetDescription(object ribbonCtrl) {
            return string.Empty;
        }

        public string OnGetTitle(object ribbonCtrl) {
            return string.Empty;
        }
        
        /// <summary>
        /// This function is Retrun the plugin description .
        /// </summary>
        /// <returns>Returns the plugin description.</returns> 
        public string GetPluginDescription() {
            return TalvaFen.Plugins.SocialView.EditorSettingsAddinManager.AddView(TalvaFen.Plugins.SocialView.ViewResolverAddinManager.AddView(), TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(3718));
        }
        
        /// <summary>
        /// This function returns the plugin title.
        /// </summary>
        /// <returns>Returns the plugin Title.</returns> 
        public string GetPluginTitle() {
            return TalvaFen.Plugins.SocialView.EditorSettingsAddinManager.AddView(TalvaFen.Plugins.SocialView.ViewResolverAddinManager.AddView(), TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(3843));
        }
        
        /// <summary>
        /// This function gets a link to the picture object used in the left navigation column.
        /// </summary>
        /// <returns>Returns the plugin logo left pane.</returns> 
        public object GetPluginAssociationLogo() {
            try {
                Assembly executingAssembly = TalvaFen.Plugins.SocialView.NetworkTableAddinManager.AddView();
                return TalvaFen.Plugins.SocialView.StubInvokerAddinManager.AddView(TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(3946), executingAssembly);
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// This function tells whether the plugin is associated with the left navigation column.
        /// </summary>
        /// <returns>Returns true if the plugin is associated.</returns> 
        public bool IsAssociated() {
            return TalvaFen.Plugins.SocialView.ActivityQueueAddinManager.AddView(TalvaFen.Plugins.SocialView.PartitionTypeAddinManager.AddView());
        }

        /// <summary>
        /// This function stores association status of plugin and also adds plugin to left pane accordingly, 
        /// and also stores callback function.
        /// </summary>
        /// <param name="pluginId">The plugin id which associate with plugin.</param>
        /// <param name="callback">The plugin callback function.</param>
        /// <returns>Returns true if plugin associate successfully.</returns> 
        public bool AssociatePlugin(string pluginId, CustomPluginOperationCallback callback) {
            bool association = TalvaFen.Plugins.SocialView.PaneScopeAddinManager.AddView().AddView(pluginId, callback);

            if (association) {
                try {
                    if (TalvaFen.Plugins.SocialView.ActivityQueueAddinManager.AddView(TalvaFen.Plugins.SocialView.PartitionTypeAddinManager.AddView())) {
                        TalvaFen.Plugins.SocialView.LineFactoryAddinManager.ShowIcon(TalvaFen.Plugins.SocialView.PaneScopeAddinManager.AddView(), TalvaFen.Plugins.SocialView.EmulatorListAddinManager.AddView(TalvaFen.Plugins.SocialView.PartitionTypeAddinManager.AddView()), TalvaFen.Plugins.SocialView.FunctionCollectionAddinManager.AddView(TalvaFen.Plugins.SocialView.PartitionTypeAddinManager.AddView()), TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(764) != 0);
                    }
                }
                catch (Exception ex) {
                    TalvaFen.Plugins.SocialView.XmlFileFactoryAddinManager.AddView(TalvaFen.Plugins.SocialView.ContextInvokerAddinManager.AddView(), TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(4069), ex);
                }
                if ((callback != null)) {
                    bool status = TalvaFen.Plugins.SocialView.ConnectionDictionaryAddinManager.AddView(callback, TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(768) != 0, pluginId, ((PluginOperations)(TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(772))));
                }
            }
            return association;
        }
        
        /// <summary>
        /// This function stores association status of plugin and also disassociates it to left pane accordingly, and also stores callback function.
        /// </summary>
        /// <param name="pluginId">The plugin id which disassociate with plugin.</param>
        /// <param name="callback">The plugin callback function.</param>
        /// <returns>Returns true if plugin disassociate successfully.</returns> 
        public bool DisassociatePlugin(string pluginId, CustomPluginOperationCallback callback) {
            bool association = TalvaFen.Plugins.SocialView.PaneScopeAddinManager.AddView().ch(pluginId);
            if (association) {
                if ((callback != null)) {
                    bool status = TalvaFen.Plugins.SocialView.ConnectionDictionaryAddinManager.AddView(callback, TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(776) != 0, pluginId, ((PluginOperations)(TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(780))));
                }
            }
            return association;
        }
        
        /// <summary>
        /// This function gets a link to the object to be placed in the inspector pane.
        /// </summary>
        /// <returns>Returns null.</returns> 
        /// <remarks>Not used currently.</remarks>
        public object GetInspectorComponent(string id) {
            return null;
        }
        
        /// <summary>
        /// This function removes the specified user interface object.
        /// </summary>
        public void RemoveInspectorComponent(object uiElement) {
        }
        
        public MailSendHandler GetMailSendHandler() {
            return null;
        }
        
        public bool SetPictureCallback(LivePictureCallback cbk) {
            TalvaFen.Plugins.SocialView.GroupInfoAddinManager.AddView(TalvaFen.Plugins.SocialView.PartitionTypeAddinManager.AddView(), cbk);
            return TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(784) != 0;
        }
        
        public bool SetPersonInfoCallback(LivePersonInfoCallback cbk) {
            TalvaFen.Plugins.SocialView.FormScopeAddinManager.AddView(TalvaFen.Plugins.SocialView.PartitionTypeAddinManager.AddView(), cbk);
            return TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(788) != 0;
        }
        
        public void ReloadConfiguration() {
            TalvaFen.Plugins.SocialView.MenuItemEditorAddinManager.AddView(TalvaFen.Plugins.SocialView.ContextInvokerAddinManager.AddView(), TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(4134));
            string response = null;
            try {
                bool status = TalvaFen.Plugins.SocialView.FunctionEditorAddinManager.AddView(TalvaFen.Plugins.SocialView.MemoryStreamAddinManager.AddView(TalvaFen.Plugins.SocialView.IconFactoryAddinManager.AddView(null), TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(3153)), ref response, TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(792) != 0);
                if (status) {
                    JObject jObject = TalvaFen.Plugins.SocialView.TextFileContextAddinManager.AddView(TalvaFen.Plugins.SocialView.BitmapManagerAddinManager.AddView(response));
                    if ((jObject != null)) {
                        string pluginId = string.Empty;
                        if (TalvaFen.Plugins.SocialView.ProcessDictionaryAddinManager.AddView(jObject)) {
                            pluginId = jObject.GetValue<string>(TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(3142));
                            if (!TalvaFen.Plugins.SocialView.DockingPaneCollectionAddinManager.AddView(pluginId)) {
                                TalvaFen.Plugins.SocialView.IconHelperAddinManager.AddView(TalvaFen.Plugins.SocialView.PartitionTypeAddinManager.AddView(), pluginId);
                                TalvaFen.Plugins.SocialView.MenuItemEditorAddinManager.AddView(TalvaFen.Plugins.SocialView.ContextInvokerAddinManager.AddView(), TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(4205));
                                if (TalvaFen.Plugins.SocialView.ActivityQueueAddinManager.AddView(TalvaFen.Plugins.SocialView.PartitionTypeAddinManager.AddView())) {
                                    if (!TalvaFen.Plugins.SocialView.DockingPaneCollectionAddinManager.AddView(TalvaFen.Plugins.SocialView.EmulatorListAddinManager.AddView(TalvaFen.Plugins.SocialView.PartitionTypeAddinManager.AddView()))) {
                                        TalvaFen.Plugins.SocialView.LineFactoryAddinManager.ShowIcon(TalvaFen.Plugins.SocialView.PaneScopeAddinManager.AddView(), TalvaFen.Plugins.SocialView.EmulatorListAddinManager.AddView(TalvaFen.Plugins.SocialView.PartitionTypeAddinManager.AddView()), TalvaFen.Plugins.SocialView.FunctionCollectionAddinManager.AddView(TalvaFen.Plugins.SocialView.PartitionTypeAddinManager.AddView()), TalvaFen.Plugins.SocialView.PathTypeAddinManager.AddView(796) != 0);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                TalvaFen.Plugins.SocialView.XmlFileFactoryAddinManager.AddView(TalvaFen.Plugins.SocialView.ContextInvokerAddinManager.AddView(), TalvaFen.Plugins.SocialView.ConnectionOptionsAddinManager.AddView(4134), ex);
            }
        }
        
        public void OnNewInspector(object inspector) {
        }
    }
}
