using System.Windows.Controls;

namespace TalvaFen.View.Views
{
	/// <summary>
	/// Interaction logic for SentFoldersChooser.xaml
	/// </summary>
	public sealed partial class SentFoldersChooser : UserControl
	{
		public SentFoldersChooser()
		{
			this.InitializeComponent();
		}
	}
}
