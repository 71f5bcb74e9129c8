/*
 * Holds a static, non-readonly DispatcherTimer field that any code in the assembly can replace.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;
using System.Windows.Threading;

namespace TalvaFen.Teleporter
{
	internal sealed class ViewContextStoreService
	{
		internal static DispatcherTimer rootValues;
	}
}
