/*
 * Formats an int as text without changing it despite ref: 42 gives "42".
 */
namespace TalvaFen.Data.Objects {
	#region PcitureProvider

	internal sealed class PcitureProvider {
		internal static string AddView(ref int a) => a.ToString();
		internal static readonly PcitureProvider reasonDisposed;
	}

	#endregion
}
