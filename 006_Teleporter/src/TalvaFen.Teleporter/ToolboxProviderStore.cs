/*
 * LoadAssistant builds a runtime binder for a unary operator on a dynamic operand, passing the
 * flags, operator kind, context type and argument info straight to Binder.UnaryOperation; CallSite
 * creation takes a binder of this kind.
 */
using System.ComponentModel.Design;

namespace TalvaFen.Teleporter
{
	internal sealed class ToolboxProviderStoreService
	{
		internal static readonly ToolboxProviderStoreService rootValues;
		internal static System.Runtime.CompilerServices.CallSiteBinder LoadAssistant(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags e, System.Linq.Expressions.ExpressionType f, System.Type g, Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[] h) => Microsoft.CSharp.RuntimeBinder.Binder.UnaryOperation(e, f, g, h);
	}
}
