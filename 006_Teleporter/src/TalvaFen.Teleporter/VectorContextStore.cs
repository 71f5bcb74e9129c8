/*
 * LoadAssistant appends a FolderClass to an ObservableCollection, which raises CollectionChanged
 * for bound views; duplicates and null entries are accepted as they are.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorContextStoreService
	{
		protected internal static readonly VectorContextStoreService rootValues;
		internal static void LoadAssistant(System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.FolderClass> e, TalvaFen.Data.Objects.Objects.FolderClass f) => e.Add(f);
	}
}
