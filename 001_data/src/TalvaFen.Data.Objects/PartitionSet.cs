/*
 * AddView reports a store's IsSelected flag and ShowIcon its StoreName; either throws
 * NullReferenceException on a null store.
 */
namespace TalvaFen.Data.Objects {
	#region PartitionSet

	internal sealed class PartitionSet {
		internal static bool AddView(Objects.StoreClass a) => a.IsSelected;
		internal static string ShowIcon(Objects.StoreClass a) => a.StoreName;
		internal static readonly PartitionSet reasonDisposed;
		protected internal static readonly PartitionSet logInstance;
	}

	#endregion
}
