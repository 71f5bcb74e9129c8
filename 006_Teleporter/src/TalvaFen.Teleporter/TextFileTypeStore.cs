/*
 * LoadAssistant wraps string.IsNullOrEmpty: null and "" give true, while " " gives false.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileTypeStoreService
	{
		internal static readonly TextFileTypeStoreService rootValues;
		internal static bool LoadAssistant(string e) => string.IsNullOrEmpty(e);
	}
}
