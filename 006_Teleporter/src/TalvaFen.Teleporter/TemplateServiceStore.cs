/*
 * LoadAssistant passes a format string and its argument array unchanged to DebugFormat on the
 * given logging helper.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TemplateServiceStoreService
	{
		protected internal static readonly TemplateServiceStoreService rootValues;
		internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f, object[] g) => e.DebugFormat(f, g);
	}
}
