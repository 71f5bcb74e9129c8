/*
 * A sealed internal class carrying one protected internal static field of its own type.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class XmlFileResolverStoreService
	{
		protected internal static readonly XmlFileResolverStoreService rootValues;
	}
}
