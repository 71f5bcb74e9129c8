using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Interop.Redemption;
using Microsoft.Win32;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Stubs.Outlook;
using TalvaFen.Teleporter.Virtualization;
using TalvaFen.Tests.Plugins;
using Xunit;

namespace TalvaFen.Tests.Teleporter
{
    [Collection("Registry")]
    public class OutlookServiceTests
    {
        private readonly OutlookHost host;

        public OutlookServiceTests(OutlookHost host)
        {
            this.host = host;
        }

        [Fact]
        public void StartInitializesTheAddInAndTerminateUndoesIt()
        {
            Assert.True(host.Start.IsTalvaFenInitiallized());
            host.Start.Terminate();
            Assert.False(host.Start.IsTalvaFenInitiallized());
            Assert.False(host.Outlook.IsInitialized());
            host.Begin();
            Assert.True(host.Start.IsTalvaFenInitiallized());
        }

        [Fact]
        public void PluginsOfTheFolderAreLoadedAndServeTheRibbonThroughTheStart()
        {
            string folder = Directory.CreateDirectory(Path.Combine(host.Folder, "plugins")).FullName, id = Guid.NewGuid().ToString();
            File.WriteAllText(Path.Combine(folder, id + ".xml"), string.Format(
                "<plugin><id>{0}</id><app_name>Test plug-in</app_name><file_name>{1}</file_name><is_enabled>true</is_enabled><has_tab>false</has_tab></plugin>",
                id, typeof(TestPlugin).Assembly.Location));
            host.Start.Terminate();
            TestPlugin.Calls.Clear();
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\TalvaFen"))
            {
                key.SetValue("PluginDirectory", folder);
                host.Begin();
                key.DeleteValue("PluginDirectory");
            }

            string ui = host.Start.OnGetCustomUI("Microsoft.Outlook.Explorer");
            host.Start.OnGetAction(new RibbonControl("TestButton"));
            bool visible = host.Start.GetVisible(new RibbonControl("TestGroup"));
            host.Start.Terminate();
            host.Begin();

            Assert.Contains("<button id=\"TestButton\" onAction=\"OnAction\" />", ui);
            Assert.True(visible);
            Assert.Equal(new[] { "Init 16", "OnGetAction TestButton", "Destroy" }, TestPlugin.Calls);
        }

        [Fact]
        public void ContactAndPersonDetailsOfAnAddress()
        {
            OutlookContact contact = host.Outlook.GetOutlookContact("BOB@example.com");
            PersonInfoRecord person = host.Outlook.GetPersonDetailsFromOutlook("bob@example.com");

            Assert.Equal(new[] { "Bob", "Builder", "Acme", "bob@example.com" }, new[] { contact.FirstName, contact.LastName, contact.CompanyName, contact.Email });
            Assert.Equal(new[] { "Bob Builder", "Acme" }, new[] { person.FullName, person.CompanyName });
            Assert.Null(host.Outlook.GetOutlookContact("nobody@example.com"));
        }

        [Fact]
        public void SavingAPersonToOutlookUpdatesTheirContactAndKeepsItsNotes()
        {
            RDOContactItem dora = (RDOContactItem)host.Mailbox.DefaultStore.GetDefaultFolder(rdoDefaultFolders.olFolderContacts).Items.Add("IPM.Contact");
            dora.FirstName = "Dora";
            dora.Email1Address = "dora@example.com";
            dora.Body = "Met at the fair";
            dora.Save();
            try
            {
                bool saved = host.Outlook.SaveTalvaFenContactToOutlookPAB(new OutlookContact(new PersonInfoRecord { email = "dora@example.com", FullName = "Dora Lee" }));

                Assert.True(saved);
                Assert.StartsWith("Met at the fair", dora.Body);
                Assert.Contains("TalvaFen", dora.Body);
            }
            finally
            {
                dora.Delete();
            }
        }

        [Fact]
        public void AccountsOfTheProfile()
        {
            OutlookEmailAccounts account = Assert.Single(host.Outlook.GetAssociatedEmailAddresses());

            Assert.Equal("alice@example.com", account.EmailAddress);
        }

        [Fact]
        public void AddressesTheUserAddsOrRemovesAreKeptAsTheirOwn()
        {
            var service = TalvaFen.Teleporter.OutlookDataService.Instance;
            service.KeepEmails(new[] { "alice@example.com", "me@home.example" });
            List<string> added = service.ListEmails.ToList();
            service.KeepEmails(new[] { "ALICE@example.com" });

            Assert.Equal(new[] { "alice@example.com", "me@home.example" }, added);
            Assert.Equal("alice@example.com", Assert.Single(host.Outlook.GetAssociatedEmailAddresses()).EmailAddress);
        }

        [Fact]
        public void EachProfileKeepsItsOwnAccounts()
        {
            var other = new Interop.Redemption.Mailbox { ProfileName = "Second" };
            other.AddStore("Work", "dave@example.org");
            host.Outlook.GetAssociatedEmailAddresses();
            host.Start.Terminate();
            var outlook = new Application(other);
            host.Start.SetApplication(outlook, outlook.ActiveExplorer());
            host.Start.Initiallize(16, null);
            List<OutlookEmailAccounts> second = host.Outlook.GetAssociatedEmailAddresses();
            string profile = host.Outlook.CurrentProfileName;
            host.Start.Terminate();
            host.Begin();

            Assert.Equal("Second", profile);
            Assert.Equal("dave@example.org", Assert.Single(second).EmailAddress);
            Assert.Equal("alice@example.com", Assert.Single(host.Outlook.GetAssociatedEmailAddresses()).EmailAddress);
        }

        [Fact]
        public void FolderTreeNamesEachFolder()
        {
            StoreClass store = Assert.Single(TalvaFen.Teleporter.OutlookDataService.Instance.Stores);
            Assert.Contains("Inbox", store.Flatten().Select(f => f.FolderName));
            Assert.Contains("Sent Items", store.Flatten().Select(f => f.FolderName));
        }

        [Fact]
        public void AttachmentIsSavedToDisk()
        {
            string path = Path.Combine(host.Folder, "plan.bin");

            Assert.True(host.Outlook.SaveAttachment(host.Unread.Store.StoreID, host.Unread.EntryID, 0, path));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(path));
            Assert.False(host.Outlook.SaveAttachment(host.Read.Store.StoreID, host.Read.EntryID, 0, path));
        }

        [Fact]
        public void MailIsSaved()
        {
            string path = Path.Combine(host.Folder, "mail.msg");

            Assert.True(host.Outlook.SaveMail(host.Read.Store.StoreID, host.Read.EntryID, path));
            Assert.Contains("Hello", File.ReadAllText(path));
            Assert.False(host.Outlook.SaveMail(host.Read.Store.StoreID, "unknown", path));
        }

        [Fact]
        public void UnreadMailsAreFetchedThroughThePagedCollection()
        {
            var done = new ManualResetEventSlim();
            object result = null;
            host.Outlook.FetchAllUnReadMails("unread", "payload", (id, payload, found) => { result = found; done.Set(); });

            Assert.True(done.Wait(10000));
            OutlookItemsVirtualCollection<OutlookMailRecord> unread = Assert.Single((List<OutlookItemsVirtualCollection<OutlookMailRecord>>)result);
            Assert.Equal(new[] { host.Unread.EntryID }, unread.Select(m => m.EntryId));
        }

        [Fact]
        public void SearchFoldersOfAStartGoWithItsShutdown()
        {
            Func<int> searches = () => host.Mailbox.DefaultStore.Searches.Cast<Interop.Redemption.RDOFolder>().Count(f => f.Name.StartsWith("TalvaFen "));
            long mails = 0, attachments = 0, links = 0;
            TalvaFen.Teleporter.OutlookDataService.Instance.GetItemCounts("bob@example.com", true, ref mails, ref attachments, ref links);
            for (int fetch = 0; fetch < 2; fetch++)
            {
                var done = new ManualResetEventSlim();
                host.Outlook.FetchAllUnReadMails("unread", null, (id, payload, found) => done.Set());
                Assert.True(done.Wait(10000));
            }
            int during = searches();
            host.Start.Terminate();
            int after = searches();
            host.Begin();

            Assert.Equal(new long[] { 2, 2, 0 }, new long[] { mails, during, after });
        }

        [Fact]
        public void APersonsMailsCarryTheirRecipientsBodyLinksAndAttachmentsAsSaveAttachmentCountsThem()
        {
            var service = TalvaFen.Teleporter.OutlookDataService.Instance;
            RDOMail budget = Mail(rdoDefaultFolders.olFolderInbox, "Budget", "ann@verify.test", "alice@example.com", null);
            budget.Body = "Figures at https://intranet.verify.test/budget";
            budget.Attachments.Add(new byte[] { 9 }, null, null, "logo.png").Fields[(MAPITags)0x3712001F] = "logo@verify.test";
            budget.Attachments.Add(new byte[] { 4, 5 }, null, null, "budget.xlsx");
            budget.Save();
            RDOMail[] mails = { budget, Mail(rdoDefaultFolders.olFolderSentMail, "Re: Budget", "alice@example.com", "ann@verify.test", null),
                Mail(rdoDefaultFolders.olFolderInbox, "Lunch", "bob@example.com", "kim@verify.test", "ann@verify.test") };
            try
            {
                long count = 0, attachments = 0, links = 0;
                service.GetItemCounts("ann@verify.test", true, ref count, ref attachments, ref links);
                List<OutlookMailRecord> found = null;
                service.GetMails("ann@verify.test", ref found);
                OutlookMailRecord first = found.Single(mail => mail.Subject == "Budget");
                string path = Path.Combine(host.Folder, "budget.xlsx");

                Assert.Equal(new long[] { 3, 1, 1 }, new[] { count, attachments, links });
                Assert.Equal(new[] { "Budget", "Lunch", "Re: Budget" }, found.Select(mail => mail.Subject).OrderBy(subject => subject));
                Assert.Equal(new[] { "https://intranet.verify.test/budget" }, first.Links);
                Assert.Equal("Figures at https://intranet.verify.test/budget", first.Body);
                Assert.True(host.Outlook.SaveAttachment(first.StoreId, first.EntryId, Assert.Single(first.Attachments).Position, path));
                Assert.Equal(new byte[] { 4, 5 }, File.ReadAllBytes(path));
            }
            finally
            {
                Array.ForEach(mails, mail => mail.Delete());
            }
        }

        private RDOMail Mail(rdoDefaultFolders folder, string subject, string from, string to, string cc)
        {
            RDOMail mail = host.Mailbox.DefaultStore.GetDefaultFolder(folder).Items.Add("IPM.Note");
            mail.Subject = subject;
            mail.SenderEmailAddress = from;
            mail.Recipients.Add(to);
            if (cc != null)
            {
                mail.Recipients.Add(cc).Type = 2;
            }
            mail.Save();
            return mail;
        }

        [Fact]
        public void RefreshInTheFolderChoosersReadsTheFoldersMadeSinceTheStart()
        {
            RDOFolder made = host.Mailbox.DefaultStore.GetDefaultFolder(rdoDefaultFolders.olFolderInbox).Folders.Add("Projects");
            Func<bool> listed = () => TalvaFen.Teleporter.OutlookDataService.Instance.Folders.Any(f => f.FolderName == "Projects");
            bool before = listed();
            // The View's Refresh; under Mono the View's own refresh that ends it cannot load the view model.
            Record.Exception(() => TalvaFen.View.Controller.LiveViewController.Instance.LoadNewFolders());
            bool after = listed();
            made.Delete();
            Record.Exception(() => TalvaFen.View.Controller.LiveViewController.Instance.LoadNewFolders());

            Assert.Equal(new[] { false, true, false }, new[] { before, after, listed() });
        }

        [Fact]
        public void NickNamesAreTheRecipientsOfSentMail()
        {
            PersonInfoRecord nickname = Assert.Single(host.Outlook.GetNickNames());

            Assert.Equal("carol@example.com", nickname.GetPrimaryAddress());
        }

        [Fact]
        public void LowDiskCheckFindsEnoughSpace()
        {
            Assert.False(host.Outlook.CheckLowDiskSpace(out string message));
            Assert.Equal(string.Empty, message);
        }
    }
}
