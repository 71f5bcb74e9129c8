using System;
using System.IO;
using TalvaFen.PluginCore;
using TalvaFen.PluginCore.Structures;
using Xunit;

namespace TalvaFen.Tests.Plugins
{
    public class LicenceTests : IDisposable
    {
        private readonly string productId = Guid.NewGuid().ToString();
        private readonly string file;

        public LicenceTests()
        {
            file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), productId + ".lic");
        }

        public void Dispose() => File.Delete(file);

        private static string V1(int installedDaysAgo, int daysToRun, string mode) => string.Format(
            "name=Ann\nemail=ann@example.com\ninstall_date={0:s}\ndays_to_run={1}\nmode={2}\nkey=4f3c2a1b0e9d8c7b",
            DateTime.Now.AddDays(-installedDaysAgo), daysToRun, mode);

        [Theory]
        [InlineData(13, 14, "trial", true)]
        [InlineData(15, 14, "trial", false)]
        [InlineData(400, 0, "indefinite", true)]
        [InlineData(1, 0, "trial", false)]
        public void LegacyTrialCountsDownUnlessIndefinite(int installedDaysAgo, int daysToRun, string mode, bool canTry)
        {
            Assert.Equal(canTry, new PermissionsV1().LoadPermissions(V1(installedDaysAgo, daysToRun, mode)));
        }

        [Fact]
        public void MadeUpLicencesAreRefused()
        {
            string v2 = "<license><ProductId>" + productId + "</ProductId><LicenseType>paid</LicenseType><Expires>2999-01-01</Expires><Key>4f3c2a1b0e9d8c7b</Key></license>";
            string v3 = "{ \"product_id\": \"" + productId + "\", \"license_type\": \"paid\", \"status\": \"active\", \"signature\": \"4f3c2a1b0e9d8c7b\" }";

            Assert.False(LivePlugins.Instance.IsLicenseValid(V1(1, 14, "trial")));
            Assert.False(LivePlugins.Instance.IsLicenseValid(v2));
            Assert.Null(LivePlugins.Instance.LoadLicenseV2(V1(1, 14, "trial")));
            Assert.Null(LivePlugins.Instance.LoadLicenseV2(v2));
            Assert.Null(LivePlugins.Instance.LoadLicenseV3(v3));
        }

        [Fact]
        public void StoredContainerLiesInTheApplicationDataAndIsRefusedAndDeleted()
        {
            var made = new PermissionsV2 { ProductId = productId, LicenseType = "paid", Key = "4f3c2a1b0e9d8c7b" };

            bool saved = LivePlugins.Instance.SavePermissions(made, productId + ".lic");
            bool stored = File.Exists(file);
            PermissionsV2 loaded = LivePlugins.Instance.LoadPermissions(productId);
            bool valid = LivePlugins.Instance.IsLicenseValid(productId, false);
            LivePlugins.Instance.DeleteLicense(productId);

            Assert.Equal(new object[] { true, true, null, false, false }, new object[] { saved, stored, loaded, valid, File.Exists(file) });
        }
    }
}
