using System.Windows;
using System.Windows.Controls;

namespace TalvaFen.View.Views
{

	/// <summary>
	/// Interaction logic for FoldersToIndexChooser.xaml
	/// </summary>
	public sealed partial class FoldersToIndexChooser : UserControl
	{
		public FoldersToIndexChooser()
		{
			this.InitializeComponent();
		}
	}
}
