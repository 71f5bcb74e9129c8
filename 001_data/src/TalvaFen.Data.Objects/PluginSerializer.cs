/*
 * Readonly static field typed as this sealed class, declared without value.
 */
namespace TalvaFen.Data.Objects 
{
	#region PluginSerializer

	internal sealed class PluginSerializer
	{
		internal static readonly PluginSerializer reasonDisposed;
	}

	#endregion
}
