using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class XmlFileCollectionStoreService
	{
		internal static readonly XmlFileCollectionStoreService rootValues;
	}
}
