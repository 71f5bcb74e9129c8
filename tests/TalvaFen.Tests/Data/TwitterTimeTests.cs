using System;
using TalvaFen.Data.Objects.Objects;
using Xunit;

namespace TalvaFen.Tests.DataObjects
{
    public class TwitterTimeTests
    {
        [Fact]
        public void TwitterTimesAreParsedWithTheirOffset()
        {
            Assert.Equal(new DateTime(2008, 8, 27, 11, 8, 45, DateTimeKind.Utc), "Wed Aug 27 13:08:45 +0200 2008".ParseTwitterTime().ToUniversalTime());
        }

        [Fact]
        public void OtherTimeFormatsAreRefused()
        {
            Assert.Throws<FormatException>(() => "2008-08-27T13:08:45Z".ParseTwitterTime());
        }
    }
}
