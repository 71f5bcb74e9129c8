/*
 * LoadAssistant returns the struct enumerator of a dictionary of string keys and FolderClass
 * collections; callers must advance it in a variable, and adding or removing keys mid-walk makes
 * MoveNext throw.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolboxStackStoreService
	{
		protected internal static readonly ToolboxStackStoreService rootValues;
		internal static System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.FolderClass>>.Enumerator LoadAssistant(System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.FolderClass>> e) => e.GetEnumerator();
	}
}
