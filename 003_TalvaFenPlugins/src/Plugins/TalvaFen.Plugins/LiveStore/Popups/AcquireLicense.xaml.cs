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
	}
}
