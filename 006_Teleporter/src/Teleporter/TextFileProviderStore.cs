using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileProviderStoreService
	{
		internal static readonly TextFileProviderStoreService rootValues;
	}
}
