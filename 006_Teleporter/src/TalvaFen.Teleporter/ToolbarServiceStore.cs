/*
 * LoadAssistant turns a long into 8 bytes in machine byte order; on little-endian hardware 1 gives
 * 01 00 00 00 00 00 00 00.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolbarServiceStoreService
	{
		internal static readonly ToolbarServiceStoreService rootValues;
		internal static byte[] LoadAssistant(long e) => System.BitConverter.GetBytes(e);
	}
}
