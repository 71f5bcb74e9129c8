/*
 * Writable static slot for a sequence of PossibleContactName, shared across the assembly.
 */
using System.Collections.Generic;

namespace TalvaFen.Data.Objects {
	#region Resource

	internal sealed class Resource {
		internal static IEnumerable<Objects.PossibleContactName> reasonDisposed;
	}

	#endregion
}
