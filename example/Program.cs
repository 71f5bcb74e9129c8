// The host's part: builds an Outlook stand-in with a few folders, mails and contacts, creates the add-in's start
// by its type as Outlook's shim does, and calls it in the order Outlook would, printing each call and its result.
using System;
using Interop.Redemption;
using TalvaFen.Stubs.Outlook;
using TalvaFen.Teleporter;

namespace TalvaFen.Example
{
    internal static class Program
    {
        private static void Main()
        {
            var mailbox = new Mailbox();
            RDOStore store = mailbox.AddStore("Personal", "alice@example.com");
            RDOFolder projects = store.GetDefaultFolder(rdoDefaultFolders.olFolderInbox).Folders.Add("Projects");
            RDOContactItem bob = (RDOContactItem)store.GetDefaultFolder(rdoDefaultFolders.olFolderContacts).Items.Add("IPM.Contact");
            bob.FirstName = "Bob";
            bob.LastName = "Builder";
            bob.Email1Address = "bob@example.com";
            bob.Save();
            RDOMail plans = Mail(store.GetDefaultFolder(rdoDefaultFolders.olFolderInbox), "Plans", "bob@example.com");
            plans.Attachments.Add(new byte[] { 1, 2, 3 }, null, null, "plan.bin");
            plans.Save();
            Mail(projects, "Budget", "carol@example.com").Save();
            RDOMail sent = Mail(store.GetDefaultFolder(rdoDefaultFolders.olFolderSentMail), "Re: Plans", "alice@example.com");
            sent.Recipients.Add("bob@example.com");
            sent.Save();

            var outlook = new Application(mailbox);
            var start = (TeleporterInterface)Activator.CreateInstance(Type.GetType("TalvaFen.Teleporter.TeleporterAddin, TalvaFen", true));
            Call("SetApplication", () => start.SetApplication(outlook, outlook.ActiveExplorer()));
            Call("Initiallize(16)", () => start.Initiallize(16, new TaskPaneFactory()));
            Print("IsTalvaFenInitiallized", start.IsTalvaFenInitiallized());
            Print("OnGetCustomUI(Microsoft.Outlook.Explorer)", start.OnGetCustomUI("Microsoft.Outlook.Explorer"));
            Call("OnSelectionChange(Plans)", () => start.OnSelectionChange(outlook.Explorer.Select(plans)));
            object inspector = outlook.Wrap(plans).GetInspector;
            Call("OnNewInspector(Plans)", () => start.OnNewInspector(inspector));
            Call("OnCloseInspector(Plans)", () => start.OnCloseInspector(inspector));
            var hello = (MailItem)outlook.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);
            hello.To = "bob@example.com";
            Print("ItemSend(Hello)", hello.Send() ? "sent" : "cancelled");
            Call("Terminate", start.Terminate);
            Print("IsTalvaFenInitiallized", start.IsTalvaFenInitiallized());
        }

        private static RDOMail Mail(RDOFolder folder, string subject, string from)
        {
            RDOMail mail = folder.Items.Add("IPM.Note");
            mail.Subject = subject;
            mail.SenderEmailAddress = from;
            mail.SentOn = DateTime.Now;
            return mail;
        }

        private static void Call(string member, Action call)
        {
            call();
            Console.WriteLine(member + ": done");
        }

        private static void Print(string member, object result)
        {
            string text = Convert.ToString(result);
            Console.WriteLine(member + ": " + (text.Length > 0 ? text : "(none)"));
        }
    }
}
