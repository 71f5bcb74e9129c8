/*
 * A sealed internal class carrying a single static readonly field of its own type.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileInvokerStoreService
	{
		internal static readonly TextFileInvokerStoreService rootValues;
	}
}
