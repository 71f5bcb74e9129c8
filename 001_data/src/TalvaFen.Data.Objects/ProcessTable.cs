using Microsoft.Win32;

namespace TalvaFen.Data.Objects {
	#region ProcessTable

	internal sealed class ProcessTable {
		internal static readonly ProcessTable reasonDisposed;
	}

	#endregion
}
