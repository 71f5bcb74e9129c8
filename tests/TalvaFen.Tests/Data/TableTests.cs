using TalvaFen.Data.Objects;
using Xunit;

namespace TalvaFen.Tests.DataObjects
{
    public class TableTests
    {
        [Fact]
        public void TablesAreBuiltAndReadBackThroughTheirReaders()
        {
            Assert.Equal(1, ConditionSerializer.LoadAssistant(2956));
            Assert.Equal("IsSelected", PaneInfo.LoadAssistant(6285));
            Assert.StartsWith("Stores are :- ", PaneInfo.LoadAssistant(10093));
        }
    }
}
