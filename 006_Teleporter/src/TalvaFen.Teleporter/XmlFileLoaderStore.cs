/*
 * LoadAssistant wraps string.IsNullOrWhiteSpace: null, "" and "  " give true, while "a" gives
 * false.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class XmlFileLoaderStoreService
	{
		internal static readonly XmlFileLoaderStoreService rootValues;
		internal static bool LoadAssistant(string e) => string.IsNullOrWhiteSpace(e);
	}
}
