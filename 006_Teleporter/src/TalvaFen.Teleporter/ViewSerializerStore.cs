/*
 * Sealed class holding one static readonly field typed as itself.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ViewSerializerStoreService
	{
		internal static readonly ViewSerializerStoreService rootValues;
	}
}
