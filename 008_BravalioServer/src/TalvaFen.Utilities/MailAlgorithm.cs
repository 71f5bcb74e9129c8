/*
 * Cleans a message body by running one regular expression over it and choosing a cut position from
 * the first groups that match. It keeps the text selected up to that position and removes
 * Functions.UnwantedTokens from it. If that leaves nothing, or no cut is found, it strips the
 * tokens from the whole body instead. A single shared instance also adds up the elapsed time and
 * the number of bodies handled, for DumpStatistics to log. The numeric constants come from the
 * shared byte table through ActivityConverterStoreService.LoadAssistant.
 */
using System;
using System.Text.RegularExpressions;

namespace TalvaFen.Utilities
{
    public class MailAlgorithm
    {
        #region Members

        /// <summary>
        /// Field initializers run before the constructor body, so pattern is ready when the regex
        /// is built at 107.
        /// </summary>
        readonly string pattern = SolutionManagerStoreService.LoadAssistant(368);

        readonly Regex regex;

        /// <summary>
        /// Sum of the differences between two readings of
        /// MenuItemManagerStoreService.LoadAssistant, taken once per processed body.
        /// </summary>
        int totalMilliseconds = 0;

        int processedCount = 0;

        #endregion

        #region Constructor

        /// <summary>
        /// Private, so callers reach the object only through Instance. Both the regex and its
        /// options are fixed here for its lifetime.
        /// </summary>
        private MailAlgorithm()
        {
            // The options come from the byte table as an integer cast to RegexOptions, not from
            // named flags.
            var options = (System.Text.RegularExpressions.RegexOptions)ActivityConverterStoreService.LoadAssistant(384);
            regex = new Regex(pattern, options);
            ImageSettingsStoreService.LoadAssistant(this);
        }

        #endregion

        #region Static Instance Property that creates Instance object

        /// <summary>
        /// Created during type initialization, before Instance is first read.
        /// </summary>
        private static MailAlgorithm instance = DeploymentHelperStoreService.LoadAssistant();

        public static MailAlgorithm Instance
        {
            get { return instance; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Pre-processing for MLP Consolidated Body
        /// </summary>
        /// <param name="body">body</param>
        /// <returns>Cleansed body</returns>
        public string ExtractBody(
            string body)
        {
            // Read before the emptiness test, but the finally block that uses it only runs for
            // bodies that pass that test.
            int startTicks = MenuItemManagerStoreService.LoadAssistant();

            // When PathFactoryStoreService.LoadAssistant reports true for body, nothing is timed
            // or counted and an empty string is returned.
            if (!PathFactoryStoreService.LoadAssistant(body))
            {
                string result = string.Empty;
                try
                {
                    OutlineServiceStoreService.LoadAssistant(body);

                    MatchCollection matches = ComponentSiteStoreService.LoadAssistant(regex,
                        body);

                    // cutIndex starts at a table value. Each later loop-exit test compares it
                    // against a table value, and the loops stop as soon as the two differ.
                    int cutIndex = ActivityConverterStoreService.LoadAssistant(280);

                    // lastMatch is later refilled from a group's start and length (166). Its two
                    // readings at 175 therefore give the end of the last recorded group.
                    Tuple<int, int> lastMatch = ControlLoaderStoreService.LoadAssistant(ActivityConverterStoreService.LoadAssistant(284), ActivityConverterStoreService.LoadAssistant(288));

                    // Walks the matches in order. The start index and step are table values.
                    for (int matchCount = MenuInvokerStoreService.LoadAssistant(matches), matchIndex = ActivityConverterStoreService.LoadAssistant(292); matchIndex < matchCount; matchIndex += ActivityConverterStoreService.LoadAssistant(344))
                    {
                        GroupCollection groups = PcitureSettingsStoreService.LoadAssistant(DatabaseSiteStoreService.LoadAssistant(matches, matchIndex));
                        // Group indexes are cast to GroupKind at 161. In .NET, index 0 of a
                        // match's groups is the whole match.
                        for (int groupCount = EditorInvokerStoreService.LoadAssistant(groups), groupIndex = ActivityConverterStoreService.LoadAssistant(296); groupIndex < groupCount; groupIndex += ActivityConverterStoreService.LoadAssistant(336))
                        {
                            Group group = TemplateLoaderStoreService.LoadAssistant(groups, groupIndex);
                            int groupStart = DomainScopeStoreService.LoadAssistant(group);
                            int groupLength = AspectProviderStoreService.LoadAssistant(group);

                            string groupValue = TreeNodeSettingsStoreService.LoadAssistant(group);

                            // The cast only relabels the index. Each branch below compares the raw
                            // number against table values, not against enum members.
                            MailAlgorithm.GroupKind kind = (MailAlgorithm.GroupKind)groupIndex;
                            // Groups that matched nothing give no cut and fall through to the exit
                            // test at 201.
                            if (!PathFactoryStoreService.LoadAssistant(groupValue))
                            {
                                if ((int)kind == ActivityConverterStoreService.LoadAssistant(300))
                                {
                                    // Records this group's position so that a later group can
                                    // measure the gap after it.
                                    lastMatch = ControlLoaderStoreService.LoadAssistant(groupStart, groupLength);
                                    cutIndex = groupStart;
                                }
                                else if ((int)kind == ActivityConverterStoreService.LoadAssistant(304)
                                         || (int)kind == ActivityConverterStoreService.LoadAssistant(308)
                                         || (int)kind == ActivityConverterStoreService.LoadAssistant(312) || (int)kind == ActivityConverterStoreService.LoadAssistant(316))
                                {
                                    // Only when a group has been recorded is the text between that
                                    // group's end and this group's start inspected.
                                    if (PaneAttributeStoreService.LoadAssistant(lastMatch) > ActivityConverterStoreService.LoadAssistant(320))
                                    {
                                        // Worked example: a recorded group at start 40 with length
                                        // 10 ends at 50. A group starting at 58 then gives a gap
                                        // of 8 characters.
                                        int gapLength = (groupStart - (PaneAttributeStoreService.LoadAssistant(lastMatch) + BookmarkScopeStoreService.LoadAssistant(lastMatch)));

                                        // If the gap text passes the PathFactoryStoreService test,
                                        // the cut moves back to the recorded group's start.
                                        // Otherwise it falls at the current group. Either way the
                                        // group loop ends.
                                        if (
                                            PathFactoryStoreService.LoadAssistant(ActivatorListStoreService.LoadAssistant(body,
                                                PaneAttributeStoreService.LoadAssistant(lastMatch) + BookmarkScopeStoreService.LoadAssistant(lastMatch), gapLength)))
                                        {
                                            cutIndex = PaneAttributeStoreService.LoadAssistant(lastMatch);
                                            break;
                                        }
                                        cutIndex = groupStart;
                                        break;
                                    }
                                    cutIndex = groupStart;
                                    break;
                                }
                                else if ((int)kind == ActivityConverterStoreService.LoadAssistant(324))
                                {
                                    cutIndex = groupStart;
                                    break;
                                }
                                else if ((int)kind == ActivityConverterStoreService.LoadAssistant(328) && matchIndex == 0)
                                {
                                    // On the first match only, this group kind skips cutting and
                                    // returns the whole body with the unwanted tokens removed.
                                    return AddinProviderStoreService.LoadAssistant(body, TalvaFen.Data.Objects.Functions.UnwantedTokens);
                                }
                            }

                            if (cutIndex != ActivityConverterStoreService.LoadAssistant(332))
                                break;
                        }
                        // A cut found in the inner loop also ends the walk over matches.
                        if (cutIndex != ActivityConverterStoreService.LoadAssistant(340))
                            break;
                    }

                    if (cutIndex != ActivityConverterStoreService.LoadAssistant(348))
                    {
                        // Takes the text selected by ActivatorListStoreService.LoadAssistant from
                        // the table start offset up to cutIndex.
                        result = ActivatorListStoreService.LoadAssistant(body, ActivityConverterStoreService.LoadAssistant(352), cutIndex);

                        result = AddinProviderStoreService.LoadAssistant(result, TalvaFen.Data.Objects.Functions.UnwantedTokens);

                        // Return the cleansed body only if it is not empty
                        if (!BuilderLoaderStoreService.LoadAssistant(result))
                            return result;
                    }

                    // Fallback used when no cut was found or the cut text came out empty.
                    result = AddinProviderStoreService.LoadAssistant(body, TalvaFen.Data.Objects.Functions.UnwantedTokens);

                    return result;
                }
                catch (Exception ex)
                {
                    // Exceptions are logged with a message from the string table and swallowed.
                    // Control then reaches 233 and returns an empty string.
                    ImageOptionsStoreService.LoadAssistant(CommandSerializerStoreService.LoadAssistant(), SolutionManagerStoreService.LoadAssistant(272), ex);
                }
                finally
                {
                    // Runs for every path inside try, including the early returns at 197 and 216,
                    // so every processed body is timed and counted.
                    totalMilliseconds += (MenuItemManagerStoreService.LoadAssistant() - startTicks);
                    processedCount += ActivityConverterStoreService.LoadAssistant(356);
                }
            }
            return string.Empty;
        }

        public void ResetStatistics()
        {
            // Sets both counters to the same table value in one chained assignment.
            totalMilliseconds = processedCount = ActivityConverterStoreService.LoadAssistant(360);
        }

        public void DumpStatistics()
        {
            // The guard keeps processedCount from being a zero divisor at 245.
            if (processedCount > ActivityConverterStoreService.LoadAssistant(364))
            {
                // Integer division truncates, so 10 over 3 bodies gives 3.
                int average = totalMilliseconds / processedCount;

                TalvaFen.Logging.LoggingHelper logger = CommandSerializerStoreService.LoadAssistant();
                string format = SolutionManagerStoreService.LoadAssistant(277);
                // Builds the argument array, whose slots are chosen by table indexes, for the
                // count, the total and the average in the log format.
                object[] arguments = AddinConverterFileLayout.LoadAssistant(ActivityConverterStoreService.LoadAssistant(368));
                arguments[ActivityConverterStoreService.LoadAssistant(372)] = processedCount;
                arguments[ActivityConverterStoreService.LoadAssistant(376)] = totalMilliseconds;
                arguments[ActivityConverterStoreService.LoadAssistant(380)] = average;
                DialogStackStoreService.LoadAssistant(logger, format, arguments);
            }
        }

        #endregion

        #region Regular Expressions

        /// <summary>
        /// Gives names to regex group indexes 0 to 7, which are reached by casting at 161.
        /// </summary>
        private enum GroupKind : int
        {
            Group0 = 0,

            Group1 = 1,
            Group2 = 2,
            Group3 = 3,
            Group4 = 4,
            Group5 = 5,
            Group6 = 6,
            Group7 = 7,
        }
        #endregion
    }
}
