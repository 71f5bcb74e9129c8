/*
 * LoadAssistant asks an OutlookDataService for the folder index matching the given string and
 * returns that int.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeSetStoreService
	{
		protected internal static readonly TreeNodeSetStoreService rootValues;
		internal static int LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, string f) => e.GetFolderIndex(f);
	}
}
