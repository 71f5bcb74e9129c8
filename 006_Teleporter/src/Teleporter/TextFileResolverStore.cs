using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileResolverStoreService
	{
		protected internal static readonly TextFileResolverStoreService rootValues;
	}
}
