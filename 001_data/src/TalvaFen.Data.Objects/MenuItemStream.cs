/*
 * Writable static slot for a sequence of FolderClass items, shared across the assembly.
 */
using System.Collections.Generic;

namespace TalvaFen.Data.Objects {
	#region MenuItemStream

	internal sealed class MenuItemStream {
		internal static IEnumerable<Objects.FolderClass> reasonDisposed;
	}

	#endregion
}
