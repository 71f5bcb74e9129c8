using System;
using System.Collections.Generic;
using System.Linq;

namespace TalvaFen.Utilities.Components.Ranking
{
    /// <summary>
    /// Ranks the people that mail goes to (the indexer thread's ranking of sent mail): every mail adds to the score of
    /// each of its recipients, and recent mail adds more, one point for each ranking period that the mail's time falls
    /// in, besides the point that every mail gives. Times are DateTime ticks, as the mail records hold them.
    /// </summary>
    public class Ranking
    {
        private static readonly char[] Separators = { ';', ',', '\r', '\n' };

        private readonly Dictionary<int, long> periods = new Dictionary<int, long>();

        /// <summary>The start of a ranking period: the last <paramref name="days"/> days of the time span, at most the whole span.</summary>
        public static long GetPeriodStart(int days, long firstTime, long lastTime)
        {
            return Math.Max(firstTime, lastTime - TimeSpan.FromDays(days).Ticks);
        }

        /// <summary>Sets (or replaces) the period of a slot by its start.</summary>
        public void SetPeriod(int slot, long start)
        {
            periods[slot] = start;
        }

        /// <summary>What a mail of that time adds to each recipient's score.</summary>
        public double GetWeight(long time)
        {
            return 1 + periods.Values.Count(start => time >= start);
        }

        /// <summary>Adds the mail's weight to the score of each address of the recipient list (separated by ';', ',' or lines).</summary>
        public void RankRecipients(string recipients, long time, Dictionary<string, double> scores)
        {
            double weight = GetWeight(time);
            foreach (string address in recipients.Split(Separators, StringSplitOptions.RemoveEmptyEntries).Select(a => a.Trim()).Where(a => a.Length > 0))
            {
                scores.TryGetValue(address, out double score);
                scores[address] = score + weight;
            }
        }
    }
}
