/*
 * LoadAssistant advances a List enumerator of string pairs taken by ref; passed by value, the
 * struct would be copied and the caller's loop would not move.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class WindowListStoreService
	{
		internal static readonly WindowListStoreService rootValues;
		internal static bool LoadAssistant(ref System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>.Enumerator e) => e.MoveNext();
	}
}
