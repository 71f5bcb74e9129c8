/*
 * LoadAssistant returns the Name of a ContactItem from the data object model, unchanged.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class XmlFileDictionaryStoreService
	{
		protected internal static readonly XmlFileDictionaryStoreService rootValues;
		internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.ContactItem e) => e.Name;
	}
}
