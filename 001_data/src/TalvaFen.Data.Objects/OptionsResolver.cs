/*
 * Sealed class whose only member is a readonly static field of itself, null.
 */
namespace TalvaFen.Data.Objects {
	#region OptionsResolver

	internal sealed class OptionsResolver {
		internal static readonly OptionsResolver reasonDisposed;
	}

	#endregion
}
