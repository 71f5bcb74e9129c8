/*
 * LoadAssistant writes the given string into the CompanyName of an OutlookContact and returns
 * nothing.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TemplateStackStoreService
	{
		protected internal static readonly TemplateStackStoreService rootValues;
		internal static void LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookContact e, string f) => e.CompanyName = f;
	}
}
