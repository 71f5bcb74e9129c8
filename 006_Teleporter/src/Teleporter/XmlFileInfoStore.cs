using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class XmlFileInfoStoreService
	{
		protected internal static readonly XmlFileInfoStoreService rootValues;
	}
}
