/*
 * Code-behind for a chart user control whose constructor only loads its XAML content, so layout
 * and bindings live in markup.
 */
using System.Windows.Controls;

namespace TalvaFen.View.Views
{
    using System.Windows.Markup;

    using LiveCharts;
    using LiveCharts.Definitions.Series;

    /// <summary>
    /// Interaction logic for Charts.xaml
    /// </summary>
    public partial class Charts : UserControl
    {
        public Charts()
        {
            this.InitializeComponent();
        }
    }
}
