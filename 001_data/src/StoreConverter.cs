namespace TalvaFen.Data.Objects {
	#region StoreConverter

	internal sealed class StoreConverter {
		protected internal static readonly StoreConverter reasonDisposed;
	}

	#endregion
}
