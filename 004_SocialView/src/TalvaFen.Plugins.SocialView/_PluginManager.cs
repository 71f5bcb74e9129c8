/*
 * Each sealed class wraps one library or project call in a single static AddView method. Callers
 * reach crypto transforms, profile data, string and stream operations, resources, JSON parsing,
 * images and logging through these forwarders. The helpers share no state and need no call order.
 */
namespace TalvaFen.Plugins.SocialView
{
	internal sealed class ToolboxManagerAddinManager
	{
		protected internal static readonly ToolboxManagerAddinManager reasonDisposed;
		internal static readonly ToolboxManagerAddinManager logInstance;
	}

	internal sealed class ToolboxSerializerAddinManager
	{
		protected internal static readonly ToolboxSerializerAddinManager reasonDisposed;
	}

	internal sealed class ToolboxSetAddinManager
	{
		protected internal static readonly ToolboxSetAddinManager reasonDisposed;
		/// <summary>
		/// Treats the h bytes of f, starting at index g, as the last input and returns a fresh
		/// array. For example, g=0 and h=16 on a 16-byte buffer transforms all of it, and padding
		/// follows the transform's own settings.
		/// </summary>
		internal static byte[] AddView(System.Security.Cryptography.ICryptoTransform e, byte[] f, int g, int h) => e.TransformFinalBlock(f, g, h);
	}

	internal sealed class TreeNodeContextAddinManager
	{
		internal static readonly TreeNodeContextAddinManager reasonDisposed;
	}
	
	internal sealed class TreeNodeFactoryAddinManager
	{
		protected internal static readonly TreeNodeFactoryAddinManager reasonDisposed;
	}

	internal sealed class TreeNodeSerializerAddinManager
	{
		protected internal static readonly TreeNodeSerializerAddinManager reasonDisposed;
		internal static readonly TreeNodeSerializerAddinManager logInstance;
		/// <summary>
		/// Forwards to the profile's Url member, so the result is whatever that member returns,
		/// including null.
		/// </summary>
		internal static string AddView(global::SocialView.SocialProfileModel e) => e.Url;
	}

	internal sealed class TreeNodeSetAddinManager
	{
		internal static readonly TreeNodeSetAddinManager reasonDisposed;
		/// <summary>
		/// Uses SocialProfileModel's != operator, so true means unequal by that operator's rule;
		/// without an overload this is reference inequality, and two nulls give false.
		/// </summary>
		internal static bool AddView(global::SocialView.SocialProfileModel e, global::SocialView.SocialProfileModel f) => e != f;
	}

	internal sealed class VectorAttributeAddinManager
	{
		protected internal static readonly VectorAttributeAddinManager reasonDisposed;
	}

	internal sealed class VectorInfoAddinManager
	{
		internal static readonly VectorInfoAddinManager reasonDisposed;
	}

	internal sealed class VectorQueueAddinManager
	{
		internal static readonly VectorQueueAddinManager reasonDisposed;
		/// <summary>
		/// Ordinal comparison that ignores case: "Facebook" and "FACEBOOK" give true, two nulls
		/// give true, and one null gives false.
		/// </summary>
		internal static bool AddView(string e, string f) => string.Equals(e, f, System.StringComparison.OrdinalIgnoreCase);
	}

	internal sealed class ViewLoaderAddinManager
	{
		protected internal static readonly ViewLoaderAddinManager reasonDisposed;
		/// <summary>
		/// Returns the enumerator before its first element, so the caller must call MoveNext before
		/// reading Current and should dispose it afterwards.
		/// </summary>
		internal static System.Collections.Generic.IEnumerator<T> AddView<T>(System.Collections.Generic.IEnumerable<T> e) => e.GetEnumerator();
	}

	internal sealed class ViewResolverAddinManager
	{
		internal static readonly ViewResolverAddinManager reasonDisposed;
		/// <summary>
		/// Takes no arguments and forwards to FileConverterStreamManager.ResourceManager.
		/// </summary>
		internal static System.Resources.ResourceManager AddView() => FileConverterStreamManager.ResourceManager;
	}

	internal sealed class ViewSettingsAddinManager
	{
		protected internal static readonly ViewSettingsAddinManager reasonDisposed;
	}

	internal sealed class WindowConverterAddinManager
	{
		internal static readonly WindowConverterAddinManager reasonDisposed;
	}

	internal sealed class WindowHelperAddinManager
	{
		internal static readonly WindowHelperAddinManager reasonDisposed;
	}

	internal sealed class WindowLayoutAddinManager
	{
		protected internal static readonly WindowLayoutAddinManager reasonDisposed;
	}

	internal sealed class WindowQueueAddinManager
	{
		protected internal static readonly WindowQueueAddinManager reasonDisposed;
	}

	internal sealed class WindowResolverAddinManager
	{
		protected internal static readonly WindowResolverAddinManager reasonDisposed;
	}

	internal sealed class WindowSettingsAddinManager
	{
		internal static readonly WindowSettingsAddinManager reasonDisposed;
		/// <summary>
		/// Passes the JSON array straight to SocialOccupationsModel.Parse; because the result is a
		/// HashSet, duplicates collapse under that model's equality.
		/// </summary>
		internal static System.Collections.Generic.HashSet<global::SocialView.SocialOccupationsModel> AddView(Newtonsoft.Json.Linq.JArray e) => global::SocialView.SocialOccupationsModel.Parse(e);
	}

	internal sealed class XmlFileAttributeAddinManager
	{
		protected internal static readonly XmlFileAttributeAddinManager reasonDisposed;
		internal static System.Windows.Media.ImageSource AddView(TalvaFen.Utilities.Utility e, string f) => e.GetImageSourceFromFullResourceString(f);
	}

	internal sealed class XmlFileFactoryAddinManager
	{
		protected internal static readonly XmlFileFactoryAddinManager reasonDisposed;
		/// <summary>
		/// Logs message f together with exception g through the helper's Error method.
		/// </summary>
		internal static void AddView(TalvaFen.Logging.LoggingHelper e, string f, System.Exception g) => e.Error(f, g);
	}

	internal sealed class XmlFileLoaderAddinManager
	{
		protected internal static readonly XmlFileLoaderAddinManager reasonDisposed;
		/// <summary>
		/// Reading Position throws NotSupportedException on streams that cannot seek; the setter
		/// below restores a value saved here, for example after reading ahead.
		/// </summary>
		internal static long AddView(System.IO.Stream e) => e.Position;
	}

	internal sealed class XmlFileTableAddinManager
	{
		protected internal static readonly XmlFileTableAddinManager reasonDisposed;
		/// <summary>
		/// Ordinal, case-sensitive search that returns the zero-based index of the first match, -1
		/// if there is none, and 0 when f is empty: "abcabc" with "ca" gives 2.
		/// </summary>
		internal static int AddView(string e, string f) => e.IndexOf(f, System.StringComparison.Ordinal);
	}

	internal sealed class XmlFileTreeAddinManager
	{
		protected internal static readonly XmlFileTreeAddinManager reasonDisposed;
		/// <summary>
		/// Non-seekable streams throw NotSupportedException here, so check CanSeek before saving
		/// and restoring a position.
		/// </summary>
		internal static void AddView(System.IO.Stream e, long f) => e.Position = f;
	}
}
