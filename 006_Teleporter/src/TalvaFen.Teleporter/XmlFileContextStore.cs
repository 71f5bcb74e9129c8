/*
 * LoadAssistant returns a new, empty StringBuilder with default capacity on every call.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class XmlFileContextStoreService
	{
		internal static readonly XmlFileContextStoreService rootValues;
		internal static System.Text.StringBuilder LoadAssistant() => new System.Text.StringBuilder();
	}
}
