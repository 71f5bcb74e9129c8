/*
 * LoadAssistant wraps the culture-sensitive string.Compare: negative, zero or positive as the
 * first string sorts before, equal to or after the second; null sorts first.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ViewConverterStoreService
	{
		internal static readonly ViewConverterStoreService rootValues;
		internal static int LoadAssistant(string e, string f) => string.Compare(e, f);
	}
}
