/*
 * LoadAssistant returns the session namespace of an Outlook Application, reading Session each time
 * it is called rather than caching it.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TemplateContextStoreService
	{
		protected internal static readonly TemplateContextStoreService rootValues;
		internal static Microsoft.Office.Interop.Outlook.NameSpace LoadAssistant(Microsoft.Office.Interop.Outlook.Application e) => e.Session;
	}
}
