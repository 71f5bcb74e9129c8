/*
 * LoadAssistant returns the Description string of a ContactItem from the data object model,
 * unchanged.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeScopeStoreService
	{
		protected internal static readonly TreeNodeScopeStoreService rootValues;
		internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.ContactItem e) => e.Description;
	}
}
