/*
 * One readonly static self-typed field on a sealed class, by default null.
 */
namespace TalvaFen.Data.Objects {
	#region ServerType

	internal sealed class ServerType {
		internal static readonly ServerType reasonDisposed;
	}

	#endregion
}
