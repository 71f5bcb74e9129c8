namespace TalvaFen.Data.Objects {
	#region SolutionEditor

	internal sealed class SolutionEditor {
		protected internal static readonly SolutionEditor reasonDisposed;
	}

	#endregion
}
