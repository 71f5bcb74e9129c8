// Stand-in for LiveCharts.Wpf (namespace LiveCharts.Wpf), which no registry serves. Only what 009 names: the column
// series that SetUiCommon builds, the chart control that the Charts view shows them in (with its tooltip and its X axis'
// day labels, its axes taking its data context), and the tooltip interface and data that LiveChartTooltip implements and shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using LiveCharts.Definitions.Series;

namespace LiveCharts.Wpf
{
    public class CartesianChart : Control
    {
        public static readonly System.Windows.DependencyProperty SeriesProperty =
            System.Windows.DependencyProperty.Register("Series", typeof(SeriesCollection), typeof(CartesianChart));

        public SeriesCollection Series
        {
            get { return (SeriesCollection)GetValue(SeriesProperty); }
            set { SetValue(SeriesProperty, value); }
        }

        public UserControl DataTooltip { get; set; }

        /// <summary>The X axes: the chart's logical children, so that they take its data context (their labels are bound).</summary>
        public AxesCollection AxisX { get; } = new AxesCollection();

        public CartesianChart()
        {
            AxisX.CollectionChanged += (sender, e) =>
            {
                foreach (Axis axis in e.NewItems ?? new Axis[0])
                {
                    AddLogicalChild(axis);
                }
            };
        }

        protected override IEnumerator LogicalChildren => AxisX.GetEnumerator();
    }

    public class AxesCollection : ObservableCollection<Axis> { }

    public class Axis : System.Windows.FrameworkElement
    {
        public static readonly System.Windows.DependencyProperty LabelsProperty =
            System.Windows.DependencyProperty.Register("Labels", typeof(IList<string>), typeof(Axis));

        public IList<string> Labels
        {
            get { return (IList<string>)GetValue(LabelsProperty); }
            set { SetValue(LabelsProperty, value); }
        }
    }

    public class ColumnSeries : Control, ISeriesView
    {
        public IChartValues Values { get; set; }

        public bool DataLabels { get; set; }

        public Func<ChartPoint, string> LabelPoint { get; set; }

        public double ColumnPadding { get; set; }
    }

    public interface IChartTooltip { }

    public class TooltipData { }
}
