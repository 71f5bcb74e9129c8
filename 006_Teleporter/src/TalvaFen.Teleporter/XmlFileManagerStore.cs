/*
 * LoadAssistant calls Dispose on the given object; a null argument throws NullReferenceException
 * instead of being skipped.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class XmlFileManagerStoreService
	{
		protected internal static readonly XmlFileManagerStoreService rootValues;
		internal static void LoadAssistant(System.IDisposable e) => e.Dispose();
	}
}
