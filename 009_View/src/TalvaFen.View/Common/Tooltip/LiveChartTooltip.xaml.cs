/*
 * Supplies a LiveCharts WPF tooltip control that serves as its own DataContext, so the XAML's
 * bindings resolve against its properties. New tooltip content arrives through Data, the only
 * property here that raises PropertyChanged; SelectionMode and IsWrapped are stored without
 * notification.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using LiveCharts.Wpf;
using LiveCharts;

namespace TalvaFen.View.Common.Tooltip
{
    /// <summary>
    /// Interaction logic for LiveChartTooltip.xaml
    /// </summary>
    public partial class LiveChartTooltip : UserControl, LiveCharts.Wpf.IChartTooltip, INotifyPropertyChanged
    {


        TooltipData _data;
        TooltipSelectionMode? _selectionMode;
        bool _isWrapped;

        public LiveChartTooltip()
        {
            // Set before InitializeComponent so bindings created while the XAML loads already use
            // this control as their source.
            DataContext = this;
            InitializeComponent();
        }


        public TooltipData Data
        {
            get { return _data; }
            set
            {
                _data = value;
                OnPropertyChanged("Data");
            }
        }

        public TooltipSelectionMode? SelectionMode
        {
            get { return _selectionMode; }
            set
            {
                _selectionMode = value;
            }
        }

        public bool IsWrapped
        {
            get { return _isWrapped; }
            set
            {
                _isWrapped = value;
            }
        }

        #region PropertyChanged things

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName = null)
        {
            // With no subscribers the event is null and nothing is raised.
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
