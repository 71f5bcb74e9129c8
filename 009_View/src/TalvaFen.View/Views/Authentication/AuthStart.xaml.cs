/*
 * Minimal WPF user control code-behind: the constructor loads the XAML-defined content and nothing
 * else happens here.
 */
using TalvaFen.Resources.Components;
using System.Windows;
using System.Windows.Controls;

namespace TalvaFen.View.Views.Authentication
{
    /// <summary>
    /// Interaction logic for AuthStart.xaml
    /// </summary>
    public partial class AuthStart : UserControl
    {
        public AuthStart()
        {
            // Removing this call leaves the control without content.
            InitializeComponent();
        }
    }
}
