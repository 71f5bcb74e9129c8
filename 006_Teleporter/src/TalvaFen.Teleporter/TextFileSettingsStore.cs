/*
 * LoadAssistant returns the Width reported by the given RECT from the Win32 helper types.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileSettingsStoreService
	{
		internal static readonly TextFileSettingsStoreService rootValues;
		internal static int LoadAssistant(TalvaFen.Utilities.Win32Api.RECT e) => e.Width;
	}
}
