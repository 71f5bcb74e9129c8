namespace TalvaFen.Data.Objects {
	#region MethodTable

	internal sealed class MethodTable {
		protected internal static readonly MethodTable reasonDisposed;
		internal static readonly MethodTable logInstance;
	}

	#endregion
}
