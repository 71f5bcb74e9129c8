/*
 * Sealed internal classes, each with one static AddView that does a single elementary step: a
 * direct or as cast from object to one type, allocating an array of a given length, returning an
 * array's length as UIntPtr, returning a RuntimeTypeHandle for a fixed type, concatenating
 * strings, hashing a string, or forwarding one framework call. The second group also declares, in
 * each class, a static readonly field of the class's own type named reasonDisposed. None of these
 * fields has an initializer or a static constructor, so each one stays null. The only mutable
 * shared state is three non-readonly static fields: a Type array, a DispatcherTimer and a
 * MemoryStream.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
using System.Xml;
using System.IO;
using System.Data;
using System.Windows.Controls;
using System.Xml.XPath;
using System.Linq;
using System.Windows.Media;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Net;
using System.Timers;
using System.ComponentModel;

namespace TalvaFen.Plugins {
	internal sealed class StoreTypeAddinManager {
		/// <summary>
		/// Computes a 32-bit FNV-1a hash over the string's UTF-16 code units. It starts from the
		/// offset basis, then XORs each char into the hash and multiplies by the FNV prime. A null
		/// string returns 0. An empty string skips the loop and returns 2166136261, so null and ""
		/// hash differently.
		/// </summary>
		internal static uint AddView(string AddinRefs) {
			uint hash = 0U;
			if (AddinRefs != null) {
				hash = 2166136261U;
				int index = 0;
				while (index < AddinRefs.Length) {
					// XOR comes before the multiply, which is the FNV-1a order. In the default
					// unchecked context the product wraps modulo 2^32 instead of throwing. Each
					// char is mixed in whole, so a non-ASCII character contributes its full 16-bit
					// value rather than its UTF-8 bytes.
					hash = (((uint)AddinRefs[index] ^ hash) * 16777619U);
					index++;
				}
			}
			return hash;
		}
	}

	internal sealed class ActionConverterAddinManager {
		/// <summary>
		/// This is a direct cast: null returns null, and any object that is not a Delegate throws
		/// InvalidCastException. Every helper here written with (T) follows this rule for reference
		/// types.
		/// </summary>
		internal static Delegate AddView(object MapIndex) {
			return (Delegate)MapIndex;
		}
	}

	internal sealed class ActivityContextAddinManager {
		internal static PropertyChangedEventHandler AddView(object MapIndex) {
			return (PropertyChangedEventHandler)MapIndex;
		}
	}

	internal sealed class AddinSerializerAddinManager {
		internal static DataTable AddView(object MapIndex) {
			return (DataTable)MapIndex;
		}
	}

	internal sealed class AspectInvokerAddinManager {
		internal static FrameworkElement AddView(object MapIndex) {
			// This uses as, so an object that is not a FrameworkElement yields null instead of an
			// exception. The other as-based helpers behave the same way.
			return MapIndex as FrameworkElement;
		}
	}

	internal sealed class AspectListAddinManager {
		internal static TalvaFen.PluginCore.LiveStore.Registration.Registration AddView(object MapIndex) {
			return (TalvaFen.PluginCore.LiveStore.Registration.Registration)MapIndex;
		}
	}

	internal sealed class AssistantConverterAddinManager {
		internal static Image AddView(object MapIndex) {
			return (Image)MapIndex;
		}
	}

	internal sealed class BitmapAttributeAddinManager {
		internal static XmlAttribute AddView(object MapIndex) {
			return (XmlAttribute)MapIndex;
		}
	}

	internal sealed class BitmapHelperAddinManager {
		internal static char[] AddView(int ContentTokens) {
			// Returns a zero-filled array. A length of 0 gives an empty array, and a negative
			// length throws OverflowException. The byte, OpCode, Type, object and string
			// allocators below share this behaviour.
			return new char[ContentTokens];
		}
	}

	internal sealed class BitmapInfoAddinManager {
		internal static MethodBase AddView(object MapIndex) {
			return MapIndex as MethodBase;
		}
	}

	internal sealed class BitmapLayoutAddinManager {
		internal static TalvaFen.PluginCore.Transport.TransportData AddView(object MapIndex) {
			return (TalvaFen.PluginCore.Transport.TransportData)MapIndex;
		}
	}

	internal sealed class BitmapSerializerAddinManager {
		internal static IDisposable AddView(object MapIndex) {
			return MapIndex as IDisposable;
		}
	}

	internal sealed class ClientSetAddinManager {
		internal static TextBox AddView(object MapIndex) {
			return (TextBox)MapIndex;
		}
	}

	internal sealed class ClientSettingsAddinManager {
		internal static DataRow AddView(object MapIndex) {
			return (DataRow)MapIndex;
		}
	}

	internal sealed class ClientTableAddinManager {
		internal static PackageContextAddinManager AddView(object seed) {
			return (PackageContextAddinManager)seed;
		}
	}

	internal sealed class CommandConverterAddinManager {
		internal static RuntimeTypeHandle AddView() {
			// Returns the handle rather than a Type; Type.GetTypeFromHandle turns it back into the
			// Type. The other parameterless AddView methods do the same for ILivePlugin,
			// PermissionsV1, PermissionsV2, PermissionsV3, OpCodes and object.
			return typeof(MulticastDelegate).TypeHandle;
		}
	}

	internal sealed class CommandFactoryAddinManager {
		internal static DrawingGroup AddView(object Descriptors) {
			return (DrawingGroup)Descriptors;
		}
	}

	internal sealed class ComponentQueueAddinManager {
		internal static RuntimeTypeHandle AddView() {
			return typeof(TalvaFen.PluginCore.Structures.ILivePlugin).TypeHandle;
		}
	}

	internal sealed class ComponentServiceAddinManager {
		internal static DrawingBrush AddView(object Descriptors) {
			return (DrawingBrush)Descriptors;
		}
	}

	internal sealed class ConfigAttributeAddinManager {
		internal static TalvaFen.PluginCore.Structures.LiveProgressBarInfo AddView(object seed) {
			return seed as TalvaFen.PluginCore.Structures.LiveProgressBarInfo;
		}
	}

	internal sealed class ConfigHelperAddinManager {
		internal static Newtonsoft.Json.Linq.JObject AddView(object seed) {
			return seed as Newtonsoft.Json.Linq.JObject;
		}
	}

	internal sealed class ConfigScopeAddinManager {
		internal static TalvaFen.Data.Objects.RegistrationOperations AddView(object seed) {
			return (TalvaFen.Data.Objects.RegistrationOperations)seed;
		}
	}

	internal sealed class ConnectionEditorAddinManager {
		internal static OpCode AddView(object AddinRefs) {
			// OpCode is a struct, so this unboxes. Null throws NullReferenceException, and a box
			// holding any other type throws InvalidCastException.
			return (OpCode)AddinRefs;
		}
	}

	internal sealed class ControlTokenAddinManager {
		internal static byte[] AddView(int seed) {
			return new byte[seed];
		}
	}

	internal sealed class DatabaseSetAddinManager {
		internal static Stream AddView(object seed) {
			return seed as Stream;
		}
	}

	internal sealed class DiskCollectionAddinManager {
		internal static MethodBase AddView(object seed) {
			return (MethodBase)seed;
		}
	}

	internal sealed class DiskQueueAddinManager {
		internal static bool? AddView(object seed) {
			// Unboxing to bool? accepts null and returns a null bool?, while a boxed bool comes
			// back as a value.
			return (bool?)seed;
		}
	}

	internal sealed class DomainAddinManager {
		internal static string AddView(string ServerRequest, string HeaderIndex, string ClusterData, string InvokeInfo) {
			// String + treats null as empty, so ("a", null, "b", null) returns "ab" and the result
			// is never null.
			return ServerRequest + HeaderIndex + ClusterData + InvokeInfo;
		}
	}

	internal sealed class EditorEditorAddinManager {
		internal static UIntPtr AddView(MethodInfo[] MergedStreams) {
			// Length is a non-negative int, so going through uint to UIntPtr keeps the exact
			// count; a null array throws NullReferenceException. The other array-length helpers
			// follow the same path.
			return (UIntPtr)(uint)MergedStreams.Length;
		}
	}

	internal sealed class FileResolverAddinManager {
		internal static WebBrowser AddView(object seed) {
			return (WebBrowser)seed;
		}
	}

	internal sealed class FormQueueAddinManager {
		internal static UIntPtr AddView(EventInfo[] MergedStreams) {
			return (UIntPtr)(uint)MergedStreams.Length;
		}
	}

	internal sealed class FormServiceAddinManager {
		internal static UIElement AddView(object seed) {
			return seed as UIElement;
		}
	}

	internal sealed class ImageDictionaryAddinManager {
		internal static Image AddView(object seed) {
			return seed as Image;
		}
	}

	internal sealed class ImageFactoryAddinManager {

		internal static string AddView(object seed) {

			return seed as string;
		}
	}

	internal sealed class MemoryTokenAddinManager {

		internal static TalvaFen.PluginCore.LiveStore.Popups.AcquireLicense AddView(object seed) {

			return (TalvaFen.PluginCore.LiveStore.Popups.AcquireLicense)seed;
		}
	}

	internal sealed class MenuItemSiteAddinManager {

		internal static bool AddView(object IndexBuffer) {

			// Unlike DiskQueueAddinManager.AddView, this unboxes to plain bool, so a null argument
			// throws NullReferenceException instead of returning null.
			return (bool)IndexBuffer;
		}
	}

	internal sealed class MenuProviderAddinManager {

		internal static FieldInfo AddView(object IndexBuffer) {

			return IndexBuffer as FieldInfo;
		}
	}

	internal sealed class MenuStreamAddinManager {

		internal static UIntPtr AddView(FieldInfo[] MergedStreams) {

			return (UIntPtr)(uint)MergedStreams.Length;
		}
	}

	internal sealed class MethodProviderAddinManager {

		internal static PasswordBox AddView(object seed) {

			return (PasswordBox)seed;
		}
	}

	internal sealed class OutlineEditorAddinManager {

		internal static Type AddView(object seed) {

			return seed as Type;
		}
	}

	internal sealed class OutlineSerializerAddinManager {

		internal static DataColumn AddView(object seed) {

			return (DataColumn)seed;
		}
	}

	internal sealed class PackageConverterAddinManager {

		internal static TalvaFen.PluginCore.Structures.PluginDescription AddView(object seed) {

			return seed as TalvaFen.PluginCore.Structures.PluginDescription;
		}
	}

	internal sealed class PackageDesignerAddinManager {

		internal static TalvaFen.PluginCore.Structures.PermissionsV2 AddView(object DisposalBuffers) {

			return (TalvaFen.PluginCore.Structures.PermissionsV2)DisposalBuffers;
		}
	}

	internal sealed class PackageProviderAddinManager {

		internal static RuntimeTypeHandle AddView() {

			return typeof(TalvaFen.PluginCore.Structures.PermissionsV1).TypeHandle;
		}
	}

	internal sealed class PackageServiceAddinManager {

		internal static ConstructorInfo AddView(object DisposalBuffers) {

			return DisposalBuffers as ConstructorInfo;
		}
	}

	internal sealed class PageResolverAddinManager {

		internal static OpCode[] AddView(int size) {

			return new OpCode[size];
		}
	}

	internal sealed class PageTableAddinManager {

		internal static UIntPtr AddView(byte[] DisposalBuffers) {

			return (UIntPtr)(uint)DisposalBuffers.Length;
		}
	}

	internal sealed class PageTypeAddinManager {

		internal static RuntimeTypeHandle AddView() {

			return typeof(OpCodes).TypeHandle;
		}
	}

	internal sealed class PaneManagerAddinManager {

		internal static void AddView(ref bool? destinations) {

			// Assigns through the ref, so the caller's own variable reads null after the call
			// returns.
			destinations = null;
		}
	}

	internal sealed class PaneSettingsAddinManager {

		internal static TalvaFen.PluginCore.Structures.License AddView(object IndexBuffer) {

			return IndexBuffer as TalvaFen.PluginCore.Structures.License;
		}
	}

	internal sealed class PartitionTableAddinManager {

		internal static HttpWebResponse AddView(object IndexBuffer) {

			return (HttpWebResponse)IndexBuffer;
		}
	}

	internal sealed class PathTokenAddinManager {

		internal static Type[] AddView(int Length) {

			return new Type[Length];
		}
	}

	internal sealed class PcitureSetAddinManager {

		internal static Border AddView(object Descriptors) {

			return (Border)Descriptors;
		}
	}

	internal sealed class PcitureSiteAddinManager {

		internal static RuntimeTypeHandle AddView() {

			return typeof(TalvaFen.PluginCore.Structures.PermissionsV3).TypeHandle;
		}
	}

	internal sealed class ProcessHelperAddinManager {

		internal static UIntPtr AddView(Exception[] MergedStreams) {

			return (UIntPtr)(uint)MergedStreams.Length;
		}
	}

	internal sealed class ProcessTypeAddinManager {

		internal static ConstructorInfo AddView(object IndexBuffer) {

			return (ConstructorInfo)IndexBuffer;
		}
	}

	internal sealed class QueueStackAddinManager {

		internal static object[] AddView(int Length) {

			return new object[Length];
		}
	}

	internal sealed class ReferenceListAddinManager {

		internal static ProgressBar AddView(object Descriptors) {

			return Descriptors as ProgressBar;
		}
	}

	internal sealed class ReferenceSiteAddinManager {

		internal static UIntPtr AddView(Type[] MergedStreams) {

			return (UIntPtr)(uint)MergedStreams.Length;
		}
	}

	internal sealed class ResourceHelperAddinManager {

		internal static TalvaFen.PluginCore.LiveStore.Popups.About AddView(object seed) {

			return (TalvaFen.PluginCore.LiveStore.Popups.About)seed;
		}
	}

	internal sealed class SelectionSetAddinManager {

		internal static PasswordBox AddView(object AddinRefs) {

			return AddinRefs as PasswordBox;
		}
	}

	internal sealed class SolutionDesignerAddinManager {

		internal static string AddView(object AddinRefs, object Source) {

			// string.Concat(object, object) calls ToString on each argument and treats null as
			// empty, so (5, null) returns "5".
			return string.Concat(AddinRefs, Source);
		}
	}

	internal sealed class SolutionInfoAddinManager {

		internal static UIntPtr AddView(string[] MergedStreams) {

			return (UIntPtr)(uint)MergedStreams.Length;
		}
	}

	internal sealed class StoreTableAddinManager {

		internal static Microsoft.Office.Core.IRibbonControl AddView(object Descriptors) {

			// IRibbonControl is a COM interface, so an object that does not implement it yields
			// null instead of an exception.
			return Descriptors as Microsoft.Office.Core.IRibbonControl;
		}
	}

	internal sealed class StreamAddinManager {

		internal static Button AddView(object IndexBuffer) {

			return IndexBuffer as Button;
		}
	}

	internal sealed class StreamConverterAddinManager {

		internal static TalvaFen.PluginCore.LiveStore.Popups.MarketPlace AddView(object seed) {

			return (TalvaFen.PluginCore.LiveStore.Popups.MarketPlace)seed;
		}
	}

	internal sealed class StubResolverAddinManager {

		internal static string AddView(object Descriptors) {

			// This is a direct cast, unlike ImageFactoryAddinManager.AddView: a non-string object
			// throws InvalidCastException, while null still passes through.
			return (string)Descriptors;
		}
	}

	internal sealed class SymbolQueueAddinManager {

		internal static HttpWebRequest AddView(object seed) {

			return (HttpWebRequest)seed;
		}
	}

	internal sealed class SymbolStackAddinManager {

		internal static string[] AddView(int seed) {

			return new string[seed];
		}
	}

	internal sealed class TextFileConverterAddinManager {

		internal static TalvaFen.PluginCore.LiveStore.Registration.SigninPage AddView(object seed) {

			return (TalvaFen.PluginCore.LiveStore.Registration.SigninPage)seed;
		}
	}

	internal sealed class TextFileTypeAddinManager {

		internal static TalvaFen.PluginCore.Structures.PermissionsV3 AddView(object seed) {

			return (TalvaFen.PluginCore.Structures.PermissionsV3)seed;
		}
	}

	internal sealed class ToolbarServiceAddinManager {

		internal static RuntimeTypeHandle AddView() {

			return typeof(TalvaFen.PluginCore.Structures.PermissionsV2).TypeHandle;
		}
	}

	internal sealed class ToolbarStreamAddinManager {

		internal static Window AddView(object IndexBuffer) {

			return IndexBuffer as Window;
		}
	}

	internal sealed class ToolboxStackAddinManager {

		internal static Button AddView(object IndexBuffer) {

			return (Button)IndexBuffer;
		}
	}

	internal sealed class ToolboxTreeAddinManager {

		internal static UIntPtr AddView(ParameterInfo[] MergedStreams) {

			return (UIntPtr)(uint)MergedStreams.Length;
		}
	}

	internal sealed class TreeNodeTokenAddinManager {

		internal static XmlNode AddView(object seed) {

			return (XmlNode)seed;
		}
	}

	internal sealed class VectorDesignerAddinManager {

		internal static MethodInfo AddView(object IndexBuffer) {

			return (MethodInfo)IndexBuffer;
		}
	}

	internal sealed class ViewEventArgsAddinManager {

		internal static TalvaFen.PluginCore.Structures.PermissionsV1 AddView(object IndexBuffer) {

			return (TalvaFen.PluginCore.Structures.PermissionsV1)IndexBuffer;
		}
	}

	internal sealed class ViewTokenAddinManager {

		internal static RuntimeTypeHandle AddView() {

			return typeof(object).TypeHandle;
		}
	}
}


namespace TalvaFen.Plugins {
    internal sealed class ActionAddinManager {
        /// <summary>
        /// The field is readonly, has no initializer and the class has no static constructor, so it
        /// is null for the whole run. The same holds for every reasonDisposed below whose type is
        /// its own class.
        /// </summary>
        protected internal readonly static ActionAddinManager reasonDisposed;
    }

    internal sealed class ActionEditorAddinManager {
        protected internal readonly static ActionEditorAddinManager reasonDisposed;
    }

    internal sealed class ActionFactoryAddinManager {
        protected internal readonly static ActionFactoryAddinManager reasonDisposed;
        /// <summary>
        /// logInstance is readonly with no initializer, so it also stays null.
        /// </summary>
        internal readonly static ActionFactoryAddinManager logInstance;
    }

    internal sealed class ActionLayoutAddinManager {
        protected internal readonly static ActionLayoutAddinManager reasonDisposed;
        /// <summary>
        /// Reads Version directly, so a null description throws NullReferenceException.
        /// </summary>
        internal static string AddView(TalvaFen.PluginCore.Structures.PluginDescription e) => e.Version;
    }

    internal sealed class ActionManagerAddinManager {
        internal readonly static ActionManagerAddinManager reasonDisposed;
        /// <summary>
        /// Returns the credentials of the process's current security context, suitable for
        /// assigning to a request's Credentials so that it authenticates as the running user.
        /// </summary>
        internal static System.Net.ICredentials AddView() => System.Net.CredentialCache.DefaultCredentials;
    }

    internal sealed class ActionQueueAddinManager {
        internal readonly static ActionQueueAddinManager reasonDisposed;
    }

    internal sealed class ActionScopeAddinManager {
        internal readonly static ActionScopeAddinManager reasonDisposed;
    }

    internal sealed class ActionSerializerAddinManager {
        protected internal readonly static ActionSerializerAddinManager reasonDisposed;
    }

    internal sealed class ActionSetAddinManager {
        internal readonly static ActionSetAddinManager reasonDisposed;
    }

    internal sealed class ActionSiteAddinManager {
        protected internal readonly static ActionSiteAddinManager reasonDisposed;
        /// <summary>
        /// CreateDecryptor uses the provider's Key and IV at the moment of the call, so any key set
        /// through ActivatorDesignerAddinManager.AddView must come first. A Key or IV never
        /// assigned is one the provider generated randomly, and the decryptor would not match data
        /// encrypted with another key.
        /// </summary>
        internal static System.Security.Cryptography.ICryptoTransform AddView(System.Security.Cryptography.DESCryptoServiceProvider e) => e.CreateDecryptor();
    }

    internal sealed class ActionStackAddinManager {
        internal readonly static ActionStackAddinManager reasonDisposed;
    }

    internal sealed class ActionStreamAddinManager {
        internal readonly static ActionStreamAddinManager reasonDisposed;
    }

    internal sealed class ActionTableAddinManager {
        protected internal readonly static ActionTableAddinManager reasonDisposed;
        /// <summary>
        /// f is the start index and g is the length: ("abcdef", 1, 3) returns "bcd". A negative
        /// value, or f + g past the end, throws ArgumentOutOfRangeException.
        /// </summary>
        internal static string AddView(string e, int f, int g) => e.Substring(f, g);
    }

    internal sealed class ActivatorAddinManager {
        protected internal readonly static ActivatorAddinManager reasonDisposed;
        /// <summary>
        /// The ref parameter is passed on as out, so g is overwritten either way: it receives the
        /// value on a hit and null on a miss. A null key throws ArgumentNullException.
        /// </summary>
        internal static bool AddView(System.Collections.Generic.Dictionary<string, string> e, string f, ref string g) => e.TryGetValue(f, out g);
    }

    internal sealed class ActivatorDesignerAddinManager {
        protected internal readonly static ActivatorDesignerAddinManager reasonDisposed;
        /// <summary>
        /// DES keys are 8 bytes; a key of any other length throws ArgumentException from the
        /// setter. The key takes effect for transforms created after this assignment.
        /// </summary>
        internal static void AddView(System.Security.Cryptography.DESCryptoServiceProvider e, byte[] f) => e.Key = f;
    }

    internal sealed class ActivatorEventArgsAddinManager {
        protected internal readonly static ActivatorEventArgsAddinManager reasonDisposed;
    }

    internal sealed class ActivatorLayoutAddinManager {
        internal readonly static ActivatorLayoutAddinManager reasonDisposed;
    }

    internal sealed class ActivatorListAddinManager {
        protected internal readonly static ActivatorListAddinManager reasonDisposed;
    }

    internal sealed class ActivatorProviderAddinManager {
        internal readonly static ActivatorProviderAddinManager reasonDisposed;
    }

    internal sealed class ActivatorQueueAddinManager {
        protected internal readonly static ActivatorQueueAddinManager reasonDisposed;
    }

    internal sealed class ActivatorResolverAddinManager {
        protected internal readonly static ActivatorResolverAddinManager reasonDisposed;
    }

    internal sealed class ActivatorScopeAddinManager {
        protected internal readonly static ActivatorScopeAddinManager reasonDisposed;
    }

    internal sealed class ActivatorStreamAddinManager {
        internal readonly static ActivatorStreamAddinManager reasonDisposed;
        /// <summary>
        /// Builds a new RetrieveLicenseDisplay on every call, passing e to its constructor; nothing
        /// is reused between calls.
        /// </summary>
        internal static TalvaFen.PluginCore.LiveStore.Popups.RetrieveLicenseDisplay AddView(string e) => new TalvaFen.PluginCore.LiveStore.Popups.RetrieveLicenseDisplay(e);
    }

    internal sealed class ActivityAddinManager {
        internal readonly static ActivityAddinManager reasonDisposed;
    }

    internal sealed class ActivityAttributeAddinManager {
        internal readonly static ActivityAttributeAddinManager reasonDisposed;
    }

    internal sealed class ActivityDictionaryAddinManager {
        internal readonly static ActivityDictionaryAddinManager reasonDisposed;
        /// <summary>
        /// Reads StoreContext through PluginServices.GetInstance on every call, so it reflects
        /// whatever that instance holds at the time; nothing is cached here.
        /// </summary>
        internal static TalvaFen.Data.Objects.Interfaces.ILiveController AddView() => TalvaFen.PluginCore.PluginServices.GetInstance.StoreContext;
    }

    internal sealed class ActivityEditorAddinManager {
        internal readonly static ActivityEditorAddinManager reasonDisposed;
    }

    internal sealed class ActivityEventArgsAddinManager {
        internal readonly static ActivityEventArgsAddinManager reasonDisposed;
    }

    internal sealed class ActivityInfoAddinManager {
        protected internal readonly static ActivityInfoAddinManager reasonDisposed;
        /// <summary>
        /// The StringComparison argument decides case and culture handling: "Hello" starts with
        /// "he" under OrdinalIgnoreCase but not under Ordinal. A null e throws
        /// NullReferenceException.
        /// </summary>
        internal static bool AddView(string e, string f, System.StringComparison g) => e.StartsWith(f, g);
    }

    internal sealed class ActivityLayoutAddinManager {
        protected internal readonly static ActivityLayoutAddinManager reasonDisposed;
        /// <summary>
        /// Expect100Continue is stored on the ServicePoint, so the setting applies to every later
        /// request that shares that endpoint, not only to one request.
        /// </summary>
        internal static void AddView(System.Net.ServicePoint e, bool f) => e.Expect100Continue = f;
    }

    internal sealed class ActivityProviderAddinManager {
        internal readonly static ActivityProviderAddinManager reasonDisposed;
    }

    internal sealed class ActivityTableAddinManager {
        /// <summary>
        /// Unlike the readonly fields, this Type array can be reassigned. It starts null, and a
        /// single copy is shared by all code in the application domain.
        /// </summary>
        internal static Type[] reasonDisposed;
    }

    internal sealed class AddinAddinManager {
        protected internal readonly static AddinAddinManager reasonDisposed;
    }

    internal sealed class AddinAttributeAddinManager {
        internal readonly static AddinAttributeAddinManager reasonDisposed;
    }

    internal sealed class AddinEventArgsAddinManager {
        protected internal readonly static AddinEventArgsAddinManager reasonDisposed;
    }

    internal sealed class AddinListAddinManager {
        internal readonly static AddinListAddinManager reasonDisposed;
    }

    internal sealed class AddinResolverAddinManager {
        internal readonly static AddinResolverAddinManager reasonDisposed;
    }

    internal sealed class AddinSiteAddinManager {
        protected internal readonly static AddinSiteAddinManager reasonDisposed;
    }

    internal sealed class AspectAttributeAddinManager {
        protected internal readonly static AspectAttributeAddinManager reasonDisposed;
        /// <summary>
        /// Returns the description's LicenseChecked member as a Transport.Callback; a null
        /// description throws NullReferenceException.
        /// </summary>
        internal static TalvaFen.PluginCore.Transport.Transport.Callback AddView(TalvaFen.PluginCore.Structures.PluginDescription e) => e.LicenseChecked;
    }

    internal sealed class AspectContextAddinManager {
        internal readonly static AspectContextAddinManager reasonDisposed;
        /// <summary>
        /// Returns 8 bytes in the machine's byte order; on a little-endian machine 1L becomes 01 00
        /// 00 00 00 00 00 00.
        /// </summary>
        internal static byte[] AddView(long e) => System.BitConverter.GetBytes(e);
    }

    internal sealed class AspectConverterAddinManager {
        protected internal readonly static AspectConverterAddinManager reasonDisposed;
    }

    internal sealed class AspectDesignerAddinManager {
        /// <summary>
        /// This is a mutable static timer that starts null. A DispatcherTimer raises Tick on the
        /// Dispatcher it is bound to, which by default is that of the thread that created it.
        /// </summary>
        internal static System.Windows.Threading.DispatcherTimer reasonDisposed;
    }

    internal sealed class AspectDictionaryAddinManager {
        protected internal readonly static AspectDictionaryAddinManager reasonDisposed;
    }

    internal sealed class AspectLoaderAddinManager {
        internal readonly static AspectLoaderAddinManager reasonDisposed;
    }

    internal sealed class AspectResolverAddinManager {
        protected internal readonly static AspectResolverAddinManager reasonDisposed;
        /// <summary>
        /// ToArray copies the stream's whole content regardless of the current Position, and it
        /// still works after the stream has been closed.
        /// </summary>
        internal static byte[] AddView(System.IO.MemoryStream e) => e.ToArray();
    }

    internal sealed class AspectStreamAddinManager {
        protected internal readonly static AspectStreamAddinManager reasonDisposed;
    }

    internal sealed class AspectTableAddinManager {
        internal readonly static AspectTableAddinManager reasonDisposed;
    }

    internal sealed class AspectTokenAddinManager {
        /// <summary>
        /// This is a mutable static MemoryStream that starts null; one instance is shared by every
        /// caller, so concurrent use shares its Position and content.
        /// </summary>
        internal static System.IO.MemoryStream reasonDisposed;
    }

    internal sealed class AspectTreeAddinManager {
        protected internal readonly static AspectTreeAddinManager reasonDisposed;
        /// <summary>
        /// Reads Callback from the TransportData; a null argument throws NullReferenceException.
        /// </summary>
        internal static TalvaFen.PluginCore.Transport.Transport.Callback AddView(TalvaFen.PluginCore.Transport.TransportData e) => e.Callback;
    }

    internal sealed class AssemblyCollectionAddinManager {
        internal readonly static AssemblyCollectionAddinManager reasonDisposed;
    }

    internal sealed class AssemblyContextAddinManager {
        internal readonly static AssemblyContextAddinManager reasonDisposed;
    }

    internal sealed class AssemblyConverterAddinManager {
        protected internal readonly static AssemblyConverterAddinManager reasonDisposed;
    }

    internal sealed class AssemblyDesignerAddinManager {
        internal readonly static AssemblyDesignerAddinManager reasonDisposed;
    }
}
