using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileLoaderStoreService
	{
		protected internal static readonly TextFileLoaderStoreService rootValues;
		internal static object LoadAssistant(Interop.TalvaFenHelper.RDOMail e) => e.Parent;
	}
}
