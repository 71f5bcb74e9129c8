/*
 * Plain settable properties for a person's name, email, image, location, webpage, titles and
 * social profiles, with no logic and no change notification.
 */
using System.Collections.Generic;
using System.Windows.Media;
using TalvaFen.Data;
using TalvaFen.Data.Objects;
using TalvaFen.Resources;

namespace SocialView
{
	public class DesignViewModel
	{
		#region Properties

		public string PersonName { get; set; }

		public string PersonEmail { get; set; }

		public ImageSource PersonImage { get; set; }

		public string PersonLocation { get; set; }

		public string PersonWebpage { get; set; }

		public string PersonWebpageUrl { get; set; }

		public IEnumerable<SocialOccupationsModel> PersonTitles { get; set; }

		public IEnumerable<SocialProfileModel> SocialNetworks { get; set; }

		#endregion
	}
}
