using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using Xunit;

namespace TalvaFen.Tests.DataObjects
{
    public class ContactItemTests
    {
        private static ContactItem Ann(string city, string company = null) => new ContactItem(new PersonInfoRecord { email = "ann.lee@fen.test", fullName = "Ann Lee", jobTitle = "Chief Engineer", city = city, company = company });

        [Fact]
        public void TheChecksumFollowsTheContactsData()
        {
            string checksum = Ann("Oslo").GenerateChecksum();

            Assert.Equal(checksum, Ann("Oslo").GenerateChecksum());
            Assert.NotEqual(checksum, Ann("Bergen").GenerateChecksum());
            Assert.NotEqual(checksum, Ann("Oslo", "Fen").GenerateChecksum());
            Assert.Matches("^[0-9a-f]{32}$", new ContactItem(null).GenerateChecksum());
        }

        [Fact]
        public void AnyTermMatchesTheNameAddressOrDesignation()
        {
            Assert.True(ContactItem.ContainsTerm(Ann("Oslo"), "bob lee"));
            Assert.True(ContactItem.ContainsTerm(Ann("Oslo"), "FEN.TEST"));
            Assert.True(ContactItem.ContainsTerm(Ann("Oslo"), "engineer"));
            Assert.False(ContactItem.ContainsTerm(Ann("Oslo"), "Oslo"));
        }

        [Fact]
        public void NoTermOrNoContactMatchesNothing()
        {
            Assert.False(ContactItem.ContainsTerm(Ann("Oslo"), " "));
            Assert.False(ContactItem.ContainsTerm(Ann("Oslo"), null));
            Assert.False(ContactItem.ContainsTerm(null, "Ann"));
        }
    }
}
