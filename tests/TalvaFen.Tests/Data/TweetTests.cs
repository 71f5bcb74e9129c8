using System.Collections.Generic;
using TalvaFen.Data.Objects.Objects;
using Xunit;

namespace TalvaFen.Tests.DataObjects
{
    public class TweetTests
    {
        [Fact]
        public void AReplyBeginsWithTheMentionsAndCanBeSentOnceMoreIsWritten()
        {
            var mentions = new List<TwitterMention> { new TwitterMention { ScreenName = "bob" }, new TwitterMention { ScreenName = "" } };
            var tweet = new Tweet("1", "ann", "ann", "Wed Aug 27 13:08:45 +0200 2008", "7", null, "Hello", "web", mentions);

            Assert.Equal("@ann @bob ", tweet.ReplyText);
            Assert.Equal(new object[] { false, 130 }, new object[] { tweet.CanReply, tweet.CharactersLeft });

            tweet.ReplyText += "thanks";
            Assert.Equal(new object[] { true, 124 }, new object[] { tweet.CanReply, tweet.CharactersLeft });

            tweet.ReplyText = " ";
            Assert.Equal(new object[] { false, 140 }, new object[] { tweet.CanReply, tweet.CharactersLeft });
        }
    }
}
