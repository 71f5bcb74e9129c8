/*
 * Declares a sealed class carrying one protected internal static field typed as itself.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class XmlFileProviderStoreService
	{
		protected internal static readonly XmlFileProviderStoreService rootValues;
	}
}
