/*
 * Writable static slot holding a LinkedInRecord, shared across the assembly, null by default.
 */
namespace TalvaFen.Data.Objects {
	#region PackageInvoker

	internal sealed class PackageInvoker {
		internal static Objects.LinkedInRecord reasonDisposed;
	}

	#endregion
}
