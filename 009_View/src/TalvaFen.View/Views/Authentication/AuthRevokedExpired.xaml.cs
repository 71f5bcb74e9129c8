/*
 * WPF user control carrying no behaviour in code; constructing it just instantiates the element
 * tree declared in its XAML.
 */
using TalvaFen.Resources.Components;
using System.Windows.Controls;

namespace TalvaFen.View.Views.Authentication
{
    /// <summary>
    /// Interaction logic for AuthRevokedExpired.xaml
    /// </summary>
    public partial class AuthRevokedExpired : UserControl
    {
        public AuthRevokedExpired()
        {
            // Without this call the control would render empty.
            InitializeComponent();
        }
    }
}
