using TalvaFen.Data.Objects.Collections;
using TalvaFen.Data.Objects.Objects;
using Xunit;

namespace TalvaFen.Tests.DataObjects
{
    public class FilterTests
    {
        [Fact]
        public void ResetClearsTheSearchAndKeepsTheUsersAddresses()
        {
            var mine = new AsyncObservableCollection<string> { "me@talvafen.test" };
            var f = new filter
            {
                MyEmail = mine, Email = "ann@talvafen.test", Keyword = "budget", Contact = "Ann", AttachmentTypes = ".pdf", Date1 = "2020-01-01", Date2 = "2020-02-01",
                MailDurationDays = 30, Importance = 2, Flag = 1, ShowIncomingMails = true, ShowOutgoingMails = true, ShowMailsWithAttachments = true,
            };

            f.ResetFilter();

            Assert.Equal(new object[] { "", "", "", "", "", "", 0, 0, 0, false, false, false, true, true, true, true, true, true },
                new object[] { f.Email, f.Keyword, f.Contact, f.AttachmentTypes, f.Date1, f.Date2, f.MailDurationDays, f.Importance, f.Flag, f.ShowIncomingMails, f.ShowOutgoingMails,
                    f.ShowMailsWithAttachments, f.ShowReferencedMails, f.ShowMailsFromMyContacts, f.IncludedCCMe, f.IncludedToMe, f.OnlyToMe, f.MyEmail == mine });
        }
    }
}
