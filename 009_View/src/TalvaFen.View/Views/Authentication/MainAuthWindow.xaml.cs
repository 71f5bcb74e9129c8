/*
 * WPF user control despite its window-like name; its code-behind only loads the element tree
 * defined in XAML.
 */
using TalvaFen.Resources.Components;
using System.Windows;
using System.Windows.Controls;

namespace TalvaFen.View.Views.Authentication
{
    /// <summary>
    /// Interaction logic for MainAuthWindow.xaml
    /// </summary>
    public partial class MainAuthWindow : UserControl
    {
        public MainAuthWindow()
        {
            // Builds the XAML content before the control is shown.
            InitializeComponent();
        }
    }
}
