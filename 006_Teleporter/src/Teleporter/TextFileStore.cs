using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileStoreService
	{
		protected internal static readonly TextFileStoreService rootValues;
	}
}
