/*
 * LoadAssistant wraps CallSite.Create for a dynamic site whose target takes an object and yields
 * an RDOReportItem; the binder passed in decides how that conversion resolves at runtime, and each
 * call creates a new site.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class VectorOptionsStoreService
	{
		internal static readonly VectorOptionsStoreService rootValues;
		internal static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, Interop.Redemption.RDOReportItem>> LoadAssistant(System.Runtime.CompilerServices.CallSiteBinder e) => System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, Interop.Redemption.RDOReportItem>>.Create(e);
	}
}
