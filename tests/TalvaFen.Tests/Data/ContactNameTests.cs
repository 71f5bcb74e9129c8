using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using Xunit;

namespace TalvaFen.Tests.DataObjects
{
    public class ContactNameTests
    {
        private static PossibleContactNames Names => PossibleContactNames.Instance;

        [Fact]
        public void TheNameSeenMostOftenWithAnAddressIsItsBest()
        {
            Names.Upsert("Ann Lee", "ann@names.test", 3, ContactNameType.Name);
            Names.Upsert("Annie", "ann@names.test", 2, ContactNameType.Alias);
            Names.Upsert(" \"Annie\" ", "ann@names.test", 2, ContactNameType.Alias);
            Names.Upsert("Team Fen", "team@names.test", 1, ContactNameType.DistributionList);

            Assert.Equal("Annie", Names.GetBestMatchingName("ann@names.test"));
            Assert.Equal("Team Fen", Names.GetBestMatchingName("team@names.test"));
        }

        [Fact]
        public void AnAddressWithoutAUsableNameIsItsOwnName()
        {
            Assert.False(Names.Upsert("", "bob@names.test", 1, ContactNameType.Name));
            Assert.False(Names.Upsert("Bob", "bob@names.test", 0, ContactNameType.Name));
            Assert.False(Names.Upsert("Bob", "bob@names.test", 1, ContactNameType.None));

            Assert.Equal("bob@names.test", Names.GetBestMatchingName("bob@names.test"));
        }
    }
}
