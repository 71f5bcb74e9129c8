/*
 * Writable static PersonInfoRecord slot, shared across the assembly and null until set.
 */
namespace TalvaFen.Data.Objects {
	#region ProcessConverter

	internal sealed class ProcessConverter {
		internal static Objects.PersonInfoRecord reasonDisposed;
	}

	#endregion
}
