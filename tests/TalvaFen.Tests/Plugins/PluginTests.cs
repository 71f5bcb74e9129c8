using System;
using System.IO;
using System.Linq;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Structures;
using TalvaFen.Stubs.Outlook;
using Xunit;

namespace TalvaFen.Tests.Plugins
{
    [Collection("Registry")] // the start's tests drive the same LivePlugins singleton, TestPlugin and HKCU
    public class PluginTests : IDisposable
    {
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        private readonly string id = Guid.NewGuid().ToString();
        private readonly LivePlugins plugins;

        public PluginTests()
        {
            LivePlugins.Instance.Dispose();
            plugins = LivePlugins.Instance;
            PluginServices.GetInstance.OfficeVersion = 16;
            TestPlugin.Calls.Clear();
        }

        public void Dispose()
        {
            plugins.Dispose();
            Directory.Delete(folder, true);
        }

        private void WriteManifest(bool enabled)
        {
            File.WriteAllText(Path.Combine(folder, id + ".xml"), string.Format(
                "<plugin><id>{0}</id><app_name>Test plug-in</app_name><file_name>{1}</file_name><is_enabled>{2}</is_enabled><has_tab>false</has_tab></plugin>",
                id, typeof(TestPlugin).Assembly.Location, enabled));
        }

        [Fact]
        public void PluginOfAManifestIsLoadedAndToldOfTheContextAndMail()
        {
            WriteManifest(true);

            License license = plugins.LoadPlugins(folder).Single();
            plugins.OnContextChanged("ann@example.com", "Ann");
            bool taken = plugins.OnSendMail(null, "mail");

            Assert.Equal(new object[] { id, "Test plug-in", typeof(TestPlugin) }, new object[] { license.Id, license.Name, license.DatabaseType });
            Assert.Equal(new[] { "Init 16", "ContextChanged ann@example.com Ann", "SendMail mail" }, TestPlugin.Calls);
            Assert.True(taken);
        }

        [Fact]
        public void DisabledPluginIsNotLoaded()
        {
            WriteManifest(false);

            Assert.Empty(plugins.LoadPlugins(folder));
            Assert.Empty(TestPlugin.Calls);
        }

        [Fact]
        public void RibbonIsMergedAndItsControlsRoutedToThePlugin()
        {
            WriteManifest(true);
            plugins.LoadPlugins(folder);

            string ui = plugins.GetCustomUI("Microsoft.Outlook.Explorer");
            plugins.OnGetAction(new RibbonControl("TestButton"));
            plugins.OnGetAction(new RibbonControl("OtherButton"));

            Assert.StartsWith("<tab id=\"TestTab\" label=\"Test\"><group id=\"TestGroup\">", ui);
            Assert.EndsWith("</tab></tabs>", ui);
            Assert.Equal("OnGetAction TestButton", TestPlugin.Calls.Last());
            Assert.True(plugins.OnGetVisible(new RibbonControl("TestGroup")));
            Assert.False(plugins.OnGetVisible(new RibbonControl("OtherButton")));
        }
    }
}
