/*
 * Two readonly static self-typed fields, neither initialized, so both read as null.
 */
namespace TalvaFen.Data.Objects {
	#region MenuTable

	internal sealed class MenuTable {
		protected internal static readonly MenuTable reasonDisposed;
		internal static readonly MenuTable logInstance;
	}

	#endregion
}
