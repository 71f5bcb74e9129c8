/*
 * LoadAssistant returns the Fax string held by a ContactItem from the data object model.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolboxFactoryStoreService
	{
		protected internal static readonly ToolboxFactoryStoreService rootValues;
		internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.ContactItem e) => e.Fax;
	}
}
