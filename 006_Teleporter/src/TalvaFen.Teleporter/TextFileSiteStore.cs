/*
 * Declares a sealed class whose only member is a static readonly self-typed field.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileSiteStoreService
	{
		protected internal static readonly TextFileSiteStoreService rootValues;
	}
}
