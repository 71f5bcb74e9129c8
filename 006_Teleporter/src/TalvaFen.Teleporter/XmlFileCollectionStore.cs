/*
 * LoadAssistant advances a string List enumerator taken by ref, so the caller's own struct
 * enumerator moves forward.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class XmlFileCollectionStoreService
	{
		internal static readonly XmlFileCollectionStoreService rootValues;
		internal static bool LoadAssistant(ref System.Collections.Generic.List<string>.Enumerator e) => e.MoveNext();
	}
}
