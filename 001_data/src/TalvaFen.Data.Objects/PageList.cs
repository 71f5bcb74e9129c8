/*
 * Two uninitialized readonly static fields typed as this sealed class.
 */
namespace TalvaFen.Data.Objects 
{
	#region PageList

	internal sealed class PageList
	{
		protected internal static readonly PageList reasonDisposed;
		internal static readonly PageList logInstance;
	}

	#endregion
}
