namespace TalvaFen.Data.Objects {
	#region MethodInfo

	internal sealed class MethodInfo {
		protected internal static readonly MethodInfo reasonDisposed;
		internal static readonly MethodInfo logInstance;
	}

	#endregion
}
