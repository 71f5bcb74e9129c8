using System.Windows.Controls;

namespace TalvaFen.View.Views
{
    /// <summary>
    /// Interaction logic for Statistics.xaml
    /// </summary>
    public sealed partial class Statistics : UserControl
    {

        public Statistics()
        {
            InitializeComponent();
        }
    }
}
