namespace TalvaFen.Data.Objects {
	#region MenuItemAttribute

	internal sealed class MenuItemAttribute {
		protected internal static readonly MenuItemAttribute reasonDisposed;
	}

	#endregion
}
