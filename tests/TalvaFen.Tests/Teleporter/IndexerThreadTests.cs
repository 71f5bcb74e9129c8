using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Interop.Redemption;
using TalvaFen.Data;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Teleporter;
using TalvaFen.Teleporter.Components;
using TalvaFen.Tests.Utilities;
using Xunit;
using Application = TalvaFen.Stubs.Outlook.Application;

namespace TalvaFen.Tests.Teleporter
{
    /// <summary>
    /// The indexer thread driven as the pane form drives it, over a mailbox the test fills, in a data folder of its own;
    /// the index is read back through LiveIndexer.
    /// </summary>
    [Collection("Registry")]
    public class IndexerThreadTests : IDisposable
    {
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public void Dispose() => Directory.Delete(folder, true);

        /// <summary>The mailbox: Bob's and Zoe's contacts; in the Inbox a mail of Bob's to Alice and Carol with an attachment and one of Dave's;
        /// in Sent Items Alice's answer to Bob and Carol; in Deleted Items a mail of Eve's.</summary>
        private static Mailbox Fill()
        {
            var mailbox = new Mailbox();
            RDOStore store = mailbox.AddStore("Personal", "alice@example.com");
            RDOContactItem bob = (RDOContactItem)store.GetDefaultFolder(rdoDefaultFolders.olFolderContacts).Items.Add("IPM.Contact");
            bob.FirstName = "Bob";
            bob.LastName = "Builder";
            bob.Email1Address = "bob@example.com";
            bob.Save();
            RDOContactItem zoe = (RDOContactItem)store.GetDefaultFolder(rdoDefaultFolders.olFolderContacts).Items.Add("IPM.Contact");
            zoe.FirstName = "Zoe";
            zoe.JobTitle = "Engineer";
            zoe.Email1Address = "zoe@example.com";
            zoe.Save();
            RDOMail plans = Mail(store, rdoDefaultFolders.olFolderInbox, "Plans", "Bob Builder", "bob@example.com", "alice@example.com", "carol@example.com");
            plans.Attachments.Add(new byte[] { 1, 2, 3 }, null, null, "plan.bin");
            plans.Save();
            Mail(store, rdoDefaultFolders.olFolderInbox, "Hello", "Dave", "dave@example.com", "alice@example.com").Save();
            Mail(store, rdoDefaultFolders.olFolderSentMail, "Re: Plans", "Alice", "alice@example.com", "bob@example.com", "carol@example.com").Save();
            Mail(store, rdoDefaultFolders.olFolderDeletedItems, "Offer", "Eve", "eve@example.com", "alice@example.com").Save();
            return mailbox;
        }

        private static RDOMail Mail(RDOStore store, rdoDefaultFolders folder, string subject, string name, string from, string to, string cc = null)
        {
            RDOMail mail = store.GetDefaultFolder(folder).Items.Add("IPM.Note");
            mail.Subject = subject;
            mail.SenderName = name;
            mail.SenderEmailAddress = from;
            mail.Recipients.Add(to);
            if (cc != null)
            {
                mail.Recipients.Add(cc).Type = 2;
            }
            mail.SentOn = new DateTime(2024, 5, 6, 9, 30, 0);
            if (folder != rdoDefaultFolders.olFolderSentMail)
            {
                mail.ReceivedTime = mail.SentOn.AddMinutes(1);
            }
            return mail;
        }

        /// <summary>Starts the add-in over the mailbox and the indexer thread as StartIndexerThread does; runs a pass as StartIndexing does.</summary>
        private static OutlookIndexerThread Start(Mailbox mailbox, out Thread thread)
        {
            var outlook = new Application(mailbox);
            var start = new TeleporterAddin();
            start.SetApplication(outlook, outlook.ActiveExplorer());
            start.Initiallize(16, null);
            var indexer = new OutlookIndexerThread(outlook, InboxObjects.Instance.OutlookEngine.CurrentProfileName);
            indexer.LoadAssistant(CurrentIndexingState.Idle, false, false);
            thread = new Thread(indexer.Loop) { IsBackground = true };
            thread.Start();
            return indexer;
        }

        private static bool Pass(OutlookIndexerThread indexer, bool rebuild)
        {
            var done = new ManualResetEventSlim();
            indexer.IndexingComplete = () => done.Set();
            indexer.LoadAssistant(CurrentIndexingState.Indexing, rebuild, true);
            bool passed = done.Wait(60000);
            // The loop lets go of the pass (it drops the handler and goes idle) before another pass is asked for.
            while (indexer.IndexingComplete != null)
            {
                Thread.Sleep(10);
            }
            Thread.Sleep(200);
            return passed;
        }

        private static bool Stop(OutlookIndexerThread indexer, Thread thread)
        {
            indexer.SignalThreadExit(true);
            return thread.Join(TimeSpan.FromSeconds(30));
        }

        private static LiveIndexer Read()
        {
            var index = new LiveIndexer();
            index.Initialize(InboxObjects.Instance.OutlookEngine.CurrentProfileName);
            return index;
        }

        /// <summary>Hands a mail in as the pane form's IndexMail does: with its folder and store as the ILiveOutlook class names them.</summary>
        private static bool QueueMail(OutlookIndexerThread indexer, RDOMail mail)
        {
            string folderPath = CMAPIUtils.Instance.fl((RDOFolder)mail.Parent);
            string storeName = CMAPIUtils.Instance.FreeBookmark(mail.Store);
            bool indexed = indexer.LoadAssistant(ref mail, folderPath, storeName);
            indexer.FreeBookmark(ref mail);
            return indexed;
        }

        private static string Join(IEnumerable<string> values) => string.Join(",", values.OrderBy(v => v));

        [Fact]
        public void AFullPassIndexesTheMailboxButTheSkippedFolders()
        {
            string[] result = FreshDomain.Run(() =>
            {
                OutlookIndexerThread indexer = Start(Fill(), out Thread thread);
                bool passed = Pass(indexer, true);
                bool stopped = Stop(indexer, thread);
                LiveIndexer index = Read();
                List<OutlookMailRecord> mails = index.LoadMails(0, 100, false);
                List<PersonInfoRecord> people = index.LoadContacts();
                PersonInfoRecord bob = people.Single(p => p.email == "bob@example.com");
                OutlookMailRecord plans = mails.Single(m => m.Subject == "Plans");
                string[] found = { Join(mails.Select(m => m.Subject)), Join(plans.Attachments.Select(a => a.FileName + " " + a.Size)), plans.FromName,
                    Join(plans.ToAddresses.Select(a => a.Key)), Join(people.Select(p => p.email)), bob.fullName, bob.inMailCount + " in " + bob.outMailCount + " out", people.Single(p => p.email == "zoe@example.com").jobTitle,
                    index.LoadMailFrequency().Single(p => p.AllEmailAddresses == "bob@example.com").MailFrequency[9].ToString(),
                    Join(index.LoadRanks().Where(r => r.Value > 0).Select(r => r.Key)), Join(index.LoadFolders().Select(f => ((int)f.FolderType).ToString())) };
                index.Terminate();
                return new[] { passed.ToString(), stopped.ToString() }.Concat(found).ToArray();
            }, ("DataFolder", folder));

            Assert.Equal(new[] { "True", "True", "Hello,Plans,Re: Plans", "plan.bin 3", "bob@example.com", "alice@example.com",
                "alice@example.com,bob@example.com,carol@example.com,dave@example.com,zoe@example.com", "Bob Builder", "1 in 1 out", "Engineer", "1",
                "bob@example.com,carol@example.com,zoe@example.com", "0,1,3,4" }, result);
        }

        /// <summary>The chooser's tree lists each store's top folders, each with the folders under it (a sub folder once).</summary>
        [Fact]
        public void TheChooserListsEachFolderOnceAndAFolderUntickedThereIsLeftOut()
        {
            string[] result = FreshDomain.Run(() =>
            {
                Mailbox mailbox = Fill();
                mailbox.DefaultStore.GetDefaultFolder(rdoDefaultFolders.olFolderInbox).Folders.Add("Projects");
                OutlookIndexerThread indexer = Start(mailbox, out Thread thread);
                string tree = Join(OutlookDataService.Instance.GetAllRootFolders().Select(f => f.FolderName + "(" + string.Join(",", f.Folders.Select(c => c.FolderName)) + ")"));
                OutlookDataService.Instance.Folders.Single(f => f.FolderName == "Sent Items").IsSelected = false;
                Pass(indexer, true);
                Stop(indexer, thread);
                LiveIndexer index = Read();
                string subjects = Join(index.LoadMails(0, 100, false).Select(m => m.Subject));
                index.Terminate();
                return new[] { tree, subjects };
            }, ("DataFolder", folder));

            Assert.Equal(new[] { "Drafts(),Inbox(Projects),Outbox(),Sent Items()", "Hello,Plans" }, result);
        }

        /// <summary>
        /// What the data layer (ILiveData, which the program hands to InboxObjects over the index it opens for the profile)
        /// answers: read from that index through the members that the interface's class hands each call to, as no class
        /// that implements ILiveData can load under Mono (its ImageSource signatures).
        /// </summary>
        [Fact]
        public void TheDataLayerReadsTheIndexOfTheProfile()
        {
            string[] result = FreshDomain.Run(() =>
            {
                OutlookIndexerThread indexer = Start(Fill(), out Thread thread);
                Pass(indexer, true);
                LiveIndexer data = OutlookDataService.Instance.Index;
                PersonInfoRecord bob = data.GetPersonInfoRecord("Bob@example.com");
                int sent = data.GetSentFolders(false).Single(), rank = data.GetPersonRank("bob@example.com");
                string[] found = { bob.FullName, (rank > 0 && rank == data.GetPersonRank("carol@example.com") && data.GetPersonRank("nobody@example.com") == 0).ToString(),
                    bob.MailFrequency[9].ToString(), data.GetContactRecord("zoe@example.com").Email, data.IsSentFolder(sent).ToString(),
                    data.GetFolderPath(sent, InboxObjects.Instance.OutlookEngine.CurrentProfileName), string.Join(",", data.GetOutlookEmailAddresses()),
                    data.IsThisMe("Alice@example.com").ToString(), Join(data.GetPeopleAutoSuggestions("engineer").Select(p => p.email)),
                    (data.GetPersonInfoRecord("nobody@example.com") == null).ToString(), (data.GetContactRecord("nobody@example.com") == null).ToString() };
                Stop(indexer, thread);
                return found;
            }, ("DataFolder", folder));

            Assert.Equal(new[] { "Bob Builder", "True", "1", "zoe@example.com", "True", @"\\Personal\Sent Items", "alice@example.com", "True", "zoe@example.com", "True", "True" }, result);
        }

        [Fact]
        public void AMailHandedInLaterIsIndexedOnceAndAnotherPassAddsNoDuplicates()
        {
            string[] result = FreshDomain.Run(() =>
            {
                Mailbox mailbox = Fill();
                OutlookIndexerThread indexer = Start(mailbox, out Thread thread);
                Pass(indexer, true);
                RDOStore store = mailbox.DefaultStore;
                RDOMail reply = Mail(store, rdoDefaultFolders.olFolderSentMail, "Re: Hello", "Alice", "alice@example.com", "dave@example.com");
                reply.Save();
                RDOMail junk = Mail(store, rdoDefaultFolders.olFolderDeletedItems, "Re: Offer", "Eve", "eve@example.com", "alice@example.com");
                junk.Save();
                bool[] handedIn = { QueueMail(indexer, reply), QueueMail(indexer, junk) };
                Mail(store, rdoDefaultFolders.olFolderInbox, "News", "Frank", "frank@example.com", "alice@example.com").Save();
                bool passed = Pass(indexer, false) && Pass(indexer, true);
                Stop(indexer, thread);
                LiveIndexer index = Read();
                List<PersonInfoRecord> people = index.LoadContacts();
                Func<string, string> counts = email => people.Where(p => p.email == email).Select(p => p.inMailCount + " in " + p.outMailCount + " out").Single();
                string[] found = { Join(index.LoadMails(0, 100, false).Select(m => m.Subject)), counts("dave@example.com"), counts("bob@example.com"),
                    counts("frank@example.com"), Join(index.LoadMails(0, 100, true).Select(m => m.Subject)) };
                index.Terminate();
                return handedIn.Select(b => b.ToString()).Concat(new[] { passed.ToString() }).Concat(found).ToArray();
            }, ("DataFolder", folder));

            Assert.Equal(new[] { "True", "False", "True", "Hello,News,Plans,Re: Hello,Re: Plans", "1 in 1 out", "1 in 1 out", "1 in 0 out", "Re: Hello,Re: Plans" }, result);
        }

        [Fact]
        public void AMailOfWhichOnlyTheHeadersWereThereIsIndexedWholeWhileTheIndexerIdles()
        {
            string[] result = FreshDomain.Run(() =>
            {
                const string HeaderItem = "http://schemas.microsoft.com/mapi/id/{00062008-0000-0000-C000-000000000046}/85780003";
                Mailbox mailbox = Fill();
                RDOMail agenda = Mail(mailbox.DefaultStore, rdoDefaultFolders.olFolderInbox, "Agenda", "Gina", "gina@example.com", "alice@example.com");
                agenda.Fields[HeaderItem] = 1;
                agenda.Save();
                OutlookIndexerThread indexer = Start(mailbox, out Thread thread);
                Pass(indexer, true);
                LiveIndexer index = Read();
                int inbox = index.LoadFolders().Single(f => f.FolderEntryID == ((RDOFolder)agenda.Parent).EntryID).FolderID;
                index.GetFolderMails(inbox, out List<string> whole, out List<string> headersOnly);
                string before = whole.Count + " whole, " + Join(headersOnly);
                agenda.Fields[HeaderItem] = 0;
                DateTime until = DateTime.Now.AddSeconds(40);
                do
                {
                    Thread.Sleep(500);
                    index.GetFolderMails(inbox, out whole, out headersOnly);
                }
                while (headersOnly.Count > 0 && DateTime.Now < until);
                Stop(indexer, thread);
                PersonInfoRecord gina = index.LoadContacts().Single(p => p.email == "gina@example.com");
                index.Terminate();
                return new[] { before == "2 whole, " + agenda.EntryID ? "headers only" : before, whole.Count + " whole", gina.inMailCount + " in" };
            }, ("DataFolder", folder));

            Assert.Equal(new[] { "headers only", "3 whole", "1 in" }, result);
        }

        [Fact]
        public void TheSplitterPairsTheAddressesWithTheirListsOrRefusesAMismatch()
        {
            bool split = DirectoryConverterStoreService.get_LoadAssistant().LoadAssistant("a@x.test;b@x.test;c@x.test;", "A;B;C;", "A", "B; C", null,
                out List<KeyValuePair<string, string>> to, out List<KeyValuePair<string, string>> cc, out List<KeyValuePair<string, string>> bcc);
            bool mismatch = DirectoryConverterStoreService.get_LoadAssistant().LoadAssistant("a@x.test;", "A;", "A; B", null, null,
                out List<KeyValuePair<string, string>> none, out List<KeyValuePair<string, string>> _, out List<KeyValuePair<string, string>> _);

            Assert.True(split);
            Assert.Equal(new[] { "a@x.test=A" }, to.Select(p => p.Key + "=" + p.Value));
            Assert.Equal(new[] { "b@x.test=B", "c@x.test=C" }, cc.Select(p => p.Key + "=" + p.Value));
            Assert.Empty(bcc);
            Assert.False(mismatch);
            Assert.Empty(none);
        }

        [Fact]
        public void RecentMailWeighsMoreInTheRanking()
        {
            var ranking = new TalvaFen.Utilities.Components.Ranking.Ranking();
            long first = new DateTime(2023, 1, 1).Ticks, now = new DateTime(2024, 6, 1).Ticks;
            ranking.SetPeriod(0, TalvaFen.Utilities.Components.Ranking.Ranking.GetPeriodStart(30, first, now));
            ranking.SetPeriod(1, TalvaFen.Utilities.Components.Ranking.Ranking.GetPeriodStart(365, first, now));
            var scores = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase);
            ranking.RankRecipients("old@x.test", new DateTime(2023, 2, 1).Ticks, scores);
            ranking.RankRecipients("year@x.test;\r\nRecent@x.test", new DateTime(2024, 1, 1).Ticks, scores);
            ranking.RankRecipients("recent@x.test", new DateTime(2024, 5, 20).Ticks, scores);

            Assert.Equal(new[] { "old@x.test=1", "year@x.test=2", "Recent@x.test=5" }, scores.Select(p => p.Key + "=" + p.Value));
        }
    }
}
