using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileOptionsStoreService
	{
		internal static readonly TextFileOptionsStoreService rootValues;
	}
}
