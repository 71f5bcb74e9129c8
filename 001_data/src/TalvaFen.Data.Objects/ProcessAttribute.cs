/*
 * Two readonly static fields of this sealed type, both null by default.
 */
namespace TalvaFen.Data.Objects {
	#region ProcessAttribute

	internal sealed class ProcessAttribute {
		protected internal static readonly ProcessAttribute reasonDisposed;
		internal static readonly ProcessAttribute logInstance;
	}

	#endregion
}
