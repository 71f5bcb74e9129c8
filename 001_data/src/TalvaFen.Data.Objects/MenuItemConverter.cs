/*
 * Two readonly static fields typed as this sealed class, neither assigned, so both null.
 */
namespace TalvaFen.Data.Objects {
	#region MenuItemConverter

	internal sealed class MenuItemConverter {
		protected internal static readonly MenuItemConverter reasonDisposed;
		internal static readonly MenuItemConverter logInstance;
	}

	#endregion
}
