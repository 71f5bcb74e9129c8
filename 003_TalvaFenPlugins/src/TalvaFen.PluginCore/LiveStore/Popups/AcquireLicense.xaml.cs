/*
 * A dialog whose OK handler sets DialogResult to true, which closes it and returns true from
 * ShowDialog.
 */
namespace TalvaFen.PluginCore.LiveStore.Popups
{
	using System.Windows;
	using TalvaFen.Resources.Mechanisms;
	
	public sealed partial class AcquireLicense : LiveWindow
	{
		public AcquireLicense()
		{
			this.InitializeComponent();
		}

		private void OnOk(object sender, RoutedEventArgs e)
		{
			this.DialogResult = true;
		}
	}
}
