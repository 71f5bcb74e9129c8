using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using TalvaFen.Data.Objects;
using TalvaFen.Resources.Components;
using TalvaFen.Tests.Utilities;
using TalvaFen.View;
using Xunit;

namespace TalvaFen.Tests.View
{
    [Collection("Registry")]
    public class SettingsTests
    {
        [Fact]
        public void ChosenLanguageIsKeptAndRestored()
        {
            string restored = FreshDomain.Run(() =>
            {
                CultureInfo before = Thread.CurrentThread.CurrentUICulture;
                try
                {
                    TalvaFenFunctions.SetLanguage("fr-FR");
                    Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
                    TalvaFenFunctions.RestoreLanguage();
                    return Thread.CurrentThread.CurrentUICulture.Name;
                }
                finally
                {
                    Thread.CurrentThread.CurrentUICulture = before;
                }
            }, ("LastCultureInfo", null));

            Assert.Equal("fr-FR", restored);
        }

        [Fact]
        public void TheSearchBoxGetsTheSuggestionsTheChosenStrategyAllows()
        {
            string[] people = { "anna@example.com", "annabel@example.com" };
            var strategy = AutoCompleteLoadStrategy.Disabled;
            int lookups = 0;
            ISuggestionProvider box = new ContactsSuggestionProvider(() => strategy, filter => { lookups++; return people; });
            IEnumerable<object> Suggest(AutoCompleteLoadStrategy chosen, string typed)
            {
                strategy = chosen;
                return box.GetSuggestions(typed).Cast<object>();
            }

            Assert.Empty(Suggest(AutoCompleteLoadStrategy.Disabled, "anna"));
            Assert.Empty(Suggest(AutoCompleteLoadStrategy.Manual, "anna"));
            Assert.Equal(0, lookups);
            Assert.Equal(2, Suggest(AutoCompleteLoadStrategy.OptionPlus, "a").Count());
            Assert.Empty(Suggest(AutoCompleteLoadStrategy.Option, "a"));
            Assert.Equal(2, Suggest(AutoCompleteLoadStrategy.Option, "an").Count());
            Assert.Empty(Suggest(AutoCompleteLoadStrategy.OptionIIIStringPlus, "annabel"));
            Assert.Equal(2, Suggest(AutoCompleteLoadStrategy.OptionIIIStringPlus, "annabel@").Count());
            Assert.Equal(new object[] { "anna@example.com" }, Suggest(AutoCompleteLoadStrategy.LoadFirstSuggestion, "a"));
        }
    }
}
