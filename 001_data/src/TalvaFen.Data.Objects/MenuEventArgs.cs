/*
 * Sealed type with two readonly static fields of its own type, both starting null.
 */
namespace TalvaFen.Data.Objects {
	#region MenuEventArgs

	internal sealed class MenuEventArgs {
		protected internal static readonly MenuEventArgs reasonDisposed;
		internal static readonly MenuEventArgs logInstance;
	}

	#endregion
}
