namespace TalvaFen.Data.Objects {
	#region PathDesigner

	internal sealed class PathDesigner {
		internal static readonly PathDesigner reasonDisposed;
		protected internal static readonly PathDesigner logInstance;
	}

	#endregion
}
