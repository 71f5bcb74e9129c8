using System;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using TalvaFen.PluginCore;
using System.IO.Compression;
using System.Windows.Input;
using System.Security.Cryptography;
using System.Web;
using TalvaFen.PluginCore.LiveStore.Popups;
using System.Windows.Resources;

namespace TalvaFen.PluginCore.Resources
{
    /// <summary>
    /// Interaction logic for PluginPanelStyle.xaml
    /// </summary>
    public class PluginPanelStyle : ResourceDictionary, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector
    {
        bool contentLoaded = false;

        public PluginPanelStyle()
        {
        }

        private void ExtractOptions(object sender, RoutedEventArgs e)
        {
            Button button = TalvaFen.Plugins.StreamAddinManager.AddView(sender);
            if (button != null)
            {
                TalvaFen.PluginCore.Structures.PluginDescription plugin = TalvaFen.Plugins.PackageConverterAddinManager.AddView(TalvaFen.Plugins.ProjectProviderAddinManager.AddView(button));
                if (plugin != null)
                {
                    bool newState = (TalvaFen.Plugins.PathServiceAddinManager.AddView(plugin) ? 1 : 0) == TalvaFen.Plugins.BuilderTreeAddinManager.AddView(2580);
                    if (TalvaFen.Plugins.BookmarkCollectionAddinManager.AddView(plugin) != null)
                    {
                        object resource = TalvaFen.Plugins.ComponentStreamAddinManager.AddView(button, TalvaFen.Plugins.ComponentManagerAddinManager.AddView(16389));
                        if (resource != null)
                        {
                            TalvaFen.Plugins.PackageSerializerAddinManager.AddView(TalvaFen.Plugins.BookmarkCollectionAddinManager.AddView(plugin), newState, plugin, resource);
                        }
                    }
                }
            }
        }

        private void EnableSelection(object sender, RoutedEventArgs e)
        {
            FrameworkElement element = TalvaFen.Plugins.AspectInvokerAddinManager.AddView(sender);
            if (element != null)
            {
                TalvaFen.PluginCore.Structures.PluginDescription plugin = TalvaFen.Plugins.PackageConverterAddinManager.AddView(TalvaFen.Plugins.ProjectProviderAddinManager.AddView(element));
                if (plugin != null)
                {
                    Microsoft.Win32.OpenFileDialog dialog = TalvaFen.Plugins.ToolboxInfoAddinManager.AddView();
                    TalvaFen.Plugins.ContextFactoryAddinManager.AddView(dialog, TalvaFen.Plugins.ComponentManagerAddinManager.AddView(16428));
                    TalvaFen.Plugins.SymbolListAddinManager.AddView(dialog, TalvaFen.Plugins.DialogAddinManager.AddView((Environment.SpecialFolder)TalvaFen.Plugins.BuilderTreeAddinManager.AddView(2584)));
                    TalvaFen.Plugins.PathEditorAddinManager.AddView(dialog, TalvaFen.Plugins.ComponentManagerAddinManager.AddView(16523));
                    bool? dialogResult = TalvaFen.Plugins.TreeNodeQueueAddinManager.AddView(dialog); bool expected = TalvaFen.Plugins.BuilderTreeAddinManager.AddView(2588) != 0;
                    if (TalvaFen.Plugins.DockingPaneStackAddinManager.AddView(ref dialogResult) == expected & TalvaFen.Plugins.EditorSetAddinManager.AddView(ref dialogResult))
                    {
                        try
                        {
                            if (TalvaFen.Plugins.ConditionLayoutAddinManager.AddView(TalvaFen.Plugins.ClientTypeAddinManager.AddView(TalvaFen.Plugins.ConfigEditorAddinManager.AddView(dialog))) < TalvaFen.Plugins.BuilderTreeAddinManager.AddView(2592))
                            {
                                if (!TalvaFen.Plugins.OutlineHelperAddinManager.AddView(TalvaFen.Plugins.ViewEditorAddinManager.AddView(TalvaFen.Plugins.ConfigEditorAddinManager.AddView(dialog))))
                                {
                                    if (TalvaFen.Plugins.ServerOptionsAddinManager.AddView(plugin) != null)
                                    {
                                        TalvaFen.Plugins.PageSiteAddinManager.AddView(TalvaFen.Plugins.ServerOptionsAddinManager.AddView(plugin));
                                    }
                                    else
                                    {
                                        TalvaFen.Plugins.WindowAttributeAddinManager.AddView(TalvaFen.Plugins.TreeNodeTableAddinManager.AddView(), TalvaFen.Plugins.ComponentManagerAddinManager.AddView(16566));
                                    }
                                    TalvaFen.Plugins.RegistrySiteAddinManager.AddView(TalvaFen.Plugins.AssistantEditorAddinManager.AddView(), TalvaFen.Plugins.ComponentManagerAddinManager.AddView(16623), (MessageBoxButton)TalvaFen.Plugins.BuilderTreeAddinManager.AddView(2596));
                                }
                                else
                                {
                                    TalvaFen.Plugins.RegistrySiteAddinManager.AddView(TalvaFen.Plugins.AssistantEditorAddinManager.AddView(), TalvaFen.Plugins.ComponentManagerAddinManager.AddView(16690), (MessageBoxButton)TalvaFen.Plugins.BuilderTreeAddinManager.AddView(2600));
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        private void CleanWindow(object sender, RoutedEventArgs e)
        {
            FrameworkElement element = TalvaFen.Plugins.AspectInvokerAddinManager.AddView(sender);
            if (element != null)
            {
                TalvaFen.PluginCore.Structures.PluginDescription plugin = TalvaFen.Plugins.PackageConverterAddinManager.AddView(TalvaFen.Plugins.ProjectProviderAddinManager.AddView(element));
                if (plugin != null)
                {
                    if (!TalvaFen.Plugins.OutlineHelperAddinManager.AddView(TalvaFen.Plugins.LineLayoutAddinManager.AddView(plugin)))
                    {
                        if (TalvaFen.Plugins.ActivityInfoAddinManager.AddView(TalvaFen.Plugins.LineLayoutAddinManager.AddView(plugin), TalvaFen.Plugins.ComponentManagerAddinManager.AddView(16785), (StringComparison)TalvaFen.Plugins.BuilderTreeAddinManager.AddView(2604)) || TalvaFen.Plugins.ActivityInfoAddinManager.AddView(TalvaFen.Plugins.LineLayoutAddinManager.AddView(plugin), TalvaFen.Plugins.ComponentManagerAddinManager.AddView(16800), (StringComparison)TalvaFen.Plugins.BuilderTreeAddinManager.AddView(2608)))
                        {
                            TalvaFen.Plugins.GroupServiceAddinManager.AddView(TalvaFen.Plugins.LineLayoutAddinManager.AddView(plugin));
                            return;
                        }
                    }
                }
            }
            TalvaFen.Plugins.BookmarkSiteAddinManager.AddView(TalvaFen.Plugins.MemoryTypeAddinManager.AddView());
        }

        private void UnregisterVector(object sender, RoutedEventArgs e)
        {
            FrameworkElement element = TalvaFen.Plugins.AspectInvokerAddinManager.AddView(sender);
            if (element != null)
            {
                TalvaFen.PluginCore.Structures.PluginDescription plugin = TalvaFen.Plugins.PackageConverterAddinManager.AddView(TalvaFen.Plugins.ProjectProviderAddinManager.AddView(element));
                if (plugin != null)
                {
                    string accountName = string.Empty;
                    string accountEmail = string.Empty;
                    string accountKey = string.Empty;
                    TalvaFen.Plugins.GroupAttributeAddinManager.AddView(TalvaFen.Plugins.ActivityDictionaryAddinManager.AddView(), ref accountName, ref accountEmail, ref accountKey);
                    TalvaFen.Plugins.ComponentInfoAddinManager.AddView(TalvaFen.Plugins.AssistantSetAddinManager.AddView(), accountName, accountEmail, accountKey, TalvaFen.Plugins.QueueListAddinManager.AddView(plugin), TalvaFen.Plugins.QueueContextAddinManager.AddView(plugin));
                }
            }
        }

        private void RebuildSolution(object sender, RoutedEventArgs e)
        {
            FrameworkElement element = TalvaFen.Plugins.AspectInvokerAddinManager.AddView(sender);
            TalvaFen.PluginCore.Structures.PluginDescription plugin;
            string token, accountName = default(string), accountEmail = default(string), accountKey = default(string);
            if (element != null)
            {
                plugin = TalvaFen.Plugins.PackageConverterAddinManager.AddView(TalvaFen.Plugins.ProjectProviderAddinManager.AddView(element));
                if (plugin != null)
                {
                    token = TalvaFen.Plugins.SelectionQueueAddinManager.AddView(TalvaFen.Plugins.AssistantSetAddinManager.AddView());
                    if (TalvaFen.Plugins.OutlineHelperAddinManager.AddView(token))
                    {
                        TalvaFen.Plugins.GroupAttributeAddinManager.AddView(TalvaFen.Plugins.ActivityDictionaryAddinManager.AddView(), ref accountName, ref accountEmail, ref accountKey);
                        TalvaFen.PluginCore.LiveStore.Popups.RetrieveLicenseDisplay licenseDisplay = TalvaFen.Plugins.ActivatorStreamAddinManager.AddView(accountEmail);
                        bool? dialogResult = TalvaFen.Plugins.ProcessTableAddinManager.AddView(licenseDisplay); bool expected = TalvaFen.Plugins.BuilderTreeAddinManager.AddView(2612) != 0;
                        if (TalvaFen.Plugins.DockingPaneStackAddinManager.AddView(ref dialogResult) == expected & TalvaFen.Plugins.EditorSetAddinManager.AddView(ref dialogResult))
                        {
                            TalvaFen.Plugins.NetworkStreamAddinManager.AddView(TalvaFen.Plugins.AssistantSetAddinManager.AddView(), TalvaFen.Plugins.BuilderTreeAddinManager.AddView(2616) != 0, TalvaFen.Plugins.PackageLayoutAddinManager.AddView(licenseDisplay), TalvaFen.Plugins.ResourceCollectionAddinManager.AddView().PRODUCT_ID,
                                                    TalvaFen.Plugins.ResourceCollectionAddinManager.AddView().PRODUCT_NAME, TalvaFen.Plugins.ControlProviderAddinManager.AddView(), TalvaFen.Plugins.RegistryEditorAddinManager.AddView(TalvaFen.Plugins.ActivityDictionaryAddinManager.AddView()), TalvaFen.Plugins.AspectAttributeAddinManager.AddView(plugin));
                            return;
                        }
                    }
                    else
                    {
                        TalvaFen.Plugins.NetworkStreamAddinManager.AddView(TalvaFen.Plugins.AssistantSetAddinManager.AddView(), TalvaFen.Plugins.BuilderTreeAddinManager.AddView(2620) != 0, token,
                                                    TalvaFen.Plugins.QueueListAddinManager.AddView(plugin), TalvaFen.Plugins.QueueContextAddinManager.AddView(plugin), TalvaFen.Plugins.ActionLayoutAddinManager.AddView(plugin), TalvaFen.Plugins.RegistryEditorAddinManager.AddView(TalvaFen.Plugins.ActivityDictionaryAddinManager.AddView()), TalvaFen.Plugins.AspectAttributeAddinManager.AddView(plugin));
                    }
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (contentLoaded)
            {
                return;
            }
            contentLoaded = TalvaFen.Plugins.BuilderTreeAddinManager.AddView(2624) != 0;
            System.Uri resourceLocater = TalvaFen.Plugins.ViewSiteAddinManager.AddView(TalvaFen.Plugins.ComponentManagerAddinManager.AddView(16817), (UriKind)TalvaFen.Plugins.BuilderTreeAddinManager.AddView(2628));

            TalvaFen.Plugins.EmulatorDesignerAddinManager.AddView(this, resourceLocater);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            this.contentLoaded = TalvaFen.Plugins.BuilderTreeAddinManager.AddView(2632) != 0;    }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target) {
            switch (connectionId - TalvaFen.Plugins.BuilderTreeAddinManager.AddView(2636))
            {
            default:
                return;
            case 0: TalvaFen.Plugins.DockingPaneAttributeAddinManager.AddView(TalvaFen.Plugins.AssistantConverterAddinManager.AddView(target), new MouseButtonEventHandler(EnableSelection));
            break;
            case 1: TalvaFen.Plugins.DockingPaneAttributeAddinManager.AddView(TalvaFen.Plugins.AssistantConverterAddinManager.AddView(target), new MouseButtonEventHandler(CleanWindow));
            break;
            case 2: TalvaFen.Plugins.DockingPaneAttributeAddinManager.AddView(TalvaFen.Plugins.AssistantConverterAddinManager.AddView(target), new MouseButtonEventHandler(UnregisterVector));
            break;
            case 3: TalvaFen.Plugins.DockingPaneAttributeAddinManager.AddView(TalvaFen.Plugins.AssistantConverterAddinManager.AddView(target), new MouseButtonEventHandler(RebuildSolution));
            break;
            case 4: TalvaFen.Plugins.VectorTokenAddinManager.AddView(TalvaFen.Plugins.ToolboxStackAddinManager.AddView(target), new RoutedEventHandler(ExtractOptions));
            break;
            }
        }
    }

}
