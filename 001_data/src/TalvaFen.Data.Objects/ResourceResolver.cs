/*
 * Writable static byte array slot shared across the assembly, null until assigned.
 */
namespace TalvaFen.Data.Objects {
	#region ResourceResolver

	internal sealed class ResourceResolver {
		internal static byte[] reasonDisposed;
	}

	#endregion
}
