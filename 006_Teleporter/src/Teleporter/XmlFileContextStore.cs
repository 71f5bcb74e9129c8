using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class XmlFileContextStoreService
	{
		internal static readonly XmlFileContextStoreService rootValues;
	}
}
