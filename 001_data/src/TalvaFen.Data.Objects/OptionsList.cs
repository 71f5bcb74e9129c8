/*
 * Sealed type declaring one readonly static self-reference that starts null.
 */
namespace TalvaFen.Data.Objects {
	#region OptionsList

	internal sealed class OptionsList {
		internal static readonly OptionsList reasonDisposed;
	}

	#endregion
}
