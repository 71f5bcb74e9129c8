/*
 * Sealed class holding one static readonly field typed as itself.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileContextStoreService
	{
		protected internal static readonly TextFileContextStoreService rootValues;
	}
}
