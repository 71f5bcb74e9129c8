using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TalvaFen.Data;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Tests.Utilities;
using TalvaFen.Utilities;
using Xunit;

namespace TalvaFen.Tests.Indexer
{
    /// <summary>
    /// The indexer over its three SQLite files in a temporary data folder, as the data layer uses it.
    /// </summary>
    [Collection("Registry")]
    public class LiveIndexerTests : IDisposable
    {
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose() => Directory.Delete(folder, true);

        private static string[] Results(LiveIndexer indexer, params object[] values)
        {
            indexer.Terminate();
            return values.Select(o => Convert.ToString(o)).ToArray();
        }

        private static LiveIndexer Open()
        {
            Directory.CreateDirectory(Utility.GetStorageDirectory("Outlook"));
            var indexer = new LiveIndexer();
            return indexer.Initialize("Outlook") ? indexer : null;
        }

        [Fact]
        public void OpensTheThreeFilesAndKeepsFolders()
        {
            string[] result = FreshDomain.Run(() =>
            {
                LiveIndexer indexer = Open();
                int id = indexer.AddFolderToIndex("00AB01", FolderType.Regular, 12);
                indexer.UpdateFolderAtIndex("00AB01", FolderType.Inbox, 0);
                Folder folder = indexer.LoadFolders().Single();
                indexer.GetFolderFromIndex(id, out string entryID);
                return Results(indexer, id, indexer.AddFolderToIndex("00AB01", FolderType.Regular, 12), entryID, folder.FolderID, (int)folder.FolderType, folder.FolderEntryID, folder.FolderMapiCount,
                    File.Exists(Path.Combine(Utility.GetStorageDirectory("Outlook"), Utility.Instance.MAIN_INDEX)),
                    File.Exists(Path.Combine(Utility.GetStorageDirectory(null), Utility.Instance.SOCIAL_INDEX)),
                    File.Exists(Path.Combine(Utility.GetStorageDirectory("Outlook"), Utility.Instance.MAIL_FREQUENCY_INDEX)), indexer.Compact());
            }, ("DataFolder", folder));

            Assert.Equal(new[] { "1", "1", "00AB01", "1", "0", "00AB01", "12", "True", "True", "True", "True" }, result);
        }

        [Fact]
        public void ContactsAndPersonRecordsRoundTrip()
        {
            string[] result = FreshDomain.Run(() =>
            {
                LiveIndexer indexer = Open();
                var record = new PersonInfoRecord { email = "ann@talvafen.test", fullName = "Ann Lee", firstName = "Ann", company = "Fen", city = "Oslo", inMailCount = 7, lastContactedDate = 1600000000L, IsChanged = true };
                bool flushed = indexer.FlushContacts(new List<PersonInfoRecord> { record }, null);
                var person = new PersonInfoRecord { email = "ann@talvafen.test", fullName = "Ann B. Lee", company = "Fen AS", title = "Dr", source = (int)UserPictureType.Outlook };
                bool set = indexer.SetPersonInfoRecord(ref person);
                bool picture = indexer.SetDisplayPictureType("ann@talvafen.test", UserPictureType.LinkedIn, false);
                PersonInfoRecord loaded = indexer.LoadContacts().Single();
                indexer.GetAllContacts(out Array all);
                return Results(indexer, flushed, record.IsChanged, set, picture, loaded.fullName, loaded.company, loaded.city, loaded.title, loaded.inMailCount, loaded.lastContactedDate,
                    indexer.getUserPictureTypeFromEmail("ann@talvafen.test"), indexer.EmailExists("ANN@talvafen.test"), indexer.EmailExists("bob@talvafen.test"), all.Length);
            }, ("DataFolder", folder));

            Assert.Equal(new[] { "True", "False", "True", "False", "Ann B. Lee", "Fen AS", "Oslo", "Dr", "7", "1600000000", "Outlook", "True", "False", "1" }, result);
        }

        [Fact]
        public void PossibleNamesAreFlushedAndLoaded()
        {
            string[] result = FreshDomain.Run(() =>
            {
                LiveIndexer indexer = Open();
                indexer.FlushPossibleNames(new[] { new PossibleContactName("Ann Lee", "ann@talvafen.test", 3, ContactNameType.Name), new PossibleContactName("Annie", "ann@talvafen.test", 1, ContactNameType.Alias) });
                indexer.FlushPossibleNames(new[] { new PossibleContactName("Annie", "ann@talvafen.test", 5, ContactNameType.Alias) });
                bool failed = indexer.FlushPossibleNames(new[] { new PossibleContactName("Bob", "bob@talvafen.test", 1, ContactNameType.Name), new PossibleContactName(null, "bob@talvafen.test", 1, ContactNameType.Name) });
                int loaded = indexer.LoadNames(PossibleContactNames.Instance);
                return Results(indexer, failed, loaded, PossibleContactNames.Instance.GetBestMatchingName("ann@talvafen.test"));
            }, ("DataFolder", folder));

            Assert.Equal(new[] { "False", "2", "Annie" }, result);
        }

        [Fact]
        public void SocialRecordsAreWrittenAndDisassociated()
        {
            string[] result = FreshDomain.Run(() =>
            {
                LiveIndexer indexer = Open();
                bool linkedIn = indexer.SetLinkedInRecord("ann@talvafen.test", new LinkedInRecord { FirstName = "Ann", Company = "Fen", PictureUrl = "http://127.0.0.1/ann.png" });
                bool again = indexer.SetLinkedInRecord("ann@talvafen.test", new LinkedInRecord { FirstName = "Ann", Company = "Fen Ltd" });
                bool twitter = indexer.SetTwitterRecord("ann@talvafen.test", new TwitterRecord { ScreenName = "ann", FollowersCount = 3 });
                bool facebook = indexer.InternalSetFacebookRecord("ann@talvafen.test", new FacebookRecord { Uid = "42", Name = "Ann Lee" });
                UserPictureType before = indexer.getUserPictureTypeFromEmail("ann@talvafen.test");
                bool gone = indexer.DisassociatePerson("ann@talvafen.test", UserPictureType.Facebook, UserPictureType.None, UserFlags.None);
                return Results(indexer, linkedIn, again, twitter, facebook, before, gone, indexer.getUserPictureTypeFromEmail("ann@talvafen.test"));
            }, ("DataFolder", folder));

            Assert.Equal(new[] { "True", "True", "True", "True", "Facebook", "True", "None" }, result);
        }

        [Fact]
        public void MailFrequenciesAreFlushedAndLoaded()
        {
            string[] result = FreshDomain.Run(() =>
            {
                LiveIndexer indexer = Open();
                var record = new PersonInfoRecord { AllEmailAddresses = "ann@talvafen.test", IsChanged = true };
                record.MailFrequency[9] = 4;
                record.MailFrequency[23] = 1;
                bool flushed = indexer.FlushMailFrequencies(new List<PersonInfoRecord> { record });
                record.MailFrequency[9] = 6;
                record.IsChanged = true;
                indexer.FlushMailFrequencies(new List<PersonInfoRecord> { record });
                PersonInfoRecord loaded = indexer.LoadMailFrequency().Single();
                return Results(indexer, flushed, record.IsChanged, loaded.AllEmailAddresses, loaded.MailFrequency[9], loaded.MailFrequency[23], loaded.MailFrequency.Sum());
            }, ("DataFolder", folder));

            Assert.Equal(new[] { "True", "False", "ann@talvafen.test", "6", "1", "7" }, result);
        }

        [Fact]
        public void ADamagedMainFileIsMadeAnew()
        {
            string[] result = FreshDomain.Run(() =>
            {
                string main = Path.Combine(Directory.CreateDirectory(Utility.GetStorageDirectory("Outlook")).FullName, Utility.Instance.MAIN_INDEX);
                File.WriteAllText(main, new string('x', 4096));
                LiveIndexer indexer = Open();
                int id = indexer.AddFolderToIndex("00AB02", FolderType.SentItems, 3);
                return Results(indexer, indexer != null, id, File.ReadAllText(main).StartsWith("SQLite format 3"));
            }, ("DataFolder", folder));

            Assert.Equal(new[] { "True", "1", "True" }, result);
        }
    }
}
