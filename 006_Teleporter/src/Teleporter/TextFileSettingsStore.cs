using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileSettingsStoreService
	{
		internal static readonly TextFileSettingsStoreService rootValues;
	}
}
