/*
 * LoadAssistant reads the CompanyName of an OutlookContact; TemplateStackStoreService holds the
 * matching setter.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorProviderStoreService
	{
		protected internal static readonly VectorProviderStoreService rootValues;
		internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookContact e) => e.CompanyName;
	}
}
