/*
 * Declares a sealed class whose only member is a static readonly self-typed field.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileTreeStoreService
	{
		internal static readonly TextFileTreeStoreService rootValues;
	}
}
