/*
 * LoadAssistant returns whether IsSentFolder on an OutlookDataService holds for the given string.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ViewScopeStoreService
	{
		protected internal static readonly ViewScopeStoreService rootValues;
		internal static bool LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, string f) => e.IsSentFolder(f);
	}
}
