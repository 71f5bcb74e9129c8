/*
 * LoadAssistant returns the Ticks of a DateTime taken by ref, counting 100-nanosecond intervals
 * from DateTime.MinValue, so one second adds 10,000,000.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class XmlFileSerializerStoreService
	{
		internal static readonly XmlFileSerializerStoreService rootValues;
		internal static long LoadAssistant(ref System.DateTime e) => e.Ticks;
	}
}
