/*
 * LoadAssistant returns a new, empty list of OutlookContact objects; each call yields a separate
 * list, so no two callers share one.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileProviderStoreService
	{
		internal static readonly TextFileProviderStoreService rootValues;
		internal static System.Collections.Generic.List<TalvaFen.Data.Objects.Objects.OutlookContact> LoadAssistant() => new System.Collections.Generic.List<TalvaFen.Data.Objects.Objects.OutlookContact>();
	}
}
