namespace TalvaFen.Data.Objects {
	#region MenuItemScope

	internal sealed class MenuItemScope {
		internal static readonly MenuItemScope reasonDisposed;
	}

	#endregion
}
