/*
 * One readonly static field typed as this sealed class, uninitialized.
 */
namespace TalvaFen.Data.Objects {
	#region ResourceDictionary

	internal sealed class ResourceDictionary {
		protected internal static readonly ResourceDictionary reasonDisposed;
	}

	#endregion
}
