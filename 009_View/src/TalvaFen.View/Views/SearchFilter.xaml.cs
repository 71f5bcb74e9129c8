using System.Windows.Controls;

namespace TalvaFen.View.Views
{
    /// <summary>
    /// Interaction logic for SearchFilter.xaml
    /// </summary>
    public sealed partial class SearchFilter : UserControl
    {
        public SearchFilter()
        {
            InitializeComponent();
        }
    }
}
