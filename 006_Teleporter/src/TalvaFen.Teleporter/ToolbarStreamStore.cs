/*
 * LoadAssistant converts an OutlookContact into a PersonInfoRecord by calling
 * ConvertToPersonRecord and returns whatever that conversion produces.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolbarStreamStoreService
	{
		protected internal static readonly ToolbarStreamStoreService rootValues;
		internal static TalvaFen.Data.Objects.Objects.PersonInfoRecord LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookContact e) => e.ConvertToPersonRecord();
	}
}
