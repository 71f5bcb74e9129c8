using TalvaFen.View;
using Xunit;

namespace TalvaFen.Tests.View
{
    public class ViewTableTests
    {
        [Fact]
        public void TheViewReadsItsOwnTablesUnderBothReadersNames()
        {
            Assert.Equal(1, FunctionEventArgsFileLayout.LoadAssistant(1312));
            Assert.Equal(EmbeddedConstants.GetInt32(1452), (int)TalvaFen.Data.Objects.TalvaFenViewType.MainWindow);
            Assert.Equal("AttachedDialog", EmbeddedStrings.Get(1141));
            Assert.Equal("ViewUpdateThread", MethodOptionsFileLayout.LoadAssistant(9574));
        }
    }
}
