/*
 * Sealed class with two readonly static fields of its own type, both null by default.
 */
namespace TalvaFen.Data.Objects {
	#region RegistryDictionary

	internal sealed class RegistryDictionary {
		protected internal static readonly RegistryDictionary reasonDisposed;
		internal static readonly RegistryDictionary logInstance;
	}

	#endregion
}
