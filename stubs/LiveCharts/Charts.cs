// Stand-in for LiveCharts 0.9 (namespaces LiveCharts, LiveCharts.Configurations, LiveCharts.Definitions.Series),
// which no registry serves. Only what 009's chart code names: the mail-frequency points (MailPoint), the series
// collection, the chart values a series takes and a point's value, the point mapper that SetUiCommon registers, and the tooltip's selection mode.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using LiveCharts.Configurations;
using LiveCharts.Definitions.Series;

namespace LiveCharts
{
    public interface IObservableChartPoint
    {
        event Action PointChanged;
    }

    public class SeriesCollection : ObservableCollection<ISeriesView> { }

    public interface IChartValues : System.Collections.IList { }

    public class ChartValues<T> : ObservableCollection<T>, IChartValues { }

    public class ChartPoint
    {
        public double Y { get; set; }
    }

    public enum TooltipSelectionMode { }

    public static class Charting
    {
        private static readonly Dictionary<Type, object> mappers = new Dictionary<Type, object>();

        public static void For<T>(CartesianMapper<T> mapper)
        {
            mappers[typeof(T)] = mapper;
        }
    }
}

namespace LiveCharts.Configurations
{
    public static class Mappers
    {
        public static CartesianMapper<T> Xy<T>()
        {
            return new CartesianMapper<T>();
        }
    }

    public class CartesianMapper<T>
    {
        private Func<T, int, double> x;
        private Func<T, double> y;

        public CartesianMapper<T> X(Func<T, int, double> map)
        {
            this.x = map;
            return this;
        }

        public CartesianMapper<T> Y(Func<T, double> map)
        {
            this.y = map;
            return this;
        }
    }
}

namespace LiveCharts.Definitions.Series
{
    public interface ISeriesView { }
}
