/*
 * AddView returns a Tweet's ReplyText; the class also has a readonly static self-field.
 */
namespace TalvaFen.Data.Objects {
	#region OptionsTree

	internal sealed class OptionsTree {
		internal static string AddView(Objects.Tweet a) => a.ReplyText;
		internal static readonly OptionsTree reasonDisposed;
	}

	#endregion
}
