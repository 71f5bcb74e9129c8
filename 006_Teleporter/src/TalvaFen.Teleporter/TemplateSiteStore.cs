/*
 * LoadAssistant builds a new NotSupportedException on each call and returns it, leaving the caller
 * to throw it.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class TemplateSiteStoreService
	{
		internal static readonly TemplateSiteStoreService rootValues;
		internal static System.Exception LoadAssistant() => new System.NotSupportedException();
	}
}
