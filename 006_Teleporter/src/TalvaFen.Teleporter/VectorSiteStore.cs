/*
 * LoadAssistant creates a new, empty dictionary from int keys to string values; calling Add with a
 * key already present throws ArgumentException.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorSiteStoreService
	{
		internal static readonly VectorSiteStoreService rootValues;
		internal static System.Collections.Generic.Dictionary<int, string> LoadAssistant() => new System.Collections.Generic.Dictionary<int, string>();
	}
}
