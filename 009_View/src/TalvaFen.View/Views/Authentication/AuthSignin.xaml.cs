/*
 * Partial WPF user control whose code-behind adds nothing beyond loading the visual tree described
 * by its XAML counterpart.
 */
using TalvaFen.Resources.Components;
using System.Windows;
using System.Windows.Controls;

namespace TalvaFen.View.Views.Authentication
{
    /// <summary>
    /// Interaction logic for AuthSignin.xaml
    /// </summary>
    public partial class AuthSignin : UserControl
    {
        public AuthSignin()
        {
            // Parses the XAML and wires up any named elements.
            InitializeComponent();
        }
    }
}
