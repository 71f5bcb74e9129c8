using System.Windows.Controls;

namespace TalvaFen.View.Views
{
	/// <summary>
	/// Interaction logic for SettingsView.xaml
	/// </summary>
	public partial class SettingsView : UserControl
	{
		public SettingsView()
		{
			this.InitializeComponent();
		}
	}
}
