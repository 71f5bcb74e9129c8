/*
 * Sealed class holding one static readonly field typed as itself.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileSetStoreService
	{
		protected internal static readonly TextFileSetStoreService rootValues;
	}
}
