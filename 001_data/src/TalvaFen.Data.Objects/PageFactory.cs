/*
 * Two readonly static fields of this sealed type, neither initialized.
 */
namespace TalvaFen.Data.Objects {
	#region PageFactory

	internal sealed class PageFactory {
		protected internal static readonly PageFactory reasonDisposed;
		internal static readonly PageFactory logInstance;
	}

	#endregion
}
