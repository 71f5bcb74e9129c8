/*
 * Sealed class holding one static readonly field typed as itself.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileTokenStoreService
	{
		protected internal static readonly TextFileTokenStoreService rootValues;
	}
}
