/*
 * WPF user control with no logic of its own; its constructor only builds the layout from its XAML.
 */
using TalvaFen.Resources.Components;
using System.Windows.Controls;

namespace TalvaFen.View.Views.Authentication
{
    /// <summary>
    /// Interaction logic for AuthError.xaml
    /// </summary>
    public partial class AuthError : UserControl
    {
        public AuthError()
        {
            // Must run first so the named XAML elements exist.
            InitializeComponent();
        }
    }
}
