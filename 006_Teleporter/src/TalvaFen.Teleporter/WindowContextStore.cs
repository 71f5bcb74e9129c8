/*
 * LoadAssistant returns the input block size, in bytes, of a crypto transform, such as 16 for an
 * AES transform.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class WindowContextStoreService
	{
		protected internal static readonly WindowContextStoreService rootValues;
		internal static int LoadAssistant(System.Security.Cryptography.ICryptoTransform e) => e.InputBlockSize;
	}
}
