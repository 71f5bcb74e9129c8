namespace TalvaFen.Data.Objects {
	#region OptionsTree

	internal sealed class OptionsTree {
		internal static readonly OptionsTree reasonDisposed;
	}

	#endregion
}
