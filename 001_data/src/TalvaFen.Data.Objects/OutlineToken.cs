/*
 * Orders two DateTimes by ticks: an earlier first argument gives a negative result, equal ones
 * give 0.
 */
namespace TalvaFen.Data.Objects {
	#region OutlineToken

	internal sealed class OutlineToken {
		internal static int AddView(System.DateTime a, System.DateTime b) => System.DateTime.Compare(a, b);
		internal static readonly OutlineToken reasonDisposed;
	}

	#endregion
}
