/*
 * LoadAssistant sets the Type string of an OutlookContact to the given value and returns nothing.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileStoreService
	{
		protected internal static readonly TextFileStoreService rootValues;
		internal static void LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookContact e, string f) => e.Type = f;
	}
}
