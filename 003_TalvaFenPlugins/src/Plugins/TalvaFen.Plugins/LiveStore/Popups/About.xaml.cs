namespace TalvaFen.PluginCore.LiveStore.Popups
{
	using System.Windows;
	using TalvaFen.Resources.Mechanisms;
	
	public sealed partial class About : LiveWindow
	{
		public About()
		{
			this.InitializeComponent();
		}
	}
}
