/*
 * Gives the rest of the assembly one static entry point, LoadAssistant, per small sealed class,
 * and each one forwards a single property read or write, indexer, method call, constructor or
 * delegate call to the object it receives. The targets span the Outlook interop model, Redemption
 * RDO objects, base class library helpers and the program's own data, logging, view and indexing
 * types. No forwarder keeps state between calls, so callers may use them in any order, and each
 * one throws whatever the wrapped member throws. The classes with a static rootValues field that
 * is not readonly act as process-wide slots that any caller can read or replace. The three public
 * delegate types at the end give signatures for a width callback and two parameterless
 * notifications.
 */
using System;
using System.Collections.Generic;

namespace TalvaFen.Teleporter {
    internal sealed class RegistryCollectionStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// The readonly field is initialized to default of its own class type, and the default of a
        /// reference type is null, so the field stays null for the life of the process. Protected
        /// internal on a sealed class grants no more than internal, because nothing can derive from
        /// it.
        /// </summary>
        protected internal static readonly RegistryCollectionStoreService rootValues = default(RegistryCollectionStoreService);
        /// <summary>
        /// Reads Email from the contact record. A null e throws NullReferenceException before the
        /// property is reached.
        /// </summary>
        internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.ContactItem e) => e.Email;

    #pragma warning restore 1591
    }

    internal sealed class RegistryConverterStoreService {
    #pragma warning disable 1591

        internal static readonly RegistryConverterStoreService rootValues = default(RegistryConverterStoreService);
        /// <summary>
        /// string.Join puts e between the elements of f, so a separator of ", " and the items a and
        /// b give "a, b". Null elements become empty text, an empty array gives an empty string,
        /// and a null array throws ArgumentNullException.
        /// </summary>
        internal static string LoadAssistant(string e, string[] f) => string.Join(e, f);

    #pragma warning restore 1591
    }

    internal sealed class RegistryEditorStoreService {
    #pragma warning disable 1591

        protected internal static readonly RegistryEditorStoreService rootValues = default(RegistryEditorStoreService);

    #pragma warning restore 1591
    }

    internal sealed class RegistryEventArgsStoreService {
    #pragma warning disable 1591

        internal static readonly RegistryEventArgsStoreService rootValues = default(RegistryEventArgsStoreService);

    #pragma warning restore 1591
    }

    internal sealed class RegistryFactoryStoreService {
    #pragma warning disable 1591

        internal static readonly RegistryFactoryStoreService rootValues = default(RegistryFactoryStoreService);
        /// <summary>
        /// Environment.TickCount counts milliseconds since the system started in a signed int, so
        /// it wraps to negative after about 24.9 days (2^31 ms). In unchecked arithmetic, a start
        /// of 2147483600 and a later reading of -2147483596 still subtract to 100 ms.
        /// </summary>
        internal static int LoadAssistant() => System.Environment.TickCount;

    #pragma warning restore 1591
    }

    internal sealed class RegistryHelperStoreService {
    #pragma warning disable 1591

        protected internal static readonly RegistryHelperStoreService rootValues = default(RegistryHelperStoreService);
        /// <summary>
        /// Forwards the int index to the RDONicknames indexer and returns the nickname entry found
        /// there. The indexer itself checks the range.
        /// </summary>
        internal static Interop.Redemption.RDONickName LoadAssistant(Interop.Redemption.RDONicknames e, int f) => e[f];

    #pragma warning restore 1591
    }

    internal sealed class RegistryInvokerStoreService {
    #pragma warning disable 1591

        protected internal static readonly RegistryInvokerStoreService rootValues = default(RegistryInvokerStoreService);
        /// <summary>
        /// Looks a message up through the session. The string f is passed as the first argument,
        /// and g and h go through untyped as object, so the session decides how to read them.
        /// </summary>
        internal static Interop.Redemption.RDOMail LoadAssistant(Interop.Redemption.RDOSession e, string f, object g, object h) => e.GetMessageFromID(f, g, h);

    #pragma warning restore 1591
    }

    internal sealed class RegistryLayoutStoreService {
    #pragma warning disable 1591

        protected internal static readonly RegistryLayoutStoreService rootValues = default(RegistryLayoutStoreService);

    #pragma warning restore 1591
    }

    internal sealed class RegistryListStoreService {
    #pragma warning disable 1591

        protected internal static readonly RegistryListStoreService rootValues = default(RegistryListStoreService);
        /// <summary>
        /// Assigns FullName on the Outlook contact through interop. Only the in-memory item changes
        /// here, because nothing in this method saves it.
        /// </summary>
        internal static void LoadAssistant(Microsoft.Office.Interop.Outlook.ContactItem e, string f) => e.FullName = f;

    #pragma warning restore 1591
    }

    internal sealed partial class RegistryOptionsStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// Null for the whole run, like the other readonly self-typed rootValues fields. The
        /// partial modifier allows other declarations of this class to add members.
        /// </summary>
        internal static readonly RegistryOptionsStoreService rootValues = default(RegistryOptionsStoreService);

    #pragma warning restore 1591
    }

    internal sealed class RegistryProviderStoreService {
    #pragma warning disable 1591

        protected internal static readonly RegistryProviderStoreService rootValues = default(RegistryProviderStoreService);
        /// <summary>
        /// Calls Outlook Attachments.Add with the source path f and the untyped type, position and
        /// display-name arguments g, h and i, in that order, and returns the new Attachment.
        /// Swapping g, h or i changes which parameter Outlook gets.
        /// </summary>
        internal static Microsoft.Office.Interop.Outlook.Attachment LoadAssistant(Microsoft.Office.Interop.Outlook.Attachments e, string f, object g, object h, object i) => e.Add(f, g, h, i);

    #pragma warning restore 1591
    }

    internal sealed class RegistryScopeStoreService {
    #pragma warning disable 1591

        protected internal static readonly RegistryScopeStoreService rootValues = default(RegistryScopeStoreService);
        /// <summary>
        /// Writes CompanyName on the Outlook contact, with the same in-memory effect as the
        /// FullName setter above.
        /// </summary>
        internal static void LoadAssistant(Microsoft.Office.Interop.Outlook.ContactItem e, string f) => e.CompanyName = f;

    #pragma warning restore 1591
    }

    internal sealed class RegistrySetStoreService {
    #pragma warning disable 1591

        internal static readonly RegistrySetStoreService rootValues = default(RegistrySetStoreService);

    #pragma warning restore 1591
    }

    internal sealed class RegistrySettingsStoreService {
    #pragma warning disable 1591

        protected internal static readonly RegistrySettingsStoreService rootValues = default(RegistrySettingsStoreService);

        /// <summary>
        /// Casts the int h to FolderType before calling GetMails, and the cast checks no range, so
        /// an int that matches no FolderType member still reaches GetMails unchanged. f and g are
        /// passed through in order.
        /// </summary>
        internal static System.Collections.Generic.List<TalvaFen.Data.Objects.Objects.OutlookMailRecord> LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, int f, int g, int h) => e.GetMails(f, g, (TalvaFen.Data.Objects.FolderType)h);

    #pragma warning restore 1591
    }

    internal sealed class RegistryStreamStoreService {
    #pragma warning disable 1591

        protected internal static readonly RegistryStreamStoreService rootValues = default(RegistryStreamStoreService);
        /// <summary>
        /// Returns the number of recipients on the RDORecipients collection.
        /// </summary>
        internal static int LoadAssistant(Interop.Redemption.RDORecipients e) => e.Count;

    #pragma warning restore 1591
    }

    internal sealed class RegistryTokenStoreService {
    #pragma warning disable 1591

        protected internal static readonly RegistryTokenStoreService rootValues = default(RegistryTokenStoreService);
        /// <summary>
        /// Sets BusinessTelephoneNumber on the program's own OutlookContact record. The matching
        /// read is in StoreFactoryStoreService.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookContact e, string f) => e.BusinessTelephoneNumber = f;

    #pragma warning restore 1591
    }

    internal sealed class RegistryTreeStoreService {
    #pragma warning disable 1591

        protected internal static readonly RegistryTreeStoreService rootValues = default(RegistryTreeStoreService);

    #pragma warning restore 1591
    }

    internal sealed class RegistryTypeStoreService {
    #pragma warning disable 1591

        protected internal static readonly RegistryTypeStoreService rootValues = default(RegistryTypeStoreService);
        /// <summary>
        /// Sends f to the logging helper's Debug method as a plain message, without any format
        /// arguments.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f) => e.Debug(f);

    #pragma warning restore 1591
    }

    internal sealed partial class PaneTokenStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// Always null, because a readonly field set to default of a class type is null.
        /// </summary>
        protected internal static readonly PaneTokenStoreService rootValues = default(PaneTokenStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PaneTreeStoreService {
    #pragma warning disable 1591

        protected internal static readonly PaneTreeStoreService rootValues = default(PaneTreeStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PaneTypeStoreService {
    #pragma warning disable 1591

        protected internal static readonly PaneTypeStoreService rootValues = default(PaneTypeStoreService);
        /// <summary>
        /// Reads BusinessAddressCountry from the Redemption contact. The same contact is read for
        /// city and postal code in SelectionLoaderStoreService and StreamSetStoreService.
        /// </summary>
        internal static string LoadAssistant(Interop.Redemption.RDOContactItem e) => e.BusinessAddressCountry;

    #pragma warning restore 1591
    }

    internal sealed class PartitionContextStoreService {
    #pragma warning disable 1591

        protected internal static readonly PartitionContextStoreService rootValues = default(PartitionContextStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PartitionDesignerStoreService {
    #pragma warning disable 1591

        protected internal static readonly PartitionDesignerStoreService rootValues = default(PartitionDesignerStoreService);
        /// <summary>
        /// Returns the contact's second e-mail address slot. The first slot is read in
        /// QueueResolverStoreService.
        /// </summary>
        internal static string LoadAssistant(Microsoft.Office.Interop.Outlook.ContactItem e) => e.Email2Address;

    #pragma warning restore 1591
    }

    internal sealed class PartitionEventArgsStoreService {
    #pragma warning disable 1591

        protected internal static readonly PartitionEventArgsStoreService rootValues = default(PartitionEventArgsStoreService);

        /// <summary>
        /// Returns the mail record's ToAddresses list of key/value string pairs. The caller gets
        /// whatever reference the property returns.
        /// </summary>
        internal static System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookMailRecord e) => e.ToAddresses;

    #pragma warning restore 1591
    }

    internal sealed class PartitionFactoryStoreService {
    #pragma warning disable 1591

        internal static readonly PartitionFactoryStoreService rootValues = default(PartitionFactoryStoreService);
        /// <summary>
        /// Takes the dictionary enumerator by ref because Dictionary.Enumerator is a struct. Passed
        /// by value, MoveNext would advance a copy and the caller's enumerator would never move. It
        /// returns false once every entry has been visited, and it throws InvalidOperationException
        /// if the dictionary changed after the enumerator was created.
        /// </summary>
        internal static bool LoadAssistant(ref System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.FolderClass>>.Enumerator e) => e.MoveNext();

    #pragma warning restore 1591
    }

    internal sealed class PartitionInfoStoreService {
    #pragma warning disable 1591

        internal static readonly PartitionInfoStoreService rootValues = default(PartitionInfoStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PartitionInvokerStoreService {
    #pragma warning disable 1591

        protected internal static readonly PartitionInvokerStoreService rootValues = default(PartitionInvokerStoreService);
        /// <summary>
        /// Returns Current from the folder enumerator. The value is only meaningful after MoveNext
        /// has returned true.
        /// </summary>
        internal static TalvaFen.Data.Objects.Objects.FolderClass LoadAssistant(System.Collections.Generic.IEnumerator<TalvaFen.Data.Objects.Objects.FolderClass> e) => e.Current;

    #pragma warning restore 1591
    }

    internal sealed class PartitionLayoutStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// A static OutlookContact slot that is not readonly. It starts as null, and every thread
        /// shares one value.
        /// </summary>
        internal static TalvaFen.Data.Objects.Objects.OutlookContact rootValues;

    #pragma warning restore 1591
    }

    internal sealed class PartitionLoaderStoreService {
    #pragma warning disable 1591

        internal static readonly PartitionLoaderStoreService rootValues = default(PartitionLoaderStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PartitionProviderStoreService {
    #pragma warning disable 1591

        internal static readonly PartitionProviderStoreService rootValues = default(PartitionProviderStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PartitionScopeStoreService {
    #pragma warning disable 1591

        protected internal static readonly PartitionScopeStoreService rootValues = default(PartitionScopeStoreService);
        /// <summary>
        /// Returns the managed thread id, which stays fixed for the thread's lifetime. It is not
        /// the operating-system id that ServerDesignerStoreService returns.
        /// </summary>
        internal static int LoadAssistant(System.Threading.Thread e) => e.ManagedThreadId;

    #pragma warning restore 1591
    }

    internal sealed class PartitionSetStoreService {
    #pragma warning disable 1591

        protected internal static readonly PartitionSetStoreService rootValues = default(PartitionSetStoreService);
        /// <summary>
        /// Reads Name from a single RDONickName entry, such as one fetched through
        /// RegistryHelperStoreService.
        /// </summary>
        internal static string LoadAssistant(Interop.Redemption.RDONickName e) => e.Name;

    #pragma warning restore 1591
    }

    internal sealed class PartitionStackStoreService {
    #pragma warning disable 1591

        protected internal static readonly PartitionStackStoreService rootValues = default(PartitionStackStoreService);
        /// <summary>
        /// Uri.UnescapeDataString turns percent-escapes back into characters, so a%20b becomes "a
        /// b". Escapes that are not valid stay as written, and a null e throws
        /// ArgumentNullException.
        /// </summary>
        internal static string LoadAssistant(string e) => System.Uri.UnescapeDataString(e);

    #pragma warning restore 1591
    }

    internal sealed class PartitionStreamStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// A shared static list of string pairs. It starts as null until some caller assigns a
        /// list.
        /// </summary>
        internal static System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> rootValues;

    #pragma warning restore 1591
    }

    internal sealed class PartitionTypeStoreService {
    #pragma warning disable 1591

        protected internal static readonly PartitionTypeStoreService rootValues = default(PartitionTypeStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PathCollectionStoreService {
    #pragma warning disable 1591

        protected internal static readonly PathCollectionStoreService rootValues = default(PathCollectionStoreService);
        /// <summary>
        /// Returns the display name of the RDOStore.
        /// </summary>
        internal static string LoadAssistant(Interop.Redemption.RDOStore e) => e.Name;

    #pragma warning restore 1591
    }

    internal sealed class PathDictionaryStoreService {
    #pragma warning disable 1591

        protected internal static readonly PathDictionaryStoreService rootValues = default(PathDictionaryStoreService);

    #pragma warning restore 1591
        internal static void LoadAssistant(TalvaFen.View.Controller.LiveViewController e, TalvaFen.Data.Objects.TalvaFenPaneLocation f) => e.SetPaneLocation(f);
    }

    internal sealed class PathEventArgsStoreService {
    #pragma warning disable 1591

        protected internal static readonly PathEventArgsStoreService rootValues = default(PathEventArgsStoreService);
        /// <summary>
        /// Returns the folder's DefaultItemType as a plain int, without mapping it to any enum.
        /// </summary>
        internal static int LoadAssistant(Interop.Redemption.RDOFolder e) => e.DefaultItemType;

    #pragma warning restore 1591
    }

    internal sealed class PathHelperStoreService {
    #pragma warning disable 1591

        protected internal static readonly PathHelperStoreService rootValues = default(PathHelperStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PathInfoStoreService {
    #pragma warning disable 1591

        internal static readonly PathInfoStoreService rootValues = default(PathInfoStoreService);

    #pragma warning restore 1591
    }

    internal sealed partial class PathInvokerStoreService {
    #pragma warning disable 1591

        protected internal static readonly PathInvokerStoreService rootValues = default(PathInvokerStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PathManagerStoreService {
    #pragma warning disable 1591

        protected internal static readonly PathManagerStoreService rootValues = default(PathManagerStoreService);
        /// <summary>
        /// Invokes e with the call site f as the first argument, which every CallSite Target
        /// delegate expects, and with the receiver g. The binder result is a string, so the runtime
        /// binder resolves the dynamic member on g at this point.
        /// </summary>
        internal static string LoadAssistant(System.Func<System.Runtime.CompilerServices.CallSite, object, string> e, System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, string>> f, object g) => e(f, g);

    #pragma warning restore 1591
    }

    internal sealed class PathProviderStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// Holds one Redemption OnFolderDeleted handler delegate. It is null until assigned, and a
        /// new assignment replaces the old value rather than adding to it.
        /// </summary>
        internal static Interop.Redemption.IRDOStoreEvents_OnFolderDeletedEventHandler rootValues;

    #pragma warning restore 1591
    }

    internal sealed class PathQueueStoreService {
    #pragma warning disable 1591

        internal static readonly PathQueueStoreService rootValues = default(PathQueueStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PathResolverStoreService {
    #pragma warning disable 1591

        protected internal static readonly PathResolverStoreService rootValues = default(PathResolverStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PathScopeStoreService {
    #pragma warning disable 1591

        protected internal static readonly PathScopeStoreService rootValues = default(PathScopeStoreService);
        /// <summary>
        /// Returns the assembly's display name, which holds the simple name, version, culture and
        /// public key token in one string.
        /// </summary>
        internal static string LoadAssistant(System.Reflection.Assembly e) => e.FullName;

    #pragma warning restore 1591
    }

    internal sealed class PathSetStoreService {
    #pragma warning disable 1591

        protected internal static readonly PathSetStoreService rootValues = default(PathSetStoreService);
        /// <summary>
        /// Works like the string call site in PathManagerStoreService but expects a byte array from
        /// the dynamic receiver g. If the binder cannot convert the member, the call throws at run
        /// time.
        /// </summary>
        internal static byte[] LoadAssistant(System.Func<System.Runtime.CompilerServices.CallSite, object, byte[]> e, System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, byte[]>> f, object g) => e(f, g);

    #pragma warning restore 1591
    }

    internal sealed class PathStackStoreService {
    #pragma warning disable 1591

        protected internal static readonly PathStackStoreService rootValues = default(PathStackStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PathTableStoreService {
    #pragma warning disable 1591

        protected internal static readonly PathTableStoreService rootValues = default(PathTableStoreService);
        /// <summary>
        /// Path.GetPathRoot returns the root of e, so C:\x\y gives C:\. A relative path such as x\y
        /// gives an empty string, and a null e gives null.
        /// </summary>
        internal static string LoadAssistant(string e) => System.IO.Path.GetPathRoot(e);

    #pragma warning restore 1591
    }

    internal sealed class PcitureConverterStoreService {
    #pragma warning disable 1591

        protected internal static readonly PcitureConverterStoreService rootValues = default(PcitureConverterStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PcitureDesignerStoreService {
    #pragma warning disable 1591

        protected internal static readonly PcitureDesignerStoreService rootValues = default(PcitureDesignerStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PcitureDictionaryStoreService {
    #pragma warning disable 1591

        internal static readonly PcitureDictionaryStoreService rootValues = default(PcitureDictionaryStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PcitureEventArgsStoreService {
    #pragma warning disable 1591

        protected internal static readonly PcitureEventArgsStoreService rootValues = default(PcitureEventArgsStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PcitureFactoryStoreService {
    #pragma warning disable 1591

        internal static readonly PcitureFactoryStoreService rootValues = default(PcitureFactoryStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PcitureInfoStoreService {
    #pragma warning disable 1591

        protected internal static readonly PcitureInfoStoreService rootValues = default(PcitureInfoStoreService);
        /// <summary>
        /// Returns the Outlook namespace's MAPIOBJECT as an untyped object, so callers pass it on
        /// as the raw MAPI session object without casting.
        /// </summary>
        internal static object LoadAssistant(Microsoft.Office.Interop.Outlook.NameSpace e) => e.MAPIOBJECT;

    #pragma warning restore 1591
    }

    internal sealed class PcitureInvokerStoreService {
    #pragma warning disable 1591

        protected internal static readonly PcitureInvokerStoreService rootValues = default(PcitureInvokerStoreService);

    #pragma warning restore 1591
        /// <summary>
        /// Checks whether a handle is already a key. IntPtr is a value type, so no null check
        /// applies, and IntPtr.Zero is an ordinary key.
        /// </summary>
        internal static bool LoadAssistant(System.Collections.Generic.Dictionary<System.IntPtr, BookmarkCollectionStoreService.DirectoryScopeStoreService> e, System.IntPtr f) => e.ContainsKey(f);
    }

    internal sealed class PcitureListStoreService {
    #pragma warning disable 1591

        internal static readonly PcitureListStoreService rootValues = default(PcitureListStoreService);
        /// <summary>
        /// Trim removes leading and trailing white space only, so "  a b  " becomes "a b", and a
        /// null e throws NullReferenceException.
        /// </summary>
        internal static string LoadAssistant(string e) => e.Trim();

    #pragma warning restore 1591
    }

    internal sealed class PcitureManagerStoreService {
    #pragma warning disable 1591

        protected internal static readonly PcitureManagerStoreService rootValues = default(PcitureManagerStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PcitureProviderStoreService {
    #pragma warning disable 1591

        internal static readonly PcitureProviderStoreService rootValues = default(PcitureProviderStoreService);
        /// <summary>
        /// Creates a new empty dictionary of folder collections with the default ordinal comparer.
        /// Keys that differ only in case, such as Inbox and inbox, therefore count as two keys.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.FolderClass>> LoadAssistant() => new System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.FolderClass>>();

    #pragma warning restore 1591
    }

    internal sealed class PcitureQueueStoreService {
    #pragma warning disable 1591

        protected internal static readonly PcitureQueueStoreService rootValues = default(PcitureQueueStoreService);

    #pragma warning restore 1591
        /// <summary>
        /// Reads PRODUCT_NAME through an instance of the Utility type, so a null e throws even if
        /// the value never changes.
        /// </summary>
        internal static string LoadAssistant(TalvaFen.Utilities.Utility e) => e.PRODUCT_NAME;
    }

    internal sealed class PcitureSerializerStoreService {
    #pragma warning disable 1591

        internal static readonly PcitureSerializerStoreService rootValues = default(PcitureSerializerStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PcitureServiceStoreService {
    #pragma warning disable 1591

        protected internal static readonly PcitureServiceStoreService rootValues = default(PcitureServiceStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PcitureStackStoreService {
    #pragma warning disable 1591

        protected internal static readonly PcitureStackStoreService rootValues = default(PcitureStackStoreService);
        /// <summary>
        /// Returns the struct enumerator of the store dictionary. The caller must keep it in a
        /// variable and advance it through that variable. Enumeration order is not defined, and
        /// adding or removing an entry invalidates it.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<string, Interop.Redemption.RDOStore>.Enumerator LoadAssistant(System.Collections.Generic.Dictionary<string, Interop.Redemption.RDOStore> e) => e.GetEnumerator();

    #pragma warning restore 1591
    }

    internal sealed class PcitureTokenStoreService {
    #pragma warning disable 1591

        internal static readonly PcitureTokenStoreService rootValues = default(PcitureTokenStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PcitureTreeStoreService {
    #pragma warning disable 1591

        protected internal static readonly PcitureTreeStoreService rootValues = default(PcitureTreeStoreService);
        /// <summary>
        /// Reads Website from the program's ContactItem record. The similarly named WebSite on
        /// OutlookContact is read in StubHelperStoreService.
        /// </summary>
        internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.ContactItem e) => e.Website;

    #pragma warning restore 1591
    }

    internal sealed class PluginContextStoreService {
    #pragma warning disable 1591

        protected internal static readonly PluginContextStoreService rootValues = default(PluginContextStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PluginDesignerStoreService {
    #pragma warning disable 1591

        protected internal static readonly PluginDesignerStoreService rootValues = default(PluginDesignerStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PluginFactoryStoreService {
    #pragma warning disable 1591

        internal static readonly PluginFactoryStoreService rootValues = default(PluginFactoryStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PluginInfoStoreService {
    #pragma warning disable 1591

        internal static readonly PluginInfoStoreService rootValues = default(PluginInfoStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PluginListStoreService {
    #pragma warning disable 1591

        protected internal static readonly PluginListStoreService rootValues = default(PluginListStoreService);
        /// <summary>
        /// Reads a property from the Redemption contact's Fields collection by the key f. The key
        /// is passed as object, so a property tag or a name reaches the same indexer.
        /// </summary>
        internal static object LoadAssistant(Interop.Redemption.RDOContactItem e, object f) => e.Fields[f];

    #pragma warning restore 1591
    }

    internal sealed class PluginOptionsStoreService {
    #pragma warning disable 1591

        protected internal static readonly PluginOptionsStoreService rootValues = default(PluginOptionsStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PluginProviderStoreService {
    #pragma warning disable 1591

        protected internal static readonly PluginProviderStoreService rootValues = default(PluginProviderStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PluginQueueStoreService {
    #pragma warning disable 1591

        internal static readonly PluginQueueStoreService rootValues = default(PluginQueueStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PluginResolverStoreService {
    #pragma warning disable 1591

        protected internal static readonly PluginResolverStoreService rootValues = default(PluginResolverStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PluginSettingsStoreService {
    #pragma warning disable 1591

        protected internal static readonly PluginSettingsStoreService rootValues = default(PluginSettingsStoreService);

    #pragma warning restore 1591
        /// <summary>
        /// Dictionary.Remove returns true only when the handle was present and removed. An absent
        /// handle returns false rather than throwing. Once removed, the window procedure delegate
        /// is no longer kept reachable by this dictionary.
        /// </summary>
        internal static bool LoadAssistant(System.Collections.Generic.Dictionary<System.IntPtr, TalvaFen.Utilities.Win32Api.Win32WndProc> e, System.IntPtr f) => e.Remove(f);
    }

    internal sealed class PluginStackStoreService {
    #pragma warning disable 1591

        protected internal static readonly PluginStackStoreService rootValues = default(PluginStackStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PluginStreamStoreService {
    #pragma warning disable 1591

        protected internal static readonly PluginStreamStoreService rootValues = default(PluginStreamStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PluginTableStoreService {
    #pragma warning disable 1591

        protected internal static readonly PluginTableStoreService rootValues = default(PluginTableStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PluginTokenStoreService {
    #pragma warning disable 1591

        protected internal static readonly PluginTokenStoreService rootValues = default(PluginTokenStoreService);

        /// <summary>
        /// Returns the message's BCC display string as one string, not as a list.
        /// </summary>
        internal static string LoadAssistant(Interop.Redemption.RDOMail e) => e.BCC;

    #pragma warning restore 1591
    }

    internal sealed class PluginTreeStoreService {
    #pragma warning disable 1591

        protected internal static readonly PluginTreeStoreService rootValues = default(PluginTreeStoreService);

    #pragma warning restore 1591
    }

    internal sealed class PluginTypeStoreService {
    #pragma warning disable 1591

        protected internal static readonly PluginTypeStoreService rootValues = default(PluginTypeStoreService);
        /// <summary>
        /// Returns the root folder of the store's interpersonal message tree, which is the usual
        /// starting point for walking its folders.
        /// </summary>
        internal static Interop.Redemption.RDOFolder LoadAssistant(Interop.Redemption.RDOStore e) => e.IPMRootFolder;

    #pragma warning restore 1591
    }

    internal sealed partial class ProcessContextStoreService {
    #pragma warning disable 1591

        protected internal static readonly ProcessContextStoreService rootValues = default(ProcessContextStoreService);
        /// <summary>
        /// A second readonly self-typed field. Like rootValues it is always null.
        /// </summary>
        internal static readonly ProcessContextStoreService versionEnabled = default(ProcessContextStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ProcessConverterStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// A shared static WPF UIElement slot. WPF elements belong to the thread that created them,
        /// so whoever reads this slot must use the element on that thread.
        /// </summary>
        internal static System.Windows.UIElement rootValues;

    #pragma warning restore 1591
    }

    internal sealed class ProcessFactoryStoreService {
    #pragma warning disable 1591

        internal static readonly ProcessFactoryStoreService rootValues = default(ProcessFactoryStoreService);
        /// <summary>
        /// Builds a dynamic call site whose Target takes a receiver object and returns an RDOMail.
        /// The binder e decides at run time how the conversion is done, and each site caches its
        /// own bindings, so the site is normally created once and reused.
        /// </summary>
        internal static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, Interop.Redemption.RDOMail>> LoadAssistant(System.Runtime.CompilerServices.CallSiteBinder e) => System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, Interop.Redemption.RDOMail>>.Create(e);

    #pragma warning restore 1591
    }

    internal sealed class ProcessLayoutStoreService {
    #pragma warning disable 1591

        protected internal static readonly ProcessLayoutStoreService rootValues = default(ProcessLayoutStoreService);

    #pragma warning restore 1591
    }

    internal sealed partial class ProcessListStoreService {
    #pragma warning disable 1591

        internal static readonly ProcessListStoreService rootValues = default(ProcessListStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ProcessManagerStoreService {
    #pragma warning disable 1591

        internal static readonly ProcessManagerStoreService rootValues = default(ProcessManagerStoreService);

    #pragma warning restore 1591
        /// <summary>
        /// Passes the window handle e, the buffer f and the int g straight to the Win32Api wrapper
        /// and returns its int result.
        /// </summary>
        internal static int LoadAssistant(System.IntPtr e, System.Text.StringBuilder f, int g) => TalvaFen.Utilities.Win32Api.GetWindowText(e, f, g);
    }

    internal sealed class ProcessScopeStoreService {
    #pragma warning disable 1591

        internal static readonly ProcessScopeStoreService rootValues = default(ProcessScopeStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ProcessServiceStoreService {
    #pragma warning disable 1591

        protected internal static readonly ProcessServiceStoreService rootValues = default(ProcessServiceStoreService);
        /// <summary>
        /// Logs an error through the helper's composite-format method, with f as the format and g
        /// as its argument array.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f, object[] g) => e.ErrorFormat(f, g);

    #pragma warning restore 1591
    }

    internal sealed class ProcessSettingsStoreService {
    #pragma warning disable 1591

        protected internal static readonly ProcessSettingsStoreService rootValues = default(ProcessSettingsStoreService);

        /// <summary>
        /// Returns the BccAddresses list of key/value string pairs, the counterpart of ToAddresses
        /// in PartitionEventArgsStoreService.
        /// </summary>
        internal static System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookMailRecord e) => e.BccAddresses;

    #pragma warning restore 1591
    }

    internal sealed class ProcessStackStoreService {
    #pragma warning disable 1591

        internal static readonly ProcessStackStoreService rootValues = default(ProcessStackStoreService);
        /// <summary>
        /// Returns the culture of the calling thread, so the same date formatted with it can read
        /// differently on threads with different cultures.
        /// </summary>
        internal static System.IFormatProvider LoadAssistant() => System.Globalization.CultureInfo.CurrentCulture;

    #pragma warning restore 1591
    }

    internal sealed class ProcessTableStoreService {
    #pragma warning disable 1591

        protected internal static readonly ProcessTableStoreService rootValues = default(ProcessTableStoreService);
        /// <summary>
        /// Gets the address lists from the address book. The bool f is forwarded unchanged as the
        /// method's only argument.
        /// </summary>
        internal static Interop.Redemption.RDOAddressLists LoadAssistant(Interop.Redemption.RDOAddressBook e, bool f) => e.AddressLists(f);

    #pragma warning restore 1591
    }

    internal sealed class ProcessTypeStoreService {
    #pragma warning disable 1591

        protected internal static readonly ProcessTypeStoreService rootValues = default(ProcessTypeStoreService);
        /// <summary>
        /// Clear sets the list's Count to zero but keeps its capacity. The Redemption contacts it
        /// held are only dropped from the list and are not released through interop here.
        /// </summary>
        internal static void LoadAssistant(System.Collections.Generic.List<Interop.Redemption.RDOContactItem> e) => e.Clear();

    #pragma warning restore 1591
    }

    internal sealed class ProjectDesignerStoreService {
    #pragma warning disable 1591

        internal static readonly ProjectDesignerStoreService rootValues = default(ProjectDesignerStoreService);
        /// <summary>
        /// Reads Current from a search folder dictionary enumerator passed by ref, so the caller's
        /// own struct is read without being copied. Current is only valid after MoveNext has
        /// returned true.
        /// </summary>
        internal static System.Collections.Generic.KeyValuePair<string, Interop.Redemption.RDOSearchFolder> LoadAssistant(ref System.Collections.Generic.Dictionary<string, Interop.Redemption.RDOSearchFolder>.Enumerator e) => e.Current;

    #pragma warning restore 1591
    }

    internal sealed class ProjectDictionaryStoreService {
    #pragma warning disable 1591

        protected internal static readonly ProjectDictionaryStoreService rootValues = default(ProjectDictionaryStoreService);
        /// <summary>
        /// Substring takes the start index f and the length g, so abcdef with 1 and 3 gives "bcd".
        /// A negative value, or f plus g beyond the length, throws ArgumentOutOfRangeException.
        /// </summary>
        internal static string LoadAssistant(string e, int f, int g) => e.Substring(f, g);

    #pragma warning restore 1591
    }

    internal sealed class ProjectEditorStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// A static PanelHandles slot shared across the process. It is null until some caller
        /// assigns it.
        /// </summary>
        internal static TalvaFen.Teleporter.Wrappers.PanelHandles rootValues;

    #pragma warning restore 1591
    }

    internal sealed partial class ProjectFactoryStoreService {
    #pragma warning disable 1591

        protected internal static readonly ProjectFactoryStoreService rootValues = default(ProjectFactoryStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ProjectListStoreService {
    #pragma warning disable 1591

        internal static readonly ProjectListStoreService rootValues = default(ProjectListStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ProjectManagerStoreService {
    #pragma warning disable 1591

        internal static readonly ProjectManagerStoreService rootValues = default(ProjectManagerStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ProjectProviderStoreService {
    #pragma warning disable 1591

        internal static readonly ProjectProviderStoreService rootValues = default(ProjectProviderStoreService);

    #pragma warning restore 1591
        /// <summary>
        /// Forwards the window handle to the Win32Api GetParent wrapper and returns the handle it
        /// yields.
        /// </summary>
        internal static System.IntPtr LoadAssistant(System.IntPtr e) => TalvaFen.Utilities.Win32Api.GetParent(e);
    }

    internal sealed class ProjectQueueStoreService {
    #pragma warning disable 1591

        internal static readonly ProjectQueueStoreService rootValues = default(ProjectQueueStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ProjectResolverStoreService {
    #pragma warning disable 1591

        internal static readonly ProjectResolverStoreService rootValues = default(ProjectResolverStoreService);
        /// <summary>
        /// Reads the key from a KeyValuePair passed by ref, which avoids copying the pair. The
        /// value side holds RDOItems.
        /// </summary>
        internal static string LoadAssistant(ref System.Collections.Generic.KeyValuePair<string, Interop.Redemption.RDOItems> e) => e.Key;

    #pragma warning restore 1591
    }

    internal sealed class ProjectSerializerStoreService {
    #pragma warning disable 1591

        internal static readonly ProjectSerializerStoreService rootValues = default(ProjectSerializerStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ProjectServiceStoreService {
    #pragma warning disable 1591

        protected internal static readonly ProjectServiceStoreService rootValues = default(ProjectServiceStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ProjectSetStoreService {
    #pragma warning disable 1591

        protected internal static readonly ProjectSetStoreService rootValues = default(ProjectSetStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ProjectStackStoreService {
    #pragma warning disable 1591

        protected internal static readonly ProjectStackStoreService rootValues = default(ProjectStackStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ProjectStoreService {
    #pragma warning disable 1591

        protected internal static readonly ProjectStoreService rootValues = default(ProjectStoreService);

    #pragma warning restore 1591
    }

    internal sealed class QueueCollectionStoreService {
    #pragma warning disable 1591

        protected internal static readonly QueueCollectionStoreService rootValues = default(QueueCollectionStoreService);

    #pragma warning restore 1591
    }

    internal sealed class QueueContextStoreService {
    #pragma warning disable 1591

        internal static readonly QueueContextStoreService rootValues = default(QueueContextStoreService);
        /// <summary>
        /// Returns the current key and folder collection pair from the enumerator passed by ref.
        /// MoveNext through PartitionFactoryStoreService must have returned true on the same
        /// enumerator first.
        /// </summary>
        internal static System.Collections.Generic.KeyValuePair<string, System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.FolderClass>> LoadAssistant(ref System.Collections.Generic.Dictionary<string, System.Collections.ObjectModel.ObservableCollection<TalvaFen.Data.Objects.Objects.FolderClass>>.Enumerator e) => e.Current;

    #pragma warning restore 1591
    }

    internal sealed class QueueConverterStoreService {
    #pragma warning disable 1591

        protected internal static readonly QueueConverterStoreService rootValues = default(QueueConverterStoreService);

    #pragma warning restore 1591
    }

    internal sealed class QueueDesignerStoreService {
    #pragma warning disable 1591

        protected internal static readonly QueueDesignerStoreService rootValues = default(QueueDesignerStoreService);

    #pragma warning restore 1591
        /// <summary>
        /// Returns the StringBuilder's Capacity, which is the allocated size and not the length of
        /// the text already in it.
        /// </summary>
        internal static int LoadAssistant(System.Text.StringBuilder e) => e.Capacity;
    }

    internal sealed class QueueEventArgsStoreService {
    #pragma warning disable 1591

        protected internal static readonly QueueEventArgsStoreService rootValues = default(QueueEventArgsStoreService);
        /// <summary>
        /// Assigns BusinessFaxNumber on the Outlook contact. The Redemption counterpart is
        /// StoreTreeStoreService.
        /// </summary>
        internal static void LoadAssistant(Microsoft.Office.Interop.Outlook.ContactItem e, string f) => e.BusinessFaxNumber = f;

    #pragma warning restore 1591
    }

    internal sealed class QueueListStoreService {
    #pragma warning disable 1591

        protected internal static readonly QueueListStoreService rootValues = default(QueueListStoreService);

    #pragma warning restore 1591
    }

    internal sealed class QueueManagerStoreService {
    #pragma warning disable 1591

        protected internal static readonly QueueManagerStoreService rootValues = default(QueueManagerStoreService);
        /// <summary>
        /// Returns the address list at index f from the RDOAddressLists collection.
        /// StoreTableStoreService gives the Count for bounding a loop over it.
        /// </summary>
        internal static Interop.Redemption.RDOAddressList LoadAssistant(Interop.Redemption.RDOAddressLists e, int f) => e[f];

    #pragma warning restore 1591
    }

    internal sealed class QueueProviderStoreService {
    #pragma warning disable 1591

        internal static readonly QueueProviderStoreService rootValues = default(QueueProviderStoreService);

    #pragma warning restore 1591
    }

    internal sealed class QueueQueueStoreService {
    #pragma warning disable 1591

        internal static readonly QueueQueueStoreService rootValues = default(QueueQueueStoreService);
        /// <summary>
        /// DateTime.Now returns local wall-clock time with Kind set to Local, so two readings can
        /// jump when daylight saving time starts or ends.
        /// </summary>
        internal static System.DateTime LoadAssistant() => System.DateTime.Now;

    #pragma warning restore 1591
    }

    internal sealed class QueueResolverStoreService {
    #pragma warning disable 1591

        protected internal static readonly QueueResolverStoreService rootValues = default(QueueResolverStoreService);
        /// <summary>
        /// Returns the contact's first e-mail address slot.
        /// </summary>
        internal static string LoadAssistant(Microsoft.Office.Interop.Outlook.ContactItem e) => e.Email1Address;

    #pragma warning restore 1591
    }

    internal sealed class QueueSetStoreService {
    #pragma warning disable 1591

        internal static readonly QueueSetStoreService rootValues = default(QueueSetStoreService);

        /// <summary>
        /// Hands the Outlook Application object to the indexer thread through its OApp property.
        /// Only the reference is stored, and nothing starts here.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.Teleporter.Components.OutlookIndexerThread e, Microsoft.Office.Interop.Outlook.Application f) => e.OApp = f;

    #pragma warning restore 1591
    }

    internal sealed class QueueSettingsStoreService {
    #pragma warning disable 1591

        protected internal static readonly QueueSettingsStoreService rootValues = default(QueueSettingsStoreService);

    #pragma warning restore 1591
    }

    internal sealed class QueueStreamStoreService {
    #pragma warning disable 1591

        protected internal static readonly QueueStreamStoreService rootValues = default(QueueStreamStoreService);

    #pragma warning restore 1591
    }

    internal sealed class QueueTypeStoreService {
    #pragma warning disable 1591

        internal static readonly QueueTypeStoreService rootValues = default(QueueTypeStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ReferenceAttributeStoreService {
    #pragma warning disable 1591

        protected internal static readonly ReferenceAttributeStoreService rootValues = default(ReferenceAttributeStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ReferenceCollectionStoreService {
    #pragma warning disable 1591

        protected internal static readonly ReferenceCollectionStoreService rootValues = default(ReferenceCollectionStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ReferenceContextStoreService {
    #pragma warning disable 1591

        protected internal static readonly ReferenceContextStoreService rootValues = default(ReferenceContextStoreService);

        /// <summary>
        /// Invokes the indexing-complete delegate directly, so a null e throws
        /// NullReferenceException and every subscriber runs on the calling thread.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.Teleporter.Components.OutlookIndexerThread.DelegateIndexingComplete e) => e();

    #pragma warning restore 1591
    }

    internal sealed class ReferenceConverterStoreService {
    #pragma warning disable 1591

        protected internal static readonly ReferenceConverterStoreService rootValues = default(ReferenceConverterStoreService);
        /// <summary>
        /// Returns the item count of an RDOItems collection.
        /// </summary>
        internal static int LoadAssistant(Interop.Redemption.RDOItems e) => e.Count;

    #pragma warning restore 1591
    }

    internal sealed class ReferenceDictionaryStoreService {
    #pragma warning disable 1591

        internal static readonly ReferenceDictionaryStoreService rootValues = default(ReferenceDictionaryStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ReferenceEditorStoreService {
    #pragma warning disable 1591

        protected internal static readonly ReferenceEditorStoreService rootValues = default(ReferenceEditorStoreService);
        /// <summary>
        /// Reads FolderPath from the program's FolderClass record, which is separate from the
        /// Redemption FolderPath read in StreamOptionsStoreService.
        /// </summary>
        internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.FolderClass e) => e.FolderPath;

    #pragma warning restore 1591
    }

    internal sealed class ReferenceEventArgsStoreService {
    #pragma warning disable 1591

        protected internal static readonly ReferenceEventArgsStoreService rootValues = default(ReferenceEventArgsStoreService);
        /// <summary>
        /// Reads the StoreId kept on the FolderClass record.
        /// </summary>
        internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.FolderClass e) => e.StoreId;

    #pragma warning restore 1591
    }

    internal sealed class ReferenceFactoryStoreService {
    #pragma warning disable 1591

        internal static readonly ReferenceFactoryStoreService rootValues = default(ReferenceFactoryStoreService);
        /// <summary>
        /// Creates argument info for the runtime binder from the flags e and the argument name f. A
        /// null name is allowed for positional arguments.
        /// </summary>
        internal static Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo LoadAssistant(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags e, string f) => Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(e, f);

    #pragma warning restore 1591
    }

    internal sealed class ReferenceListStoreService {
    #pragma warning disable 1591

        internal static readonly ReferenceListStoreService rootValues = default(ReferenceListStoreService);
        /// <summary>
        /// File.Exists returns false rather than throwing for a null, empty or badly formed path,
        /// for a directory, and when the caller cannot read the location.
        /// </summary>
        internal static bool LoadAssistant(string e) => System.IO.File.Exists(e);

    #pragma warning restore 1591
    }

    internal sealed class ReferenceLoaderStoreService {
    #pragma warning disable 1591

        internal static readonly ReferenceLoaderStoreService rootValues = default(ReferenceLoaderStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ReferenceOptionsStoreService {
    #pragma warning disable 1591

        protected internal static readonly ReferenceOptionsStoreService rootValues = default(ReferenceOptionsStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ReferenceProviderStoreService {
    #pragma warning disable 1591

        protected internal static readonly ReferenceProviderStoreService rootValues = default(ReferenceProviderStoreService);
        /// <summary>
        /// MemoryStream.ToArray copies the whole written content into a new array whatever the
        /// current Position is, so a stream read to its end still yields every byte.
        /// </summary>
        internal static byte[] LoadAssistant(System.IO.MemoryStream e) => e.ToArray();

    #pragma warning restore 1591
    }

    internal sealed class ReferenceQueueStoreService {
    #pragma warning disable 1591

        protected internal static readonly ReferenceQueueStoreService rootValues = default(ReferenceQueueStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ReferenceResolverStoreService {
    #pragma warning disable 1591

        internal static readonly ReferenceResolverStoreService rootValues = default(ReferenceResolverStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ReferenceScopeStoreService {
    #pragma warning disable 1591

        internal static readonly ReferenceScopeStoreService rootValues = default(ReferenceScopeStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ReferenceSerializerStoreService {
    #pragma warning disable 1591

        internal static readonly ReferenceSerializerStoreService rootValues = default(ReferenceSerializerStoreService);

        /// <summary>
        /// Returns the string key of a string-to-double pair passed by ref.
        /// </summary>
        internal static string LoadAssistant(ref System.Collections.Generic.KeyValuePair<string, double> e) => e.Key;

    #pragma warning restore 1591
    }

    internal sealed class ReferenceServiceStoreService {
    #pragma warning disable 1591

        internal static readonly ReferenceServiceStoreService rootValues = default(ReferenceServiceStoreService);

    #pragma warning restore 1591
    }

    internal sealed partial class ReferenceSetStoreService {
    #pragma warning disable 1591

        protected internal static readonly ReferenceSetStoreService rootValues = default(ReferenceSetStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ReferenceSettingsStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// A static Exception slot. A value stored here stays reachable, with its stack trace,
        /// until it is overwritten.
        /// </summary>
        internal static System.Exception rootValues;

    #pragma warning restore 1591
    }

    internal sealed class ReferenceSiteStoreService {
    #pragma warning disable 1591

        protected internal static readonly ReferenceSiteStoreService rootValues = default(ReferenceSiteStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ReferenceStackStoreService {
    #pragma warning disable 1591

        protected internal static readonly ReferenceStackStoreService rootValues = default(ReferenceStackStoreService);
        /// <summary>
        /// Reads LinkedInLocation from the program's ContactItem record.
        /// </summary>
        internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.ContactItem e) => e.LinkedInLocation;

    #pragma warning restore 1591
    }

    internal sealed class ReferenceTreeStoreService {
    #pragma warning disable 1591

        internal static readonly ReferenceTreeStoreService rootValues = default(ReferenceTreeStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ReferenceTypeStoreService {
    #pragma warning disable 1591

        protected internal static readonly ReferenceTypeStoreService rootValues = default(ReferenceTypeStoreService);

        /// <summary>
        /// HashSet.Contains uses the set's own comparer, so whether "A" matches "a" depends on how
        /// the set was built. A null f is allowed and matches only a stored null.
        /// </summary>
        internal static bool LoadAssistant(System.Collections.Generic.HashSet<string> e, string f) => e.Contains(f);

    #pragma warning restore 1591
    }

    internal sealed class ResourceAttributeStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// A shared static list of Redemption contacts. It is null until some caller assigns a
        /// list, and List is not synchronized across threads.
        /// </summary>
        internal static System.Collections.Generic.List<Interop.Redemption.RDOContactItem> rootValues;

    #pragma warning restore 1591
    }

    internal sealed class ResourceEventArgsStoreService {
    #pragma warning disable 1591

        protected internal static readonly ResourceEventArgsStoreService rootValues = default(ResourceEventArgsStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ResourceFactoryStoreService {
    #pragma warning disable 1591

        protected internal static readonly ResourceFactoryStoreService rootValues = default(ResourceFactoryStoreService);
        /// <summary>
        /// Dictionary.Add throws ArgumentException when the key f is already present and
        /// ArgumentNullException when f is null, so adding the same store name twice fails instead
        /// of replacing the entry.
        /// </summary>
        internal static void LoadAssistant(System.Collections.Generic.Dictionary<string, Interop.Redemption.RDOStore> e, string f, Interop.Redemption.RDOStore g) => e.Add(f, g);

    #pragma warning restore 1591
    }

    internal sealed class ResourceHelperStoreService {
    #pragma warning disable 1591

        protected internal static readonly ResourceHelperStoreService rootValues = default(ResourceHelperStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ResourceInfoStoreService {
    #pragma warning disable 1591

        protected internal static readonly ResourceInfoStoreService rootValues = default(ResourceInfoStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ResourceInvokerStoreService {
    #pragma warning disable 1591

        internal static readonly ResourceInvokerStoreService rootValues = default(ResourceInvokerStoreService);

        /// <summary>
        /// string.Concat treats a null part as empty, so "a" and null give "a", and two nulls give
        /// an empty string.
        /// </summary>
        internal static string LoadAssistant(string e, string f) => string.Concat(e, f);

    #pragma warning restore 1591
    }

    internal sealed class ResourceLayoutStoreService {
    #pragma warning disable 1591

        protected internal static readonly ResourceLayoutStoreService rootValues = default(ResourceLayoutStoreService);
        /// <summary>
        /// Sets Department on the program's OutlookContact record.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookContact e, string f) => e.Department = f;

    #pragma warning restore 1591
    }

    internal sealed class ResourceListStoreService {
    #pragma warning disable 1591

        protected internal static readonly ResourceListStoreService rootValues = default(ResourceListStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ResourceLoaderStoreService {
    #pragma warning disable 1591

        internal static readonly ResourceLoaderStoreService rootValues = default(ResourceLoaderStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ResourceOptionsStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// A shared static MemoryStream slot. Its reader and writer share one Position, so two
        /// callers that interleave would move each other's place.
        /// </summary>
        internal static System.IO.MemoryStream rootValues;

    #pragma warning restore 1591
    }

    internal sealed class ResourceQueueStoreService {
    #pragma warning disable 1591

        protected internal static readonly ResourceQueueStoreService rootValues = default(ResourceQueueStoreService);

        /// <summary>
        /// Returns true only when email is neither null nor empty. A single space counts as
        /// present, so " " gives true and "" gives false, and a null e throws.
        /// </summary>
        internal static bool LoadAssistant(TalvaFen.Data.Objects.Objects.PersonInfoRecord e) => !string.IsNullOrEmpty(e.email);

    #pragma warning restore 1591
    }

    internal sealed class ResourceResolverStoreService {
    #pragma warning disable 1591

        protected internal static readonly ResourceResolverStoreService rootValues = default(ResourceResolverStoreService);
        /// <summary>
        /// List.Add appends f at the end and accepts duplicates and null, so adding x twice leaves
        /// two entries.
        /// </summary>
        internal static void LoadAssistant(System.Collections.Generic.List<string> e, string f) => e.Add(f);

    #pragma warning restore 1591
    }

    internal sealed class ResourceSetStoreService {
    #pragma warning disable 1591

        protected internal static readonly ResourceSetStoreService rootValues = default(ResourceSetStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ResourceSettingsStoreService {
    #pragma warning disable 1591

        internal static readonly ResourceSettingsStoreService rootValues = default(ResourceSettingsStoreService);
        /// <summary>
        /// Advances the dictionary enumerator over RDOItems entries by ref for the same reason as
        /// the folder enumerator in PartitionFactoryStoreService. Passed by value, the caller's
        /// struct would never move.
        /// </summary>
        internal static bool LoadAssistant(ref System.Collections.Generic.Dictionary<string, Interop.Redemption.RDOItems>.Enumerator e) => e.MoveNext();

    #pragma warning restore 1591
    }

    internal sealed class ResourceStackStoreService {
    #pragma warning disable 1591

        protected internal static readonly ResourceStackStoreService rootValues = default(ResourceStackStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ResourceStoreService {
    #pragma warning disable 1591

        protected internal static readonly ResourceStoreService rootValues = default(ResourceStoreService);
        /// <summary>
        /// Reads Company from the ContactItem record, the property that RegistryScopeStoreService
        /// writes to Outlook as CompanyName.
        /// </summary>
        internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.ContactItem e) => e.Company;

    #pragma warning restore 1591
    }

    internal sealed class ResourceStreamStoreService {
    #pragma warning disable 1591

        protected internal static readonly ResourceStreamStoreService rootValues = default(ResourceStreamStoreService);
        /// <summary>
        /// StringBuilder.Append with a null f leaves the content unchanged and does not throw.
        /// </summary>
        internal static void LoadAssistant(System.Text.StringBuilder e, string f) => e.Append(f);

    #pragma warning restore 1591
    }

    internal sealed class ResourceTypeStoreService {
    #pragma warning disable 1591

        protected internal static readonly ResourceTypeStoreService rootValues = default(ResourceTypeStoreService);
        /// <summary>
        /// Reads a folder property through its Fields collection by the untyped key f, in the same
        /// way as the contact and address entry lookups in PluginListStoreService and
        /// StubLayoutStoreService.
        /// </summary>
        internal static object LoadAssistant(Interop.Redemption.RDOFolder e, object f) => e.Fields[f];

    #pragma warning restore 1591
    }

    internal sealed class SelectionCollectionStoreService {
    #pragma warning disable 1591

        protected internal static readonly SelectionCollectionStoreService rootValues = default(SelectionCollectionStoreService);
        /// <summary>
        /// Returns a non-generic enumerator over the subfolders, so each Current arrives as object
        /// and the caller must cast it to the folder type.
        /// </summary>
        internal static System.Collections.IEnumerator LoadAssistant(Interop.Redemption.RDOFolders e) => e.GetEnumerator();

    #pragma warning restore 1591
    }

    internal sealed class SelectionContextStoreService {
    #pragma warning disable 1591

        protected internal static readonly SelectionContextStoreService rootValues = default(SelectionContextStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SelectionDesignerStoreService {
    #pragma warning disable 1591

        protected internal static readonly SelectionDesignerStoreService rootValues = default(SelectionDesignerStoreService);

        /// <summary>
        /// Forwards the id, the picture type, the stream and the flag to SavePicture in that order.
        /// Where the stream is positioned when passed depends on the caller.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, string f, TalvaFen.Data.Objects.UserPictureType g, System.IO.MemoryStream h, bool i) => e.SavePicture(f, g, h, i);

    #pragma warning restore 1591
    }

    internal sealed class SelectionDictionaryStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// Holds one SocialFeedIndexer in a static slot shared by the whole process. It is null
        /// until assigned.
        /// </summary>
        internal static TalvaFen.Teleporter.Components.SocialFeedIndexer rootValues;

    #pragma warning restore 1591
    }

    internal sealed class SelectionEditorStoreService {
    #pragma warning disable 1591

        protected internal static readonly SelectionEditorStoreService rootValues = default(SelectionEditorStoreService);
        /// <summary>
        /// Fetches several properties in one GetProps call. The result array follows the order of
        /// the tags in f.
        /// </summary>
        internal static object[] LoadAssistant(Interop.Redemption.RDOMail e, object[] f) => e.GetProps(f);

    #pragma warning restore 1591
    }

    internal sealed class SelectionEventArgsStoreService {
    #pragma warning disable 1591

        internal static readonly SelectionEventArgsStoreService rootValues = default(SelectionEventArgsStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SelectionHelperStoreService {
    #pragma warning disable 1591

        protected internal static readonly SelectionHelperStoreService rootValues = default(SelectionHelperStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SelectionInvokerStoreService {
    #pragma warning disable 1591

        protected internal static readonly SelectionInvokerStoreService rootValues = default(SelectionInvokerStoreService);
        /// <summary>
        /// Writes the string g into the contact field named by the MAPI tag f. Only the item held
        /// here changes, because this method does not save it.
        /// </summary>
        internal static void LoadAssistant(Interop.Redemption.RDOContactItem e, Interop.Redemption.MAPITags f, string g) => e.Fields[f] = g;

    #pragma warning restore 1591
    }

    internal sealed class SelectionLoaderStoreService {
    #pragma warning disable 1591

        protected internal static readonly SelectionLoaderStoreService rootValues = default(SelectionLoaderStoreService);
        /// <summary>
        /// Reads BusinessAddressCity from the Redemption contact.
        /// </summary>
        internal static string LoadAssistant(Interop.Redemption.RDOContactItem e) => e.BusinessAddressCity;

    #pragma warning restore 1591
    }

    internal sealed class SelectionOptionsStoreService {
    #pragma warning disable 1591

        protected internal static readonly SelectionOptionsStoreService rootValues = default(SelectionOptionsStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SelectionQueueStoreService {
    #pragma warning disable 1591

        protected internal static readonly SelectionQueueStoreService rootValues = default(SelectionQueueStoreService);
        /// <summary>
        /// Returns the session's store collection, which the caller walks to reach each RDOStore.
        /// </summary>
        internal static Interop.Redemption.RDOStores LoadAssistant(Interop.Redemption.RDOSession e) => e.Stores;

    #pragma warning restore 1591
    }

    internal sealed class SelectionSerializerStoreService {
    #pragma warning disable 1591

        protected internal static readonly SelectionSerializerStoreService rootValues = default(SelectionSerializerStoreService);
        /// <summary>
        /// Thread.Start with an argument passes f to the thread's entry method. It throws
        /// InvalidOperationException if the thread was not created with a parameterized start, and
        /// ThreadStateException if it was already started.
        /// </summary>
        internal static void LoadAssistant(System.Threading.Thread e, object f) => e.Start(f);

    #pragma warning restore 1591
    }

    internal sealed class SelectionServiceStoreService {
    #pragma warning disable 1591

        internal static readonly SelectionServiceStoreService rootValues = default(SelectionServiceStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SelectionSiteStoreService {
    #pragma warning disable 1591

        internal static readonly SelectionSiteStoreService rootValues = default(SelectionSiteStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SelectionStoreService {
    #pragma warning disable 1591

        protected internal static readonly SelectionStoreService rootValues = default(SelectionStoreService);

    #pragma warning restore 1591
        /// <summary>
        /// Adds the window procedure delegate under its handle. A handle that is already present
        /// throws ArgumentException, so callers must remove it first through
        /// PluginSettingsStoreService. While stored, the delegate stays reachable.
        /// </summary>
        internal static void LoadAssistant(System.Collections.Generic.Dictionary<System.IntPtr, TalvaFen.Utilities.Win32Api.Win32WndProc> e, System.IntPtr f, TalvaFen.Utilities.Win32Api.Win32WndProc g) => e.Add(f, g);
    }

    internal sealed class SelectionStreamStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// A static System.Type slot that is null until assigned.
        /// </summary>
        internal static System.Type rootValues;

    #pragma warning restore 1591
    }

    internal sealed class SelectionTreeStoreService {
    #pragma warning disable 1591

        protected internal static readonly SelectionTreeStoreService rootValues = default(SelectionTreeStoreService);
        /// <summary>
        /// Reads IsSelected from the folder record.
        /// </summary>
        internal static bool LoadAssistant(TalvaFen.Data.Objects.Objects.FolderClass e) => e.IsSelected;

    #pragma warning restore 1591
    }

    internal sealed class ServerAttributeStoreService {
    #pragma warning disable 1591

        protected internal static readonly ServerAttributeStoreService rootValues = default(ServerAttributeStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ServerCollectionStoreService {
    #pragma warning disable 1591

        internal static readonly ServerCollectionStoreService rootValues = default(ServerCollectionStoreService);
        /// <summary>
        /// Opens a FileStream with the given mode and access and returns it as Stream. The caller
        /// owns the handle and must dispose it, and FileMode.Open on a missing file throws
        /// FileNotFoundException.
        /// </summary>
        internal static System.IO.Stream LoadAssistant(string e, System.IO.FileMode f, System.IO.FileAccess g) => new System.IO.FileStream(e, f, g);

    #pragma warning restore 1591
    }

    internal sealed class ServerConverterStoreService {
    #pragma warning disable 1591

        internal static readonly ServerConverterStoreService rootValues = default(ServerConverterStoreService);
        /// <summary>
        /// DateTime is immutable, so Add returns a new value and leaves the variable passed by ref
        /// untouched. A sum beyond DateTime.MaxValue throws ArgumentOutOfRangeException.
        /// </summary>
        internal static System.DateTime LoadAssistant(ref System.DateTime e, System.TimeSpan f) => e.Add(f);

    #pragma warning restore 1591
    }

    internal sealed class ServerDesignerStoreService {
    #pragma warning disable 1591

        internal static readonly ServerDesignerStoreService rootValues = default(ServerDesignerStoreService);
        /// <summary>
        /// Returns the operating-system id of the current thread, cast from int to uint. It differs
        /// from the managed id in PartitionScopeStoreService and can change if the runtime moves
        /// the managed thread.
        /// </summary>
        internal static uint LoadAssistant() => (uint)System.AppDomain.GetCurrentThreadId();

    #pragma warning restore 1591
    }

    internal sealed class ServerEventArgsStoreService {
    #pragma warning disable 1591

        internal static readonly ServerEventArgsStoreService rootValues = default(ServerEventArgsStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ServerHelperStoreService {
    #pragma warning disable 1591

        protected internal static readonly ServerHelperStoreService rootValues = default(ServerHelperStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ServerInfoStoreService {
    #pragma warning disable 1591

        internal static readonly ServerInfoStoreService rootValues = default(ServerInfoStoreService);
        /// <summary>
        /// Formats the date with the format f and the provider g. A null or empty f falls back to
        /// the general G pattern, and a null g uses the current culture.
        /// </summary>
        internal static string LoadAssistant(ref System.DateTime e, string f, System.IFormatProvider g) => e.ToString(f, g);

    #pragma warning restore 1591
    }

    internal sealed class ServerListStoreService {
    #pragma warning disable 1591

        protected internal static readonly ServerListStoreService rootValues = default(ServerListStoreService);

    #pragma warning restore 1591
    }

    internal sealed partial class ServerLoaderStoreService {
    #pragma warning disable 1591

        protected internal static readonly ServerLoaderStoreService rootValues = default(ServerLoaderStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ServerProviderStoreService {
    #pragma warning disable 1591

        internal static readonly ServerProviderStoreService rootValues = default(ServerProviderStoreService);

    #pragma warning restore 1591
        /// <summary>
        /// The static string.Equals compares ordinally and is case-sensitive, so "A" and "a" give
        /// false, two nulls give true, and a single null gives false without throwing.
        /// </summary>
        internal static bool LoadAssistant(string e, string f) => string.Equals(e, f);
    }

    internal sealed class ServerResolverStoreService {
    #pragma warning disable 1591

        protected internal static readonly ServerResolverStoreService rootValues = default(ServerResolverStoreService);
        /// <summary>
        /// Returns the offline store file path of an Exchange mailbox store.
        /// </summary>
        internal static string LoadAssistant(Interop.Redemption.RDOExchangeMailboxStore e) => e.OstPath;

    #pragma warning restore 1591
    }

    internal sealed class ServerScopeStoreService {
    #pragma warning disable 1591

        protected internal static readonly ServerScopeStoreService rootValues = default(ServerScopeStoreService);
        /// <summary>
        /// Reads Country from the address book entry.
        /// </summary>
        internal static string LoadAssistant(Interop.Redemption.RDOAddressEntry e) => e.Country;

    #pragma warning restore 1591
    }

    internal sealed class ServerSerializerStoreService {
    #pragma warning disable 1591

        protected internal static readonly ServerSerializerStoreService rootValues = default(ServerSerializerStoreService);

        /// <summary>
        /// Asks the data service for its folder records. The bool f is forwarded unchanged, and the
        /// result is typed as IList.
        /// </summary>
        internal static System.Collections.Generic.IList<TalvaFen.Data.Objects.Objects.FolderClass> LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, bool f) => e.GetFolderClasses(f);

    #pragma warning restore 1591
    }

    internal sealed class ServerSetStoreService {
    #pragma warning disable 1591

        internal static readonly ServerSetStoreService rootValues = default(ServerSetStoreService);
        /// <summary>
        /// Creates a new, empty PersonInfoRecord through its parameterless constructor.
        /// </summary>
        internal static TalvaFen.Data.Objects.Objects.PersonInfoRecord LoadAssistant() => new TalvaFen.Data.Objects.Objects.PersonInfoRecord();

    #pragma warning restore 1591
    }

    internal sealed class ServerStackStoreService {
    #pragma warning disable 1591

        protected internal static readonly ServerStackStoreService rootValues = default(ServerStackStoreService);
        /// <summary>
        /// Reads FileAs, the sorting name of the Redemption contact.
        /// </summary>
        internal static string LoadAssistant(Interop.Redemption.RDOContactItem e) => e.FileAs;

    #pragma warning restore 1591
    }

    internal sealed class ServerStoreService {
    #pragma warning disable 1591

        internal static readonly ServerStoreService rootValues = default(ServerStoreService);
        /// <summary>
        /// Monitor.Enter blocks until the lock on e is taken and can be re-entered by the same
        /// thread. Each entry needs a matching Monitor.Exit on that thread. Because e is object, a
        /// value type passed in is boxed afresh on each call and no two callers would share the
        /// lock, and a null e throws ArgumentNullException.
        /// </summary>
        internal static void LoadAssistant(object e) => System.Threading.Monitor.Enter(e);

    #pragma warning restore 1591
    }

    internal sealed class ServerTableStoreService {
    #pragma warning disable 1591

        protected internal static readonly ServerTableStoreService rootValues = default(ServerTableStoreService);

    #pragma warning restore 1591
    }

    internal sealed class ServerTypeStoreService {
    #pragma warning disable 1591

        internal static readonly ServerTypeStoreService rootValues = default(ServerTypeStoreService);
        /// <summary>
        /// Returns a new empty string list with the default starting capacity.
        /// </summary>
        internal static System.Collections.Generic.List<string> LoadAssistant() => new System.Collections.Generic.List<string>();

    #pragma warning restore 1591
    }

    internal sealed partial class SolutionDictionaryStoreService {
    #pragma warning disable 1591

        internal static readonly SolutionDictionaryStoreService rootValues = default(SolutionDictionaryStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SolutionEditorStoreService {
    #pragma warning disable 1591

        protected internal static readonly SolutionEditorStoreService rootValues = default(SolutionEditorStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SolutionFactoryStoreService {
    #pragma warning disable 1591

        protected internal static readonly SolutionFactoryStoreService rootValues = default(SolutionFactoryStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SolutionListStoreService {
    #pragma warning disable 1591

        internal static readonly SolutionListStoreService rootValues = default(SolutionListStoreService);
        /// <summary>
        /// Path.GetDirectoryName drops the last segment, so C:\x\y.txt gives C:\x, while a root
        /// such as C:\ or a null input gives null.
        /// </summary>
        internal static string LoadAssistant(string e) => System.IO.Path.GetDirectoryName(e);

    #pragma warning restore 1591
    }

    internal sealed class SolutionLoaderStoreService {
    #pragma warning disable 1591

        protected internal static readonly SolutionLoaderStoreService rootValues = default(SolutionLoaderStoreService);
        /// <summary>
        /// Sets DisplayName on the program's OutlookContact record.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookContact e, string f) => e.DisplayName = f;

    #pragma warning restore 1591
    }

    internal sealed class SolutionProviderStoreService {
    #pragma warning disable 1591

        protected internal static readonly SolutionProviderStoreService rootValues = default(SolutionProviderStoreService);

        /// <summary>
        /// Returns only the exception's Message, without the type name, inner exceptions or stack
        /// trace.
        /// </summary>
        internal static string LoadAssistant(System.Exception e) => e.Message;

    #pragma warning restore 1591
    }

    internal sealed class SolutionSerializerStoreService {
    #pragma warning disable 1591

        protected internal static readonly SolutionSerializerStoreService rootValues = default(SolutionSerializerStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SolutionStackStoreService {
    #pragma warning disable 1591

        protected internal static readonly SolutionStackStoreService rootValues = default(SolutionStackStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SolutionStoreService {
    #pragma warning disable 1591

        internal static readonly SolutionStoreService rootValues = default(SolutionStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SolutionTableStoreService {
    #pragma warning disable 1591

        protected internal static readonly SolutionTableStoreService rootValues = default(SolutionTableStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SolutionTokenStoreService {
    #pragma warning disable 1591

        protected internal static readonly SolutionTokenStoreService rootValues = default(SolutionTokenStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SolutionTreeStoreService {
    #pragma warning disable 1591

        protected internal static readonly SolutionTreeStoreService rootValues = default(SolutionTreeStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StoreConverterStoreService {
    #pragma warning disable 1591

        internal static readonly StoreConverterStoreService rootValues = default(StoreConverterStoreService);
        /// <summary>
        /// AddSeconds accepts fractions and negatives, so 90 moves the value one minute and thirty
        /// seconds later and -90 the same amount earlier. The ref value itself is not changed.
        /// </summary>
        internal static System.DateTime LoadAssistant(ref System.DateTime e, double f) => e.AddSeconds(f);

    #pragma warning restore 1591
    }

    internal sealed class StoreDesignerStoreService {
    #pragma warning disable 1591

        protected internal static readonly StoreDesignerStoreService rootValues = default(StoreDesignerStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StoreEventArgsStoreService {
    #pragma warning disable 1591

        protected internal static readonly StoreEventArgsStoreService rootValues = default(StoreEventArgsStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StoreFactoryStoreService {
    #pragma warning disable 1591

        protected internal static readonly StoreFactoryStoreService rootValues = default(StoreFactoryStoreService);
        /// <summary>
        /// Reads BusinessTelephoneNumber, the property that RegistryTokenStoreService writes.
        /// </summary>
        internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookContact e) => e.BusinessTelephoneNumber;

    #pragma warning restore 1591
    }

    internal sealed class StoreHelperStoreService {
    #pragma warning disable 1591

        protected internal static readonly StoreHelperStoreService rootValues = default(StoreHelperStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StoreListStoreService {
    #pragma warning disable 1591

        protected internal static readonly StoreListStoreService rootValues = default(StoreListStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StoreLoaderStoreService {
    #pragma warning disable 1591

        internal static readonly StoreLoaderStoreService rootValues = default(StoreLoaderStoreService);
        /// <summary>
        /// Array.Reverse reverses the array in place, so 1, 2, 3 becomes 3, 2, 1. A null array
        /// throws ArgumentNullException and a multidimensional one throws RankException.
        /// </summary>
        internal static void LoadAssistant(System.Array e) => System.Array.Reverse(e);

    #pragma warning restore 1591
    }

    internal sealed class StoreManagerStoreService {
    #pragma warning disable 1591

        protected internal static readonly StoreManagerStoreService rootValues = default(StoreManagerStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StoreOptionsStoreService {
    #pragma warning disable 1591

        protected internal static readonly StoreOptionsStoreService rootValues = default(StoreOptionsStoreService);
        /// <summary>
        /// Returns one attachment from the RDOAttachments collection by the untyped key f.
        /// </summary>
        internal static Interop.Redemption.RDOAttachment LoadAssistant(Interop.Redemption.RDOAttachments e, object f) => e[f];

    #pragma warning restore 1591
    }

    internal sealed class StoreQueueStoreService {
    #pragma warning disable 1591

        protected internal static readonly StoreQueueStoreService rootValues = default(StoreQueueStoreService);

    #pragma warning restore 1591
        internal static void LoadAssistant(TalvaFen.Data.Objects.InboxObjects e, System.IntPtr f) => e.SetOutlookMainWindowHandle(f);
    }

    internal sealed partial class StoreResolverStoreService {
    #pragma warning disable 1591

        protected internal static readonly StoreResolverStoreService rootValues = default(StoreResolverStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StoreScopeStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// Holds the Redemption OnFolderCopied handler. A plain assignment replaces any earlier
        /// delegate instead of combining with it.
        /// </summary>
        internal static Interop.Redemption.IRDOStoreEvents_OnFolderCopiedEventHandler rootValues;

    #pragma warning restore 1591
    }

    internal sealed class StoreSiteStoreService {
    #pragma warning disable 1591

        internal static readonly StoreSiteStoreService rootValues = default(StoreSiteStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StoreTableStoreService {
    #pragma warning disable 1591

        protected internal static readonly StoreTableStoreService rootValues = default(StoreTableStoreService);
        /// <summary>
        /// Returns how many address lists the RDOAddressLists collection holds.
        /// </summary>
        internal static int LoadAssistant(Interop.Redemption.RDOAddressLists e) => e.Count;

    #pragma warning restore 1591
    }

    internal sealed class StoreTreeStoreService {
    #pragma warning disable 1591

        protected internal static readonly StoreTreeStoreService rootValues = default(StoreTreeStoreService);
        /// <summary>
        /// Writes BusinessFaxNumber on the Redemption contact, leaving it unsaved as the other
        /// setters here do.
        /// </summary>
        internal static void LoadAssistant(Interop.Redemption.RDOContactItem e, string f) => e.BusinessFaxNumber = f;

    #pragma warning restore 1591
    }

    internal sealed class StoreTypeStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// A shared static list of strings that starts as null.
        /// </summary>
        internal static System.Collections.Generic.List<string> rootValues;

    #pragma warning restore 1591
    }

    internal sealed class StreamAttributeStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// Holds the Redemption OnFolderCreated handler delegate, and like the deleted and copied
        /// handler slots it keeps one value at a time.
        /// </summary>
        internal static Interop.Redemption.IRDOStoreEvents_OnFolderCreatedEventHandler rootValues;

    #pragma warning restore 1591
    }

    internal sealed class StreamCollectionStoreService {
    #pragma warning disable 1591

        protected internal static readonly StreamCollectionStoreService rootValues = default(StreamCollectionStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StreamEventArgsStoreService {
    #pragma warning disable 1591

        protected internal static readonly StreamEventArgsStoreService rootValues = default(StreamEventArgsStoreService);
        /// <summary>
        /// Generic helper that clears any ICollection of T. A read-only collection, such as an
        /// array seen through the interface, throws NotSupportedException.
        /// </summary>
        internal static void LoadAssistant<T>(System.Collections.Generic.ICollection<T> e) => e.Clear();

    #pragma warning restore 1591
    }

    internal sealed class StreamLoaderStoreService {
    #pragma warning disable 1591

        protected internal static readonly StreamLoaderStoreService rootValues = default(StreamLoaderStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StreamOptionsStoreService {
    #pragma warning disable 1591

        protected internal static readonly StreamOptionsStoreService rootValues = default(StreamOptionsStoreService);

        /// <summary>
        /// Reads the folder's path from the Redemption folder itself.
        /// </summary>
        internal static string LoadAssistant(Interop.Redemption.RDOFolder e) => e.FolderPath;

    #pragma warning restore 1591
    }

    internal sealed class StreamProviderStoreService {
    #pragma warning disable 1591

        protected internal static readonly StreamProviderStoreService rootValues = default(StreamProviderStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StreamQueueStoreService {
    #pragma warning disable 1591

        protected internal static readonly StreamQueueStoreService rootValues = default(StreamQueueStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StreamResolverStoreService {
    #pragma warning disable 1591

        internal static readonly StreamResolverStoreService rootValues = default(StreamResolverStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StreamScopeStoreService {
    #pragma warning disable 1591

        internal static readonly StreamScopeStoreService rootValues = default(StreamScopeStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StreamSerializerStoreService {
    #pragma warning disable 1591

        protected internal static readonly StreamSerializerStoreService rootValues = default(StreamSerializerStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StreamServiceStoreService {
    #pragma warning disable 1591

        protected internal static readonly StreamServiceStoreService rootValues = default(StreamServiceStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StreamSetStoreService {
    #pragma warning disable 1591

        protected internal static readonly StreamSetStoreService rootValues = default(StreamSetStoreService);
        /// <summary>
        /// Reads BusinessAddressPostalCode from the Redemption contact.
        /// </summary>
        internal static string LoadAssistant(Interop.Redemption.RDOContactItem e) => e.BusinessAddressPostalCode;

    #pragma warning restore 1591
    }

    internal sealed class StreamTableStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// A static slot for one OutlookMailRecord, shared by every caller and null until set.
        /// </summary>
        internal static TalvaFen.Data.Objects.Objects.OutlookMailRecord rootValues;

    #pragma warning restore 1591
    }

    internal sealed class StubAttributeStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// A static string slot. It starts as null, not as an empty string.
        /// </summary>
        internal static string rootValues;

    #pragma warning restore 1591
    }

    internal sealed class StubConverterStoreService {
    #pragma warning disable 1591

        protected internal static readonly StubConverterStoreService rootValues = default(StubConverterStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StubDictionaryStoreService {
    #pragma warning disable 1591

        protected internal static readonly StubDictionaryStoreService rootValues = default(StubDictionaryStoreService);
        /// <summary>
        /// Reads MobileTelephoneNumber from the Redemption contact.
        /// </summary>
        internal static string LoadAssistant(Interop.Redemption.RDOContactItem e) => e.MobileTelephoneNumber;

    #pragma warning restore 1591
    }

    internal sealed class StubEventArgsStoreService {
    #pragma warning disable 1591

        protected internal static readonly StubEventArgsStoreService rootValues = default(StubEventArgsStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StubFactoryStoreService {
    #pragma warning disable 1591

        protected internal static readonly StubFactoryStoreService rootValues = default(StubFactoryStoreService);

        /// <summary>
        /// Forwards the bool to the data service's CompletePass.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.Teleporter.OutlookDataService e, bool f) => e.CompletePass(f);

    #pragma warning restore 1591
    }

    internal sealed class StubHelperStoreService {
    #pragma warning disable 1591

        protected internal static readonly StubHelperStoreService rootValues = default(StubHelperStoreService);
        /// <summary>
        /// Reads WebSite from the program's OutlookContact record.
        /// </summary>
        internal static string LoadAssistant(TalvaFen.Data.Objects.Objects.OutlookContact e) => e.WebSite;

    #pragma warning restore 1591
    }

    internal sealed class StubInfoStoreService {
    #pragma warning disable 1591

        protected internal static readonly StubInfoStoreService rootValues = default(StubInfoStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StubLayoutStoreService {
    #pragma warning disable 1591

        protected internal static readonly StubLayoutStoreService rootValues = default(StubLayoutStoreService);
        /// <summary>
        /// Looks up a property of the address book entry through its Fields collection by the
        /// untyped key f.
        /// </summary>
        internal static object LoadAssistant(Interop.Redemption.RDOAddressEntry e, object f) => e.Fields[f];

    #pragma warning restore 1591
    }

    internal sealed class StubListStoreService {
    #pragma warning disable 1591

        internal static readonly StubListStoreService rootValues = default(StubListStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StubLoaderStoreService {
    #pragma warning disable 1591

        protected internal static readonly StubLoaderStoreService rootValues = default(StubLoaderStoreService);

        /// <summary>
        /// Passes the string f to ExtractBody on the given MailAlgorithm and returns its result
        /// unchanged.
        /// </summary>
        internal static string LoadAssistant(TalvaFen.Utilities.MailAlgorithm e, string f) => e.ExtractBody(f);

    #pragma warning restore 1591
    }

    internal sealed class StubManagerStoreService {
    #pragma warning disable 1591

        protected internal static readonly StubManagerStoreService rootValues = default(StubManagerStoreService);
        /// <summary>
        /// Returns EntryID of the address book entry, the string that id-based lookups take.
        /// </summary>
        internal static string LoadAssistant(Interop.Redemption.RDOAddressEntry e) => e.EntryID;

    #pragma warning restore 1591
    }

    internal sealed class StubQueueStoreService {
    #pragma warning disable 1591

        protected internal static readonly StubQueueStoreService rootValues = default(StubQueueStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StubResolverStoreService {
    #pragma warning disable 1591

        internal static readonly StubResolverStoreService rootValues = default(StubResolverStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StubSetStoreService {
    #pragma warning disable 1591

        protected internal static readonly StubSetStoreService rootValues = default(StubSetStoreService);

        /// <summary>
        /// Sets a ranking period from the int f and the long g, passed in that order.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.Utilities.Components.Ranking.Ranking e, int f, long g) => e.SetPeriod(f, g);

    #pragma warning restore 1591
    }

    internal sealed class StubSettingsStoreService {
    #pragma warning disable 1591

        protected internal static readonly StubSettingsStoreService rootValues = default(StubSettingsStoreService);
        /// <summary>
        /// Reads LastName from the address book entry.
        /// </summary>
        internal static string LoadAssistant(Interop.Redemption.RDOAddressEntry e) => e.LastName;

    #pragma warning restore 1591
    }

    internal sealed class StubStackStoreService {
    #pragma warning disable 1591

        protected internal static readonly StubStackStoreService rootValues = default(StubStackStoreService);
        /// <summary>
        /// A second readonly field of the class's own type. It is null like rootValues.
        /// </summary>
        internal static readonly StubStackStoreService versionEnabled = default(StubStackStoreService);

    #pragma warning restore 1591
    }

    internal sealed class StubStoreService {
    #pragma warning disable 1591

        protected internal static readonly StubStoreService rootValues = default(StubStoreService);
        /// <summary>
        /// Logs at debug level through the composite-format method, with the format f and the
        /// arguments g.
        /// </summary>
        internal static void LoadAssistant(TalvaFen.Logging.LoggingHelper e, string f, object[] g) => e.DebugFormat(f, g);

    #pragma warning restore 1591
    }

    internal sealed class StubStreamStoreService {
    #pragma warning disable 1591

        protected internal static readonly StubStreamStoreService rootValues = default(StubStreamStoreService);
        /// <summary>
        /// Returns the list's struct enumerator. Adding or removing items before it finishes makes
        /// MoveNext throw InvalidOperationException.
        /// </summary>
        internal static System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>.Enumerator LoadAssistant(System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> e) => e.GetEnumerator();

    #pragma warning restore 1591
    }

    internal sealed class StubTableStoreService {
    #pragma warning disable 1591

        protected internal static readonly StubTableStoreService rootValues = default(StubTableStoreService);
        /// <summary>
        /// Finds a folder in this store by the id f. The extra argument g is forwarded as object.
        /// </summary>
        internal static Interop.Redemption.RDOFolder LoadAssistant(Interop.Redemption.RDOStore e, string f, object g) => e.GetFolderFromID(f, g);

    #pragma warning restore 1591
    }

    internal sealed class SymbolContextStoreService {
    #pragma warning disable 1591

        internal static readonly SymbolContextStoreService rootValues = default(SymbolContextStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SymbolConverterStoreService {
    #pragma warning disable 1591

        protected internal static readonly SymbolConverterStoreService rootValues = default(SymbolConverterStoreService);
        /// <summary>
        /// Returns how many bytes the crypto transform writes per output block.
        /// </summary>
        internal static int LoadAssistant(System.Security.Cryptography.ICryptoTransform e) => e.OutputBlockSize;

    #pragma warning restore 1591
    }

    internal sealed class SymbolInfoStoreService {
    #pragma warning disable 1591

        protected internal static readonly SymbolInfoStoreService rootValues = default(SymbolInfoStoreService);
        /// <summary>
        /// Returns the entries of one address list. Combined with QueueManagerStoreService this
        /// goes from address book to list to entries.
        /// </summary>
        internal static Interop.Redemption.RDOAddressEntries LoadAssistant(Interop.Redemption.RDOAddressList e) => e.AddressEntries;

    #pragma warning restore 1591
    }

    internal sealed class SymbolInvokerStoreService {
    #pragma warning disable 1591

        internal static readonly SymbolInvokerStoreService rootValues = default(SymbolInvokerStoreService);
        /// <summary>
        /// string.Contains is ordinal, so a@b gives true and an empty string gives false. It only
        /// looks for the character and does not check that an address is well formed, and a null e
        /// throws.
        /// </summary>
        internal static bool LoadAssistant(string e) => e.Contains("@");

    #pragma warning restore 1591
    }

    internal sealed class SymbolListStoreService {
    #pragma warning disable 1591

        protected internal static readonly SymbolListStoreService rootValues = default(SymbolListStoreService);
        /// <summary>
        /// ContainsKey tests the search folder dictionary for the name f. A null f throws
        /// ArgumentNullException.
        /// </summary>
        internal static bool LoadAssistant(System.Collections.Generic.Dictionary<string, Interop.Redemption.RDOSearchFolder> e, string f) => e.ContainsKey(f);

    #pragma warning restore 1591
    }

    internal sealed class SymbolManagerStoreService {
    #pragma warning disable 1591

        internal static readonly SymbolManagerStoreService rootValues = default(SymbolManagerStoreService);
        /// <summary>
        /// Calls the static LogError with the message e and the exception f, so no helper instance
        /// is needed.
        /// </summary>
        internal static void LoadAssistant(string e, System.Exception f) => TalvaFen.Logging.LoggingHelper.LogError(e, f);

    #pragma warning restore 1591
    }

    internal sealed class SymbolOptionsStoreService {
    #pragma warning disable 1591

        internal static readonly SymbolOptionsStoreService rootValues = default(SymbolOptionsStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SymbolQueueStoreService {
    #pragma warning disable 1591

        protected internal static readonly SymbolQueueStoreService rootValues = default(SymbolQueueStoreService);

    #pragma warning restore 1591
    }

    internal sealed partial class SymbolResolverStoreService {
    #pragma warning disable 1591

        protected internal static readonly SymbolResolverStoreService rootValues = default(SymbolResolverStoreService);
        /// <summary>
        /// Readonly and set to default of its own class, so it holds null, like rootValues next to
        /// it.
        /// </summary>
        internal static readonly SymbolResolverStoreService versionEnabled = default(SymbolResolverStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SymbolSerializerStoreService {
    #pragma warning disable 1591

        protected internal static readonly SymbolSerializerStoreService rootValues = default(SymbolSerializerStoreService);
        /// <summary>
        /// Looks up a message within this store by the id f. The second argument g is forwarded
        /// untyped, unlike the session-wide lookup in RegistryInvokerStoreService.
        /// </summary>
        internal static Interop.Redemption.RDOMail LoadAssistant(Interop.Redemption.RDOStore e, string f, object g) => e.GetMessageFromID(f, g);

    #pragma warning restore 1591
    }

    internal sealed class SymbolServiceStoreService {
    #pragma warning disable 1591

        protected internal static readonly SymbolServiceStoreService rootValues = default(SymbolServiceStoreService);
        /// <summary>
        /// Returns EntryID of the message, the id that the GetMessageFromID forwarders take.
        /// </summary>
        internal static string LoadAssistant(Interop.Redemption.RDOMail e) => e.EntryID;

    #pragma warning restore 1591
    }

    internal sealed class SymbolStackStoreService {
    #pragma warning disable 1591

        protected internal static readonly SymbolStackStoreService rootValues = default(SymbolStackStoreService);

    #pragma warning restore 1591
    }

    internal sealed class SymbolTokenStoreService {
    #pragma warning disable 1591

        protected internal static readonly SymbolTokenStoreService rootValues = default(SymbolTokenStoreService);
        /// <summary>
        /// Returns the display name of the address book entry.
        /// </summary>
        internal static string LoadAssistant(Interop.Redemption.RDOAddressEntry e) => e.Name;

    #pragma warning restore 1591
    }

    internal sealed class SymbolTreeStoreService {
    #pragma warning disable 1591

        /// <summary>
        /// A static slot for one Redemption search folder. It is null until a caller stores one.
        /// </summary>
        internal static Interop.Redemption.RDOSearchFolder rootValues;

    #pragma warning restore 1591
    }
    #pragma warning disable 1591
    /// <summary>
    /// Signature for a callback that takes a width in and returns an int.
    /// </summary>
    public delegate int SetParentWidthCallback (int width);
    /// <summary>
    /// Parameterless notification used to request that a panel be shown.
    /// </summary>
    public delegate void ShowPanelDelegate ();
    /// <summary>
    /// Parameterless callback type with no result.
    /// </summary>
    public delegate void LoadLivePlugins ();
    #pragma warning restore 1591
}
