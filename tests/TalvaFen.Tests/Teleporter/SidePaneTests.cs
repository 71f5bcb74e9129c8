using Interop.Redemption;
using Microsoft.Win32;
using TalvaFen.Stubs.Outlook;
using TalvaFen.Teleporter;
using TalvaFen.Utilities;
using Xunit;
using Ol = Microsoft.Office.Interop.Outlook;

namespace TalvaFen.Tests.Teleporter
{
    // What the side pane form rests on where it cannot run itself (its ElementHost does not load under Mono): the
    // selection's person as ProcessSelection reads it, Outlook's ItemSend as the start hooks it, the pane's widths.
    [Collection("Registry")]
    public class SidePaneTests
    {
        private readonly OutlookHost host;

        public SidePaneTests(OutlookHost host)
        {
            this.host = host;
        }

        private static CMAPIUtils Outlook => CMAPIUtils.Instance;

        [Fact]
        public void SelectedMailShowsItsSenderAndMailOfASentFolderItsRecipient()
        {
            var outlook = new Application(host.Mailbox);
            RDOMail selected = Outlook.LoadAssistant((Ol.MailItem)outlook.Wrap(host.Unread));
            RDOMail mail = Outlook.LoadAssistant(selected.EntryID, CMAPIUtils.DisableClient(selected));
            RDOFolder sentFolder = host.Mailbox.DefaultStore.GetDefaultFolder(rdoDefaultFolders.olFolderSentMail);
            RDOMail sent = sentFolder.Items[1];

            Outlook.LoadAssistant(mail, out string senderName, out string sender, false);
            Outlook.LoadAssistant(sent, out string recipientName, out string recipient, true);

            Assert.Equal("bob@example.com", sender);
            Assert.Equal("carol@example.com", recipient);
            Assert.True(Outlook.IsSentFolder(sentFolder.EntryID));
            Assert.False(Outlook.IsSentFolder(((RDOFolder)host.Unread.Parent).EntryID));
        }

        [Fact]
        public void ItemSendReachesTheHookedHandlerWhichMayCancelTheSend()
        {
            var outlook = (Application)Outlook.OutlookApplication;
            var mail = (MailItem)outlook.CreateItem(Ol.OlItemType.olMailItem);
            mail.To = "bob@example.com";
            object seen = null;
            Ol.ApplicationEvents_11_ItemSendEventHandler cancel = (object item, ref bool cancelled) => { seen = item; cancelled = true; };

            Outlook.LoadAssistant(cancel);
            bool sentWhileHooked = mail.Send();
            Outlook.FreeBookmark(cancel);
            bool sentUnhooked = mail.Send();
            mail.MAPIOBJECT.Delete();

            Assert.False(sentWhileHooked);
            Assert.Same(mail, seen);
            Assert.True(sentUnhooked);
        }

        [Fact]
        public void PaneWidthFollowsTheRatioAndIsKeptInTheRegistry()
        {
            bool existed = Registry.CurrentUser.OpenSubKey(@"Software\TalvaFen") != null;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\TalvaFen"))
            {
                try
                {
                    Utility.SetDisplayWidthRatio(40);
                    int[] widths = { Utility.CalculateTalvaFenPaneWidthWithRespectToOutlookWidth(1000), Utility.CalculateTalvaFenPaneWidthWithRespectToOutlookWidth(500),
                        Utility.CalculateTalvaFenMinimumPaneWidth(1000) };
                    Utility.SetDisplayWidthRatio(95);
                    int outOfRange = Utility.CalculateTalvaFenPaneWidthWithRespectToOutlookWidth(1000);
                    Utility.SetPaneWidthRegistry(420);
                    int kept = Utility.GetPaneWidthRegistry();
                    Utility.SetDisplayModeRegistry("LastDisplayMode", "Compact View");

                    Assert.Equal(new[] { 400, Utility.MIN_TALVAFEN_WIDTH_TO_COLLAPSE, Utility.MIN_COLLAPSED_MODE_WIDTH }, widths);
                    Assert.Equal(750, outOfRange);
                    Assert.Equal(420, kept);
                    Assert.True(Utility.IsCompactModeEnabled());
                    Assert.Equal(0, Utility.GetPaneWidthRegistry());
                }
                finally
                {
                    key.DeleteValue("Width", false);
                    key.DeleteValue("LastDisplayMode", false);
                    if (!existed)
                    {
                        Registry.CurrentUser.DeleteSubKeyTree(@"Software\TalvaFen", false);
                    }
                }
            }
        }
    }
}
