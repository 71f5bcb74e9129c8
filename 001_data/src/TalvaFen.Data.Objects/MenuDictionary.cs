/*
 * Sealed class whose only state is a readonly static self-typed field, starting null.
 */
namespace TalvaFen.Data.Objects {
	#region MenuDictionary

	internal sealed class MenuDictionary {
		internal static readonly MenuDictionary reasonDisposed;
	}

	#endregion
}
