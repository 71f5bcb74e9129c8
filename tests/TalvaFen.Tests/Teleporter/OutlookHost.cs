using System;
using System.IO;
using Interop.Redemption;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Teleporter;
using Xunit;
using Application = TalvaFen.Stubs.Outlook.Application;

namespace TalvaFen.Tests.Teleporter
{
    // Plays Outlook for the tests: a mailbox with a contact, mails (one unread, with an attachment) and a sent mail,
    // handed to the add-in's start as Outlook would.
    public sealed class OutlookHost : IDisposable
    {
        public readonly Mailbox Mailbox = new Mailbox();
        public readonly TeleporterAddin Start = new TeleporterAddin();
        public readonly RDOMail Unread, Read;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "talvafen-tests-" + Guid.NewGuid().ToString("N"));

        public OutlookHost()
        {
            Directory.CreateDirectory(Folder);
            RDOStore store = Mailbox.AddStore("Personal", "alice@example.com");
            RDOContactItem bob = (RDOContactItem)store.GetDefaultFolder(rdoDefaultFolders.olFolderContacts).Items.Add("IPM.Contact");
            bob.FirstName = "Bob";
            bob.LastName = "Builder";
            bob.CompanyName = "Acme";
            bob.Email1Address = "bob@example.com";
            bob.Save();
            Unread = Mail(store, rdoDefaultFolders.olFolderInbox, "Plans", "bob@example.com");
            Unread.Attachments.Add(new byte[] { 1, 2, 3 }, null, null, "plan.bin");
            Unread.Save();
            Read = Mail(store, rdoDefaultFolders.olFolderInbox, "Hello", "bob@example.com");
            Read.UnRead = false;
            Read.Save();
            RDOMail sent = Mail(store, rdoDefaultFolders.olFolderSentMail, "Re: Plans", "alice@example.com");
            sent.UnRead = false;
            sent.Recipients.Add("carol@example.com");
            sent.Save();
            Begin();
        }

        public void Begin()
        {
            Application outlook = new Application(Mailbox);
            Start.SetApplication(outlook, outlook.ActiveExplorer());
            Start.Initiallize(16, null);
        }

        public ILiveOutlook Outlook => InboxObjects.Instance.OutlookEngine;

        private static RDOMail Mail(RDOStore store, rdoDefaultFolders folder, string subject, string from)
        {
            RDOMail mail = store.GetDefaultFolder(folder).Items.Add("IPM.Note");
            mail.Subject = subject;
            mail.SenderEmailAddress = from;
            mail.SentOn = DateTime.Now;
            mail.UnRead = true;
            return mail;
        }

        public void Dispose()
        {
            Start.Terminate();
            Directory.Delete(Folder, true);
        }
    }

    // The tests that write HKCU or drive the add-in's singletons (the start, LivePlugins) run one after another, beside this host.
    [CollectionDefinition("Registry")]
    public sealed class RegistryCollection : ICollectionFixture<OutlookHost>
    {
    }
}
