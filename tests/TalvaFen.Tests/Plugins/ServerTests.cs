using System;
using System.IO;
using System.Threading;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Structures;
using TalvaFen.Stubs.Server;
using TalvaFen.Tests.Utilities;
using Xunit;

namespace TalvaFen.Tests.Plugins
{
    /// <summary>
    /// LivePlugins against the server stand-in, which the registry value url points the add-in at.
    /// </summary>
    [Collection("Registry")]
    public class ServerTests : IDisposable
    {
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        private readonly Server server;

        public ServerTests()
        {
            server = new Server(Echo.FreePort(), folder);
        }

        public void Dispose()
        {
            server.Dispose();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void LicenceCheckIsRefused()
        {
            string[] answer = FreshDomain.Run(() =>
            {
                string[] result = null;
                var done = new ManualResetEvent(false);
                LivePlugins.Instance.CheckLicenseAndUpdates(false, "ann@example.com", "product-1", "TalvaFen", "2.0", "install-1", (error, data) =>
                {
                    result = new[] { error.ToString(), data.Result, (LivePlugins.Instance.LoadLicenseV3(data.Result) == null).ToString() };
                    done.Set();
                });
                done.WaitOne(20000);
                return result;
            }, ("url", server.BaseUrl));

            Assert.Equal("False", answer[0]);
            Assert.Contains("\"product_id\": \"product-1\", \"email\": \"ann@example.com\", \"version\": \"2.0\", \"status\": \"refused\"", answer[1]);
            Assert.Equal("True", answer[2]);
        }

        [Fact]
        public void SignOutIsReported()
        {
            FreshDomain.Run(() =>
            {
                LivePlugins plugins = LivePlugins.Instance;
                LivePlugins.ReportSignout("ann@example.com", "product-1", "TalvaFen", "2.0", "token-1");
                return true;
            }, ("url", server.BaseUrl));

            Assert.Equal(new[] { "ann@example.com product-1" }, server.SignOuts);
        }

        [Fact]
        public void PluginPackageIsDownloaded()
        {
            Directory.CreateDirectory(Path.Combine(folder, "packages"));
            File.WriteAllBytes(Path.Combine(folder, "packages", "plugin-1.zip"), new byte[] { 80, 75, 5, 6, 1, 2 });
            var plugin = new PluginDescription { Id = "plugin-1", Url = server.BaseUrl + "/packages/plugin-1.zip" };

            var answer = Echo.Wait(callback => LivePlugins.Instance.InstallPlugin(plugin, null, callback, null));

            Assert.False(answer.Item1);
            Assert.Equal(new byte[] { 80, 75, 5, 6, 1, 2 }, answer.Item2.RawData);
        }
    }
}
