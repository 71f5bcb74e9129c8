/*
 * LoadAssistant reads the OutlookVersion integer from an InboxObjects instance and returns it as
 * is.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileResolverStoreService
	{
		protected internal static readonly TextFileResolverStoreService rootValues;
		internal static int LoadAssistant(TalvaFen.Data.Objects.InboxObjects e) => e.OutlookVersion;
	}
}
