// The store's windows, in their plainest form: the marketplace (the catalogue, plugin.xml, each plug-in shown with
// PluginPanelStyle's card and an Install button, which downloads its package, unpacks it in the plug-ins folder
// and loads it) and the retrieve-licence dialog (the e-mail address the licence is asked for).
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;
using Ionic.Zip;
using TalvaFen.PluginCore.Resources;
using TalvaFen.PluginCore.Structures;
using TalvaFen.Resources.Mechanisms;
using TalvaFen.Utilities;

namespace TalvaFen.PluginCore.LiveStore.Popups
{
    public sealed class MarketPlace : LiveWindow
    {
        private readonly LoadInstalledPluginCallback loadCallback;
        private readonly LicenseAppliedCallback licenseCallback;
        private readonly Transport.Transport.Callback transportCallback;
        private readonly StackPanel list = new StackPanel { Margin = new Thickness(12) };
        private readonly PluginPanelStyle card = new PluginPanelStyle();

        public MarketPlace(LoadInstalledPluginCallback loadCallback, LicenseAppliedCallback licenseCallback, Transport.Transport.Callback transportCallback)
        {
            this.loadCallback = loadCallback;
            this.licenseCallback = licenseCallback;
            this.transportCallback = transportCallback;
            card.InitializeComponent();
            Title = "Plug-ins";
            Width = 420;
            SizeToContent = SizeToContent.Height;
            Content = new ScrollViewer { Content = list };
            Loaded += (sender, e) => Transport.Transport.Instance.FetchAsync("RetrieveAppList", null, Transport.Transport.Method.GET, null,
                Utility.Instance.GetPluginUrl(), null, (error, data) => Dispatcher.Invoke(() => ShowCatalogue(error, data)));
        }

        private void ShowCatalogue(bool error, Transport.TransportData data)
        {
            if (error)
            {
                list.Children.Add(new TextBlock { Text = "The catalogue could not be read." });
                return;
            }
            foreach (XElement entry in XDocument.Parse(data.Result).Root.Elements("plugin"))
            {
                var plugin = new PluginDescription
                {
                    Id = (string)entry.Element("id"),
                    Name = (string)entry.Element("app_name") ?? (string)entry.Element("id"),
                    Version = (string)entry.Element("app_version"),
                    Url = (string)entry.Element("url"),
                    Size = (long?)entry.Element("size") ?? 0,
                    PurchasePage = (string)entry.Element("buy_now_url"),
                    LicenseApplied = licenseCallback,
                    LicenseChecked = transportCallback,
                };
                var install = new Button { Content = "Install", IsEnabled = !LivePlugins.Instance.IsPluginInstalled(plugin.Id) };
                install.Click += (sender, e) => Install(install, plugin);
                var row = new DockPanel { Margin = new Thickness(0, 4, 0, 4) };
                DockPanel.SetDock(install, Dock.Right);
                row.Children.Add(install);
                row.Children.Add(new ContentPresenter { Content = plugin, ContentTemplate = (DataTemplate)card["PluginPanelTemplate"] });
                list.Children.Add(row);
            }
        }

        private void Install(Button button, PluginDescription plugin)
        {
            button.IsEnabled = false;
            LivePlugins.Instance.InstallPlugin(plugin, null, (error, data) => Dispatcher.Invoke(() =>
            {
                if (!error)
                {
                    using (ZipFile package = ZipFile.Read(new MemoryStream(data.RawData)))
                    {
                        package.ExtractAll(PluginServices.GetPluginsFolder(), ExtractExistingFileAction.OverwriteSilently);
                    }
                    License license = LivePlugins.Instance.ForceLoadPlugin(plugin.Id);
                    if (license != null)
                    {
                        loadCallback(license);
                    }
                }
                button.IsEnabled = error;
                transportCallback?.Invoke(error, data);
            }), plugin);
        }
    }

    public sealed class RetrieveLicenseDisplay : LiveWindow
    {
        private readonly TextBox email;

        public RetrieveLicenseDisplay(string email)
        {
            this.email = new TextBox { Text = email, MinWidth = 260 };
            var retrieve = new Button { Content = "Retrieve licence", IsDefault = true, HorizontalAlignment = HorizontalAlignment.Right };
            retrieve.Click += (sender, e) => DialogResult = true;
            Title = "Retrieve licence";
            SizeToContent = SizeToContent.WidthAndHeight;
            Content = new StackPanel { Margin = new Thickness(12), Children = { new TextBlock { Text = "E-mail address of the licence" }, this.email, retrieve } };
        }

        public string Email
        {
            get { return email.Text; }
        }
    }
}

namespace TalvaFen.PluginCore.LiveStore.Registration
{
    // The store's registration and sign-in pages, named only by two of the part's cast proxies.
    public class Registration : UserControl { }

    public class SigninPage : UserControl { }
}
