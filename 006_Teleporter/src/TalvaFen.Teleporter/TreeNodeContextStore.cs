/*
 * LoadAssistant runs TransformFinalBlock over a given count of bytes from a given offset in the
 * buffer and returns a new array of output, including any final padding step.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TreeNodeContextStoreService
	{
		protected internal static readonly TreeNodeContextStoreService rootValues;
		internal static byte[] LoadAssistant(System.Security.Cryptography.ICryptoTransform e, byte[] f, int g, int h) => e.TransformFinalBlock(f, g, h);
	}
}
