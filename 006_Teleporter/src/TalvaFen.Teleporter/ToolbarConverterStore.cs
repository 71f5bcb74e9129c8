/*
 * LoadAssistant stores the given string as the Email of an OutlookContact; a null contact throws
 * NullReferenceException before any assignment.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolbarConverterStoreService
	{
		protected internal static readonly ToolbarConverterStoreService rootValues;
		internal static void LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookContact e, string f) => e.Email = f;
	}
}
