/*
 * LoadAssistant passes a string to SetPrimaryAddress on a PersonInfoRecord, leaving any checks on
 * the value to that method.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileAttributeStoreService
	{
		protected internal static readonly TextFileAttributeStoreService rootValues;
		internal static void LoadAssistant(TalvaFen.Data.Objects.Objects.PersonInfoRecord e, string f) => e.SetPrimaryAddress(f);
	}
}
