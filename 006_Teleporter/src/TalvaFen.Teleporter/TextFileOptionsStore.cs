/*
 * LoadAssistant constructs and returns a new PanelHandles through its parameterless constructor on
 * every call.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class TextFileOptionsStoreService
	{
		internal static readonly TextFileOptionsStoreService rootValues;
		internal static TalvaFen.Teleporter.Wrappers.PanelHandles LoadAssistant() => new TalvaFen.Teleporter.Wrappers.PanelHandles();
	}
}
