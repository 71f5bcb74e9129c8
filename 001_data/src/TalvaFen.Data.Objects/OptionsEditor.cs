/*
 * Writable static slot holding a COM IStream reference, shared across the assembly.
 */
using System.Runtime.InteropServices.ComTypes;

namespace TalvaFen.Data.Objects {
	#region OptionsEditor

	internal sealed class OptionsEditor {
		internal static IStream reasonDisposed;
	}

	#endregion
}
