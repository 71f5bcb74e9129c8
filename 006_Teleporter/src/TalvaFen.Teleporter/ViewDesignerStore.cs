/*
 * Holds a static, writable JArray field from Newtonsoft.Json, visible across the assembly.
 */
using System.ComponentModel.Design;
using System.Windows.Markup;

namespace TalvaFen.Teleporter
{
	internal sealed class ViewDesignerStoreService
	{
		internal static Newtonsoft.Json.Linq.JArray rootValues;
	}
}
