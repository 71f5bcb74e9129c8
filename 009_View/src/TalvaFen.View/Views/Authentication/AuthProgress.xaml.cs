/*
 * Code-behind for a WPF user control whose content comes only from the markup in its paired XAML
 * file.
 */
using TalvaFen.Resources.Components;
using System.Windows.Controls;

namespace TalvaFen.View.Views.Authentication
{
    /// <summary>
    /// Interaction logic for AuthProgress.xaml
    /// </summary>
    public partial class AuthProgress : UserControl
    {
        public AuthProgress()
        {
            // Loads that markup and connects its named elements.
            InitializeComponent();
        }
    }
}
