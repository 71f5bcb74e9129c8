/*
 * Rebuilds the weekly mail-frequency column chart from the current person's info, or hides the
 * main panel and shows the update banner when that info is missing. The shared
 * MailFrequencyRecords and labels collections are cleared and then refilled with one point per day
 * for seven days. A LiveCharts mapper for MailPoint is registered before Series, YFormatter and
 * the axis maximum are published.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using LiveCharts;
using LiveCharts.Configurations;
using LiveCharts.Wpf;
using TalvaFen.PluginCore.Structures;
using TalvaFen.Data;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Behaviours;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.View.Structures;
using Newtonsoft.Json;

namespace TalvaFen.View.ViewModel
{
    public sealed partial class TalvaFenViewModel : ViewModelBase, IDisposable
    {
        private void SetUiCommon()
        {
            var values = MailFrequencyRecords;
            values.Clear();
            labels.Clear();
            var haveBusinessHours = IsNeedRefreshBusinessHours;
            var businessHours = BusinessHours;
            // Floor for the axis maximum: when every count is below 5, the axis still scales to
            // (5+2)*5/3 = 11 in integer arithmetic.
            var highestFrequency = 5;
            var info = Utils.GetCurrentPersonInfo();
            if (info != null)
            {
                //Label Initialization
                for (var i = 0; i < 7; i++)
                {
                    string disPlayDay;
                    switch (i)
                    {
                        case 0:
                            disPlayDay = @"MON";
                            break;
                        case 1:
                            disPlayDay = @"TUE";
                            break;
                        case 2:
                            disPlayDay = @"WED";
                            break;
                        case 3:
                            disPlayDay = @"THU";
                            break;
                        case 4:
                            disPlayDay = @"FRI";
                            break;
                        // Indexes 5 and 6 get empty labels but still read MailFrequency[5] and
                        // [6], so the array needs at least seven entries.
                        default:
                            disPlayDay = String.Empty;
                            break;
                    }
                    labels.Add(disPlayDay);

                    var currentCount = info.MailFrequency[i];
                    var mailPoint = new MailPoint(disPlayDay, i, currentCount);
                    values.Add(mailPoint);

                    if (mailPoint.Frequency >= highestFrequency)
                    {
                        highestFrequency = mailPoint.Frequency;
                    }

                    // The flag starts from the current IsNeedRefreshBusinessHours value and is
                    // only ever raised here, never cleared.
                    if (currentCount > 0)
                    {
                        haveBusinessHours = true;
                    }
                }

                var series = new SeriesCollection();

                var semiTransparent = new ColumnSeries
                    {
                        Values = values
                    };

                semiTransparent.DataLabels = true;
                // Columns with zero mail show no data label, which keeps empty days blank.
                semiTransparent.LabelPoint = p => (p.Y != 0) ? p.Y.ToString() : string.Empty;

                semiTransparent.ColumnPadding = 3;
                semiTransparent.Foreground = Utils.GetResource("ST_TalvaFen_FontPrimary");

                series.Add(semiTransparent);

                // The mapper uses each point's position in the collection as X and its Frequency
                // as Y.
                Charting.For<MailPoint>(Mappers.Xy<MailPoint>()
                                                .X((value, index) => index)
                                                .Y(value => value.Frequency));

                Series = series;
                YFormatter = value => value.ToString();

                // Adds headroom above the tallest column; for example, a highest count of 10 gives
                // (10+2)*5/3 = 20.
                HighestFrequency = (highestFrequency + 2)*5/3;

                IsNeedRefreshBusinessHours = haveBusinessHours;
                BusinessHours = $@"{businessHours}";

                CurrentMainPanelVisibility = Visibility.Visible;
                UpdateBannerVisibility = Visibility.Hidden;
            }
            else
            {
                // The collections were already cleared above, so old points do not stay behind the
                // hidden panel.
                CurrentMainPanelVisibility = Visibility.Hidden;
                UpdateBannerVisibility = Visibility.Visible;
            }
        }
    }
}
