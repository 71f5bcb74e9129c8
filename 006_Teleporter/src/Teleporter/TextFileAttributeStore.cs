using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileAttributeStoreService
	{
		protected internal static readonly TextFileAttributeStoreService rootValues;
	}
}
