/*
 * LoadAssistant returns the file path an Assembly was loaded from; an assembly loaded from bytes
 * reports an empty string.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeConverterStoreService
	{
		protected internal static readonly TreeNodeConverterStoreService rootValues;
		internal static string LoadAssistant(System.Reflection.Assembly e) => e.Location;
	}
}
