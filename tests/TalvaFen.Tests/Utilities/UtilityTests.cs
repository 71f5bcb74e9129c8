using System;
using System.Collections.ObjectModel;
using System.IO;
using Newtonsoft.Json.Linq;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Utilities;
using Xunit;

namespace TalvaFen.Tests.Utilities
{
    [Collection("Registry")]
    public class UtilityTests : IDisposable
    {
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose() => Directory.Delete(folder, true);

        [Theory]
        [InlineData("http://127.0.0.1:8081/wp/", "http://127.0.0.1:8081")]
        [InlineData("https://talvafen.test:443/", "https://talvafen.test")]
        [InlineData("not a url", "https://server.example")]
        [InlineData(null, "https://server.example")]
        public void ServerUrlComesFromTheRegistryValue(string url, string expected)
        {
            string[] urls = FreshDomain.Run(() => new[] { Utility.Instance.TalvaFenServerUrl, Utility.Instance.TalvaFenPluginXmlUrl }, ("url", url));

            Assert.Equal(new[] { expected, expected + "/plugin.xml" }, urls);
        }

        [Fact]
        public void StoragePathsLieUnderTheDataFolderValue()
        {
            string[] paths = FreshDomain.Run(() => new[] { Utility.GetStorageDirectory("Outlook"), Utility.GetPersistantDirectory(), Utility.GetPluginDirectory() },
                ("DataFolder", folder), ("PluginDirectory", null));

            Assert.Equal(new[] { Path.Combine(folder, "Outlook"), Path.Combine(folder, "Data"), Path.Combine(folder, "Data", "Plugins") }, paths);
        }

        [Fact]
        public void StorageFallsBackToTheCommonDataFolderWhenTheValueIsNoFolder()
        {
            string common = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "TalvaFenData");
            bool existed = Directory.Exists(common);

            string path = FreshDomain.Run(() => Utility.GetStorageDirectory("Outlook"), ("DataFolder", Path.Combine(folder, "gone")));

            if (!existed && Directory.Exists(common))
            {
                Directory.Delete(common, true);
            }
            Assert.Equal(Path.Combine(common, "Outlook"), path);
        }

        [Fact]
        public void CachesRoundTripUnderTheProfile()
        {
            string[] loaded = FreshDomain.Run(() =>
            {
                var store = new StoreClass { StoreName = "Mailbox", StoreID = "00AB", StoreKind = 1 };
                store.Folders.Add(new FolderClass("00AB", "Mailbox", 1, "0001", "Inbox", @"\\Mailbox\Inbox", 12, false, FolderType.Regular, 0));
                store.Folders[0].Folders.Add(new FolderClass("00AB", "Mailbox", 1, "0002", "Projects", @"\\Mailbox\Inbox\Projects", 3, false, FolderType.Regular, 1));
                Directory.CreateDirectory(Utility.GetStorageDirectory("Outlook"));
                Utility.SaveFoldersToCache("Outlook", new ObservableCollection<StoreClass> { store });
                Utility.SaveMessagesToCache("Outlook", new ObservableCollection<SystemMessages> { new SystemMessages("7", "info", "low", "http://talvafen.test/news", true, "Update ready", new DateTime(2020, 5, 1), null) });
                var stores = new ObservableCollection<StoreClass>();
                bool folders = Utility.LoadFoldersFromCache("Outlook", ref stores);
                bool messages = Utility.LoadMessagesFromCache("Outlook", out ObservableCollection<SystemMessages> list);
                return new[] { folders.ToString(), stores[0].StoreName, stores[0].IsValid().ToString(), stores[0].Folders[0].Folders[0].FolderPath,
                    messages.ToString(), list[0].Message, list[0].CommandTooltipString, list[0].MessageDateString };
            }, ("DataFolder", folder));

            Assert.Equal(new[] { "True", "Mailbox", "True", @"\\Mailbox\Inbox\Projects", "True", "Update ready", "Click to open http://talvafen.test/news in your browser", new DateTime(2020, 5, 1).ToShortDateString() }, loaded);
        }

        [Fact]
        public void CachesOfAProfileWithNoneAreNotLoaded()
        {
            bool[] loaded = FreshDomain.Run(() =>
            {
                var stores = new ObservableCollection<StoreClass>();
                return new[] { Utility.LoadFoldersFromCache("Nobody", ref stores), Utility.LoadMessagesFromCache("Nobody", out ObservableCollection<SystemMessages> list), list.Count > 0 };
            }, ("DataFolder", folder));

            Assert.Equal(new[] { false, false, false }, loaded);
        }

        [Fact]
        public void UpdateIsNewerOnlyThanTheBuiltVersion()
        {
            // In a domain of its own, where the test and the add-in bind the same Newtonsoft.Json (the test host holds another).
            object[] answers = FreshDomain.Run(() =>
            {
                var json = JObject.Parse("{ build: '2.8', linkUrl: 'http://talvafen.test/get', msg: 'Faster search', supportMail: 'help@talvafen.test', type: 'stable' }");
                var update = Data.Objects.Objects.TalvaFenVersion.ProcessVersion(json);
                Exception missing = Record.Exception(() => Data.Objects.Objects.TalvaFenVersion.ProcessVersion(new JObject { ["build"] = "2.8" }));
                return new object[] { Utility.Instance.IsVersionNewer(update.Version), update.ReleaseDate, missing != null,
                    Utility.Instance.IsVersionNewer("2.7.1"), Utility.Instance.IsVersionNewer("next") };
            });

            Assert.Equal(new object[] { true, "Release date not given", true, false, false }, answers);
        }

        [Fact]
        public void CountryCodeGivesItsNameElseItself()
        {
            Assert.Equal("Germany", Utility.Instance.GetCountryFromCode("de"));
            Assert.Equal("ZZ", Utility.Instance.GetCountryFromCode("zz"));
        }

        [Fact]
        public void EmailsAreSplitAtSemicolonsAndCleaned()
        {
            Assert.Equal(new[] { "ann@talvafen.test", "bob@talvafen.test" }, Utility.Instance.ExtractEmailsFromString("<ann@talvafen.test>; 'bob@talvafen.test'"));
            Assert.Empty(Utility.Instance.ExtractEmailsFromString(string.Empty));
        }
    }
}
