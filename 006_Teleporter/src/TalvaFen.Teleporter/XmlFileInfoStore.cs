/*
 * LoadAssistant sets the key of a symmetric algorithm; a key length the algorithm does not support
 * throws CryptographicException.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class XmlFileInfoStoreService
	{
		protected internal static readonly XmlFileInfoStoreService rootValues;
		internal static void LoadAssistant(System.Security.Cryptography.SymmetricAlgorithm e, byte[] f) => e.Key = f;
	}
}
