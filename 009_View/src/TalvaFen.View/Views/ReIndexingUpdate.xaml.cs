/*
 * Code-behind for a sealed LiveWindow subclass whose only logic is loading its XAML layout.
 */
using System.Windows.Controls;
using TalvaFen.Resources.Mechanisms;

namespace TalvaFen.View.Views
{
    /// <summary>
    /// Interaction logic for ReIndexingUpdate.xaml
    /// </summary>
    public sealed partial class ReIndexingUpdate : LiveWindow
    {
        public ReIndexingUpdate()
        {
            // Builds the controls declared in the paired XAML; without this call the window has no
            // content.
            InitializeComponent();
        }
    }
}
