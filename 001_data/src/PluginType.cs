namespace TalvaFen.Data.Objects {
	#region PluginType

	internal sealed class PluginType {
		protected internal static readonly PluginType reasonDisposed;
	}

	#endregion
}
