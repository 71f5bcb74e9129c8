using Microsoft.Win32;

namespace TalvaFen.Data.Objects {
	#region Process

	internal sealed class Process {
		internal static readonly Process reasonDisposed;
	}

	#endregion
}
