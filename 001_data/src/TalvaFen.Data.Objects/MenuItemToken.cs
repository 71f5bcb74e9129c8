/*
 * Sealed class whose only member is an unassigned readonly static self-typed field.
 */
namespace TalvaFen.Data.Objects {
	#region MenuItemToken

	internal sealed class MenuItemToken {
		internal static readonly MenuItemToken reasonDisposed;
	}

	#endregion
}
