/*
 * LoadAssistant returns the City of an OutlookContact; VectorListStoreService holds the matching
 * setter.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ViewResolverStoreService
	{
		protected internal static readonly ViewResolverStoreService rootValues;
		internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookContact e) => e.City;
	}
}
