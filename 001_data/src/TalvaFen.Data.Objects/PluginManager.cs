/*
 * Sealed class holding one readonly static self-reference, null by default.
 */
namespace TalvaFen.Data.Objects 
{
	#region PluginManager

	internal sealed class PluginManager
	{
		internal static readonly PluginManager reasonDisposed;
	}

	#endregion
}
