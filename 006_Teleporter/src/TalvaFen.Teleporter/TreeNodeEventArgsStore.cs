/*
 * Declares a sealed class whose only member is a static readonly self-typed field.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeEventArgsStoreService
	{
		internal static readonly TreeNodeEventArgsStoreService rootValues;
	}
}
