/*
 * LoadAssistant tests whether the first string starts with the second under the given comparison;
 * an empty prefix gives true and a null prefix throws ArgumentNullException.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class WindowFactoryStoreService
	{
		protected internal static readonly WindowFactoryStoreService rootValues;
		internal static bool LoadAssistant(string e, string f, System.StringComparison g) => e.StartsWith(f, g);
	}
}
