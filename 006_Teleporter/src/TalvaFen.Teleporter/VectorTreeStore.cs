/*
 * LoadAssistant returns the Left coordinate of a RECT; TextFileSettingsStoreService reads its
 * Width.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorTreeStoreService
	{
		internal static readonly VectorTreeStoreService rootValues;
		internal static int LoadAssistant(TalvaFen.Utilities.Win32Api.RECT e) => e.Left;
	}
}
