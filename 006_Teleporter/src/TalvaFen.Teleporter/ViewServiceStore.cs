/*
 * LoadAssistant formats a long with the invariant culture, giving plain digits: 1234567 becomes
 * "1234567" and -5 becomes "-5".
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ViewServiceStoreService
	{
		internal static readonly ViewServiceStoreService rootValues;
		internal static string LoadAssistant(long e) => e.ToString(System.Globalization.CultureInfo.InvariantCulture);
	}
}
