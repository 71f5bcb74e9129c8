/*
 * User control for WPF whose only code is a constructor that builds its layout from the matching
 * XAML markup.
 */
using TalvaFen.Resources.Components;
using System.Windows;
using System.Windows.Controls;

namespace TalvaFen.View.Views.Authentication
{
    /// <summary>
    /// Interaction logic for AuthSignup.xaml
    /// </summary>
    public partial class AuthSignup : UserControl
    {
        public AuthSignup()
        {
            // Must precede any access to elements declared in XAML.
            InitializeComponent();
        }
    }
}
