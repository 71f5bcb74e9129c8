/*
 * Shows the product name with its version, plus one licence message chosen in order: trial, the
 * licensee's details from the store controller, or a plain licensed note.
 */
namespace TalvaFen.PluginCore.LiveStore.Popups
{
	using System.Windows;
	using TalvaFen.Resources.Mechanisms;
	
	public sealed partial class About : LiveWindow
	{
		public About()
		{
			this.InitializeComponent();
			string name, email, company;
			TalvaFen.Utilities.Utility settings = MainSettingsService.GetInstance;
			TalvaFen.Data.Objects.Interfaces.ILiveController controller = PluginServices.GetInstance.StoreContext;
			this.product.Text = settings.PRODUCT_NAME + " " + TalvaFen.Utilities.Utility.GetVersionString();
			// An invalid licence always shows the trial text; otherwise, a null controller or a
			// false GetMainLicense falls through to plain "Licensed".
			if (!LivePlugins.Instance.IsLicenseValid(settings.PRODUCT_ID, false))
			{
				this.licence.Text = "No licence holds: it runs as a trial.";
			}
			else if (controller != null && controller.GetMainLicense(out name, out email, out company))
			{
				this.licence.Text = string.Format("Licensed to {0} <{1}>", name, email);
			}
			else
			{
				this.licence.Text = "Licensed";
			}
		}
	}
}
