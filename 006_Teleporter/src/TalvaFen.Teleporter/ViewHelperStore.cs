/*
 * Holds a static, writable string array field reachable anywhere in the assembly.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ViewHelperStoreService
	{
		internal static string[] rootValues;
	}
}
