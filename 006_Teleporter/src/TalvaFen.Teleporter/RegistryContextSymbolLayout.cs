/*
 * Keeps one lazily built shared instance that hands out a Redemption RDOSession for each calling
 * thread and uses those sessions to turn address-book entries into OutlookContact objects.
 * Sessions are cached by thread id. The session built on the main thread supplies the object that
 * later sessions on other threads are given, so the main thread must ask for Session before any
 * other thread does. GetOutlookContact calls FindContactItems to collect matching contact items,
 * picks one and copies it through CreateContact, then releases every collected item. The COM
 * objects fetched along the way are passed to the same release helper as soon as they are no
 * longer needed.
 */
using System;
using System.Collections.Generic;
using Interop.Redemption;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;
using Application = Microsoft.Office.Interop.Outlook.Application;
using Explorer = Microsoft.Office.Interop.Outlook.Explorer;

namespace TalvaFen.Teleporter
{
    // Manages all of the details surrounding Outlook implementations.
    internal sealed partial class RegistryContextSymbolLayout : ILiveOutlook, IDisposable
    {
        /// <summary>
        /// Object taken from the main thread's session; it stays null until that session has been
        /// built, and it is handed to every session created later on another thread.
        /// </summary>
        private object mapiObject;
        /// <summary>
        /// Thread id that Session compares with the caller's id to decide which branch builds a new
        /// session.
        /// </summary>
        private uint mainThreadId;
        private Explorer activeExplorer;
        /// <summary>
        /// One session per thread id; this dictionary is also the lock object for lookups and
        /// inserts in Session.
        /// </summary>
        private Dictionary<uint, RDOSession> sessions;
        /// <summary>
        /// Starts as string.Empty, and CurrentProfileName returns string.Empty while the value
        /// fails its check.
        /// </summary>
        private string currentProfileName;
        private Application outlookApplication;
        private Dictionary<string, RDOItems> folderItems;
        private Dictionary<string, RDOStore> stores;
        private RDOStores rdoStores;
        /// <summary>
        /// Instance counter alongside the static one below; neither is used by the methods in this
        /// file.
        /// </summary>
        private int counter;
        private System.Threading.Thread workerThread;
        private System.Threading.ManualResetEvent workerSignal;
        private Dictionary<string, RDOSearchFolder> searchFolders;
        private object logInstance;
        /// <summary>
        /// Filled in the constructor with MAPITags values boxed as object, in slots given by the
        /// numeric table.
        /// </summary>
        private object[] storePropertyTags;
        private object[] basicStorePropertyTags;
        private static RegistryContextSymbolLayout instance;
        /// <summary>
        /// Three character arrays built in the constructor, sized and filled by entries of the
        /// numeric table.
        /// </summary>
        private char[] firstCharSet;
        private char[] secondCharSet;
        private char[] thirdCharSet;
        private static ulong staticCounter;

        /// <summary>
        /// Private so that only the Instance getter can create the object; every dictionary is
        /// allocated here, so the lookup methods never have to check them for null.
        /// </summary>
        private RegistryContextSymbolLayout()
        {
            this.sessions = new Dictionary<uint, RDOSession>();
            this.currentProfileName = string.Empty;
            this.folderItems = new Dictionary<string, RDOItems>();
            this.stores = new Dictionary<string, RDOStore>();
            this.searchFolders = new Dictionary<string, RDOSearchFolder>();
            this.logInstance = new object();

            // The array size, each slot index and each tag value come from the numeric table, so
            // the layout of these arrays can only be changed there.
            var tags = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6440));
            tags[IconSettingsSymbolLayout.AddView(6444)] = (object)(MAPITags)IconSettingsSymbolLayout.AddView(6448);
            tags[IconSettingsSymbolLayout.AddView(6452)] = (object)(MAPITags)IconSettingsSymbolLayout.AddView(6456);
            this.storePropertyTags = tags;

            var basicTags = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6460));
            basicTags[IconSettingsSymbolLayout.AddView(6464)] = (object)(MAPITags)IconSettingsSymbolLayout.AddView(6468);
            basicTags[IconSettingsSymbolLayout.AddView(6472)] = (object)(MAPITags)IconSettingsSymbolLayout.AddView(6476);
            this.basicStorePropertyTags = basicTags;

            // The character arrays follow the same pattern: a helper makes the array with a size
            // from the table, then single slots are set to table values cast to char.
            var first = ControlLoaderSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6480));
            first[IconSettingsSymbolLayout.AddView(6484)] = (char)IconSettingsSymbolLayout.AddView(6488);
            first[IconSettingsSymbolLayout.AddView(6492)] = (char)IconSettingsSymbolLayout.AddView(6496);
            this.firstCharSet = first;

            var second = ControlLoaderSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6500));
            second[IconSettingsSymbolLayout.AddView(6504)] = (char)IconSettingsSymbolLayout.AddView(6508);
            this.secondCharSet = second;

            var third = ControlLoaderSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6512));
            third[IconSettingsSymbolLayout.AddView(6516)] = (char)IconSettingsSymbolLayout.AddView(6520);
            this.thirdCharSet = third;
        }

        // Lock guarding the creation of the singleton instance.
        private static readonly object instanceLock = EditorTableSymbolLayout.AddView();

        /// <summary>
        /// Returns the calling thread's cached session, or creates, sets up and caches one; it
        /// returns null if setup throws before a session exists.
        /// </summary>
        private RDOSession Session
        {
            get
            {
                RDOSession result = null;
                // The helper's result is the key into sessions and is compared with mainThreadId,
                // so each thread gets its own session.
                var threadId = MemorySerializerSymbolLayout.AddView();

                try
                {
                    // This lock has no braces, so it covers the whole if/else that follows:
                    // lookup, creation and insert happen as one step and two threads cannot both
                    // add the same key.
                    lock (this.sessions)
                    if (ActionInfoSymbolLayout.AddView(this.sessions, threadId))
                    {
                        result = AspectLayoutSymbolLayout.AddView(this.sessions, threadId);
                    }
                    else
                    {
                        // A new session is made only on a cache miss; what is done to it next
                        // depends on whether the caller is the main thread.
                        result = ToolboxSerializerSymbolLayout.AddView();
                        if (this.mainThreadId == threadId)
                        {
                            // Main-thread branch: the new session is given a value derived from
                            // OutlookApplication, so that property must be set first, and the
                            // object read back from it is kept in mapiObject for other threads.
                            ControlQueueSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(),
                                OptionsSetSymbolLayout.AddView(29937));
                            ConnectionFactorySymbolLayout.AddView(result,
                                VectorAttributeSymbolLayout.AddView(
                                    DriveQueueSymbolLayout.AddView(this.OutlookApplication)));
                            this.mapiObject = AddinCollectionSymbolLayout.AddView(result);
                            // Argument array for the helper call below, carrying the thread id in
                            // a slot chosen by the numeric table.
                            var logonArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4236));
                            logonArgs[IconSettingsSymbolLayout.AddView(4240)] = threadId;
                            EditorSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(),
                                OptionsSetSymbolLayout.AddView(29982), logonArgs);
                        }
                        else if (this.mapiObject != null)
                        {
                            // Other-thread branch: the new session is given the object stored from
                            // the main thread's session, with calls before and after it that take
                            // only table strings.
                            ControlQueueSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(),
                                OptionsSetSymbolLayout.AddView(30061));
                            ConnectionFactorySymbolLayout.AddView(result, this.mapiObject);
                            ControlQueueSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(),
                                OptionsSetSymbolLayout.AddView(30132));
                        }
                        else
                        {
                            // Reached when a non-main thread asks first; the session is still
                            // cached below without receiving mapiObject.
                            ResourceSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(),
                                OptionsSetSymbolLayout.AddView(30213));
                        }

                        // The session is cached even if it received nothing above, so later calls
                        // on this thread get the same object and do not repeat setup.
                        OptionsSerializerSymbolLayout.AddView(this.sessions, threadId, result);
                        var addedArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4244));
                        addedArgs[IconSettingsSymbolLayout.AddView(4248)] = threadId;
                        addedArgs[IconSettingsSymbolLayout.AddView(4252)] = DatabaseHelperSymbolLayout.AddView(result);
                        EditorSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(),
                            OptionsSetSymbolLayout.AddView(30369), addedArgs);
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is passed to this helper and not rethrown; if it happened
                    // after creation, result is still returned but may never have been cached, and
                    // the next call on this thread creates another session.
                    BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(),
                        OptionsSetSymbolLayout.AddView(30424), ex);
                }
                finally
                {
                    // Runs on every path, including after an exception, and passes the thread id
                    // plus either a text made from the session's value or a fallback table string
                    // when result is null.
                    var resultArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4256));
                    resultArgs[IconSettingsSymbolLayout.AddView(4260)] = threadId;
                    string sessionText;
                    if (result != null)
                    {
                        var sessionValue = DatabaseHelperSymbolLayout.AddView(result);
                        sessionText = EmulatorInvokerSymbolLayout.AddView(ref sessionValue);
                    }
                    else
                    {
                        sessionText = OptionsSetSymbolLayout.AddView(30476);
                    }

                    resultArgs[IconSettingsSymbolLayout.AddView(4264)] = sessionText;
                    ContextSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(),
                        OptionsSetSymbolLayout.AddView(30447), resultArgs);
                }

                return result;
            }
        }

        /// <summary>
        /// Does not return the raw field: any value that fails the check below comes back as
        /// string.Empty after a helper call with a table string.
        /// </summary>
        public string CurrentProfileName
        {
            get
            {
                if (ProjectStreamSymbolLayout.AddView(this.currentProfileName))
                {
                    ResourceSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(),
                        OptionsSetSymbolLayout.AddView(30501));
                    return string.Empty;
                }

                return this.currentProfileName;
            }
        }

        /// <summary>
        /// Holds the application object that the main-thread branch of Session reads when it builds
        /// the first session.
        /// </summary>
        public Application OutlookApplication
        {
            get
            {
                return this.outlookApplication;
            }

            set
            {
                // A non-null value simply replaces the field and returns; only assigning null goes
                // through the release path below.
                if (value != null)
                {
                    this.outlookApplication = value;
                    return;
                }

                ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(),
                    OptionsSetSymbolLayout.AddView(30590));
                // With null, the current object is passed to the release helper before the field
                // is cleared, and both steps sit between two calls that take table strings.
                if (this.outlookApplication != null)
                {
                    SymbolDesignerSymbolLayout.AddView(this.outlookApplication);
                    this.outlookApplication = null;
                }

                ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(),
                    OptionsSetSymbolLayout.AddView(30637));
            }
        }

        /// <summary>
        /// Reads an integer mode from the current session, maps it to a table string and passes
        /// that string in a one-slot argument array to a helper.
        /// </summary>
        private void LogConnectionMode()
        {
            // Default text, kept for any mode that none of the comparisons below match.
            var modeText = OptionsSetSymbolLayout.AddView(30704);
            var mode = (int)ControlCollectionSymbolLayout.AddView(this.Session);
            // Zero is compared directly; every other mode value is compared with a number taken
            // from the numeric table, and the first equal test decides the text.
            if (mode == 0)
            {
                modeText = OptionsSetSymbolLayout.AddView(30879);
            }
            else if (mode == IconSettingsSymbolLayout.AddView(4276))
            {
                modeText = OptionsSetSymbolLayout.AddView(30902);
            }
            else if (mode == IconSettingsSymbolLayout.AddView(4280))
            {
                modeText = OptionsSetSymbolLayout.AddView(30825);
            }
            else if (mode == IconSettingsSymbolLayout.AddView(4284))
            {
                modeText = OptionsSetSymbolLayout.AddView(30854);
            }
            else if (mode == IconSettingsSymbolLayout.AddView(4292))
            {
                modeText = OptionsSetSymbolLayout.AddView(30786);
            }
            else if (mode == IconSettingsSymbolLayout.AddView(4296))
            {
                modeText = OptionsSetSymbolLayout.AddView(30771);
            }
            else if (mode == IconSettingsSymbolLayout.AddView(4300))
            {
                modeText = OptionsSetSymbolLayout.AddView(30747);
            }
            else if (mode == IconSettingsSymbolLayout.AddView(4304))
            {
                modeText = OptionsSetSymbolLayout.AddView(30762);
            }
            else if (mode == IconSettingsSymbolLayout.AddView(4308))
            {
                modeText = OptionsSetSymbolLayout.AddView(30917);
            }

            var args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4312));
            args[IconSettingsSymbolLayout.AddView(4316)] = modeText;
            EditorSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(),
                OptionsSetSymbolLayout.AddView(30930), args);
        }

        // Gets the singleton instance.
        public static RegistryContextSymbolLayout Instance
        {
            get
            {
                // Double-checked creation: the first null test avoids taking the lock once the
                // instance exists, and the second test inside the lock stops two threads that both
                // saw null from building two objects.
                if (RegistryContextSymbolLayout.instance == null)
                {
                    var lockObject = RegistryContextSymbolLayout.instanceLock;
                    var lockTaken = false;
                    try
                    {
                        // lockTaken is passed by reference and set by the helper, so the finally
                        // block releases the lock only if it was really acquired, even when an
                        // exception occurs during construction.
                        SolutionDictionarySymbolLayout.AddView(lockObject, ref lockTaken);
                        if (RegistryContextSymbolLayout.instance == null)
                        {
                            RegistryContextSymbolLayout.instance = new RegistryContextSymbolLayout();
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            PluginTableSymbolLayout.AddView(lockObject);
                        }
                    }
                }

                return RegistryContextSymbolLayout.instance;
            }
        }

        // Collects the contact items of all address book entries that match the email address.
        private List<RDOContactItem> FindContactItems(string email)
        {
            List<RDOContactItem> result = null;
            try
            {
                // Walks every address list in the session's address book and every entry in each
                // list, keeping the contact item of each entry whose address passes the comparison
                // with the email.
                var rdoAddressBook = NetworkAttributeSymbolLayout.AddView(this.Session);
                var rdoAddressLists = AssistantSettingsSymbolLayout.AddView(rdoAddressBook,
                    (object)(IconSettingsSymbolLayout.AddView(4324) != 0));
                if (rdoAddressLists != null)
                {
                    // The loop bound is inclusive, so the index equal to the count is visited; the
                    // start value and the step both come from the numeric table.
                    for (int lists = QueueAttributeSymbolLayout.AddView(rdoAddressLists),
                             num = IconSettingsSymbolLayout.AddView(4328);
                         num <= lists;
                         num += IconSettingsSymbolLayout.AddView(4352))
                    {
                        // Each list has its own empty catch, so a failure in one list skips the
                        // rest of that list and the loop moves on to the next list.
                        try
                        {
                            var rdoAddressList = ClientSerializerSymbolLayout.AddView(rdoAddressLists, (object)num);
                            var listArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4332));
                            listArgs[IconSettingsSymbolLayout.AddView(4336)] =
                                OptionsInvokerSymbolLayout.AddView(rdoAddressList);
                            EditorSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(),
                                OptionsSetSymbolLayout.AddView(30967), listArgs);
                            var rdoAddressEntries = TreeNodeSerializerSymbolLayout.AddView(rdoAddressList);
                            if (rdoAddressEntries != null)
                            {
                                for (int entries = PageEventArgsSymbolLayout.AddView(rdoAddressEntries),
                                         num2 = IconSettingsSymbolLayout.AddView(4340);
                                     num2 <= entries;
                                     num2 += IconSettingsSymbolLayout.AddView(4348))
                                {
                                    var rdoAddressEntry =
                                        AssistantOptionsSymbolLayout.AddView(rdoAddressEntries, (object)num2);
                                    // The contact item is fetched before the entry is checked, so
                                    // every branch below has to either release it or keep it.
                                    var rdoContactItem = ConfigSettingsSymbolLayout.AddView(rdoAddressEntry);
                                    // Entries whose helper value is not null are released and
                                    // skipped at the end of the loop body; only entries with a
                                    // null value go on to the address check.
                                    if (AssemblyInfoSymbolLayout.AddView(rdoAddressEntry) == null)
                                    {
                                        var address = PcitureTokenSymbolLayout.AddView(rdoAddressEntry);
                                        // An entry whose address fails this check is released and
                                        // skipped before any comparison.
                                        if (ProjectStreamSymbolLayout.AddView(address))
                                        {
                                            SymbolDesignerSymbolLayout.AddView(rdoContactItem);
                                            SymbolDesignerSymbolLayout.AddView(rdoAddressEntry);
                                            continue;
                                        }

                                        // The helper compares email with the entry's address,
                                        // using a table value as its flag; a zero result counts as
                                        // a match, and any other value releases both objects and
                                        // skips the entry.
                                        if (TemplateHelperSymbolLayout.AddView(email, address,
                                                IconSettingsSymbolLayout.AddView(4344) != 0) != 0)
                                        {
                                            SymbolDesignerSymbolLayout.AddView(rdoContactItem);
                                            SymbolDesignerSymbolLayout.AddView(rdoAddressEntry);
                                            continue;
                                        }

                                        // The list is created only on the first match, so a search
                                        // without matches returns null and not an empty list.
                                        if (result == null)
                                        {
                                            result = MenuSetSymbolLayout.AddView();
                                        }

                                        // A matched contact item is not released here, because the
                                        // caller gets it through the list; only the address entry
                                        // is released.
                                        DeploymentSerializerSymbolLayout.AddView(result, rdoContactItem);
                                        SymbolDesignerSymbolLayout.AddView(rdoAddressEntry);
                                        continue;
                                    }

                                    SymbolDesignerSymbolLayout.AddView(rdoContactItem);
                                    SymbolDesignerSymbolLayout.AddView(rdoAddressEntry);
                                }

                                // Each collection is released after its loop, in the reverse order
                                // of how it was fetched: entries, then the list, then the lists,
                                // then the address book.
                                SymbolDesignerSymbolLayout.AddView(rdoAddressEntries);
                            }

                            SymbolDesignerSymbolLayout.AddView(rdoAddressList);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    SymbolDesignerSymbolLayout.AddView(rdoAddressLists);
                }

                SymbolDesignerSymbolLayout.AddView(rdoAddressBook);
            }
            catch (Exception ex)
            {
                // Exceptions outside the per-list loop are passed to this helper with the
                // exception; result keeps any matches added before the failure.
                BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(),
                    OptionsSetSymbolLayout.AddView(31012), ex);
            }

            return result;
        }

        /// <summary>
        ///     Returns the specified Email address from the Outlook contact
        ///     database.
        /// </summary>
        /// <param name="email">The associated email address.</param>
        /// <returns>The OutlookContact object.</returns>
        public OutlookContact GetOutlookContact(string email)
        {
            // Gets the matching contact items, builds one OutlookContact from them, and returns
            // null when nothing matched or the count is not above the threshold from the numeric
            // table.
            var contacts = this.FindContactItems(email);
            if (contacts == null)
            {
                return null;
            }

            if (RegistryTypeSymbolLayout.AddView(contacts) > IconSettingsSymbolLayout.AddView(4356))
            {
                // One element, picked by an index from the numeric table, is copied into a new
                // OutlookContact before any item is released, because the loop below releases
                // every element, this one included.
                var outlookContact =
                    this.CreateContact(
                        PaneListSymbolLayout.AddView(contacts, IconSettingsSymbolLayout.AddView(4360)));
                // The enumerator is disposed in finally, so it is cleaned up even if a release
                // call throws.
                var enumerator = DockingPaneCollectionSymbolLayout.AddView(contacts);
                try
                {
                    while (VectorQueueSymbolLayout.AddView(ref enumerator))
                    {
                        SymbolDesignerSymbolLayout.AddView(ActionTreeSymbolLayout.AddView(ref enumerator));
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }

                // Called on the list after all of its items have been released; the built contact
                // is returned afterwards.
                FormTokenSymbolLayout.AddView(contacts);
                return outlookContact;
            }

            return null;
        }

        /// <summary>
        /// Builds an OutlookContact from an address entry: it copies the entry's fields, then falls
        /// back to other sources for fields that are still unset and reads a matching attachment
        /// into the contact; it returns null if one required field stays unset.
        /// </summary>
        private OutlookContact CreateContact(RDOAddressEntry address)
        {
            // Start value passed, together with a second reading taken at the end, to the helper
            // called in the finally block.
            var start = CommandTableSymbolLayout.AddView();
            var outlookContact = FunctionTreeSymbolLayout.AddView();
            OutlineAttributeSymbolLayout.AddView(outlookContact,
                (string)(dynamic)ConnectionSetSymbolLayout.AddView(address,
                    (object)(MAPITags)IconSettingsSymbolLayout.AddView(4368)));
            WindowLayoutSymbolLayout.AddView(outlookContact, PartitionManagerSymbolLayout.AddView(address));
            DiskSettingsSymbolLayout.AddView(outlookContact, ServerSiteSymbolLayout.AddView(address));
            FunctionConverterSymbolLayout.AddView(outlookContact, PartitionInfoSymbolLayout.AddView(address));
            DiskTreeSymbolLayout.AddView(outlookContact, MenuSiteSymbolLayout.AddView(address));
            TemplateSymbolLayout.AddView(outlookContact, WindowResolverSymbolLayout.AddView(address));
            FormTableSymbolLayout.AddView(outlookContact, BitmapCollectionSymbolLayout.AddView(address));
            ReferenceEventArgsSymbolLayout.AddView(outlookContact, LineListSymbolLayout.AddView(address));
            DiskHelperSymbolLayout.AddView(outlookContact, ConditionSiteSymbolLayout.AddView(address));
            AssemblyTableSymbolLayout.AddView(outlookContact, QueueInfoSymbolLayout.AddView(address));
            ActivityTypeSymbolLayout.AddView(outlookContact, ComponentDictionarySymbolLayout.AddView(address));
            DiskProviderSymbolLayout.AddView(outlookContact, ReferenceEditorSymbolLayout.AddView(address));
            DialogInvokerSymbolLayout.AddView(outlookContact, LineSerializerSymbolLayout.AddView(address));
            DriveInfoSymbolLayout.AddView(outlookContact, PcitureTokenSymbolLayout.AddView(address));
            // Two fields are set to string.Empty because this overload has no entry value for
            // them; the contact-item overload fills both.
            MemoryAttributeSymbolLayout.AddView(outlookContact, string.Empty);
            ActivatorLoaderSymbolLayout.AddView(outlookContact, string.Empty);
            ConnectionAttributeSymbolLayout.AddView(outlookContact, PaneEventArgsSymbolLayout.AddView(address));
            var displayName = ComponentDictionarySymbolLayout.AddView(address);
            // Fallback: if the field read by StoreDesigner fails the check, it is set to the value
            // kept in displayName, the same value already given to the ActivityType setter above.
            if (ProjectStreamSymbolLayout.AddView(StoreDesignerSymbolLayout.AddView(outlookContact)))
            {
                WindowLayoutSymbolLayout.AddView(outlookContact, displayName);
            }

            // The field read by DiskCollection is retried from several sources in order, and each
            // retry runs only while the field still passes the TreeNodeType check, so the first
            // source that fills it wins.
            if (TreeNodeTypeSymbolLayout.AddView(DiskCollectionSymbolLayout.AddView(outlookContact)))
            {
                DriveInfoSymbolLayout.AddView(outlookContact, FormStackSymbolLayout.AddView(address));
            }

            RDOContactItem rdoContactItem;
            if (TreeNodeTypeSymbolLayout.AddView(DiskCollectionSymbolLayout.AddView(outlookContact)))
            {
                try
                {
                    // Third source: a field named by a table string is read from the entry; only a
                    // value that passes QueueContext is stored, and a flag setter then receives a
                    // table value.
                    var fieldValue = StoreLayoutSymbolLayout.AddView(
                        ConnectionSetSymbolLayout.AddView(address, OptionsSetSymbolLayout.AddView(31057)));
                    if (QueueContextSymbolLayout.AddView(fieldValue))
                    {
                        DriveInfoSymbolLayout.AddView(outlookContact, fieldValue);
                        ResourceManagerSymbolLayout.AddView(outlookContact, IconSettingsSymbolLayout.AddView(4372) != 0);
                    }
                }
                catch
                {
                }
            }

            rdoContactItem = null;
            try
            {
                rdoContactItem = ConfigSettingsSymbolLayout.AddView(address);
                if (TreeNodeTypeSymbolLayout.AddView(DiskCollectionSymbolLayout.AddView(outlookContact)))
                {
                    // Last source for this field: the value computed from the entry's contact
                    // item.
                    DriveInfoSymbolLayout.AddView(outlookContact, fe(rdoContactItem));
                }

                if (TreeNodeTypeSymbolLayout.AddView(DiskCollectionSymbolLayout.AddView(outlookContact)))
                {
                    // If every source failed, the method returns null; the finally blocks still
                    // run, so the contact item is released and the partly filled contact is passed
                    // in the argument array.
                    return null;
                }

                RDOAttachments attachments = null;
                try
                {
                    try
                    {
                        if (rdoContactItem != null)
                        {
                            attachments = PartitionSerializerSymbolLayout.AddView(rdoContactItem);
                            if (attachments != null)
                            {
                                // Visits the contact item's attachments with a table start index
                                // and an inclusive bound, releasing each one after it is examined.
                                for (int count = MenuItemSiteSymbolLayout.AddView(attachments),
                                         index = IconSettingsSymbolLayout.AddView(4376);
                                     index <= count;
                                     index += IconSettingsSymbolLayout.AddView(4388))
                                {
                                    var rdoAttachment = PackageDesignerSymbolLayout.AddView(attachments, (object)index);
                                    if (rdoAttachment != null)
                                    {
                                        var fileName = TextFileTypeSymbolLayout.AddView(rdoAttachment);
                                        if (!TreeNodeTypeSymbolLayout.AddView(fileName))
                                        {
                                            // Only an attachment whose file name passes the check
                                            // and matches the table string (comparison result
                                            // zero) has its raw bytes read and stored on the
                                            // contact.
                                            if (TemplateHelperSymbolLayout.AddView(fileName,
                                                    OptionsSetSymbolLayout.AddView(31162),
                                                    IconSettingsSymbolLayout.AddView(4380) != 0) == 0)
                                            {
                                                var value = (byte[])(dynamic)PartitionTypeSymbolLayout.AddView(rdoAttachment);
                                                XmlFileFactorySymbolLayout.AddView(outlookContact, value);
                                            }
                                        }

                                        SymbolDesignerSymbolLayout.AddView(rdoAttachment);
                                    }

                                    // Checked after every attachment, matching or not, so the loop
                                    // stops as soon as the contact holds a value from the
                                    // SolutionDesigner getter and later attachments are not
                                    // opened.
                                    if (SolutionDesignerSymbolLayout.AddView(outlookContact) != null)
                                    {
                                        break;
                                    }
                                }

                                // The field read by StoreDesigner is tried again from the contact
                                // item in a fixed order; each step checks that a MAPI property
                                // from the table exists before reading, and a step runs only while
                                // the field still fails the check, so the earlier source always
                                // wins.
                                if (ProjectStreamSymbolLayout.AddView(StoreDesignerSymbolLayout.AddView(outlookContact)))
                                {
                                    if (ProjectServiceSymbolLayout.AddView(rdoContactItem,
                                            (object)(MAPITags)IconSettingsSymbolLayout.AddView(4392)) != null)
                                    {
                                        WindowLayoutSymbolLayout.AddView(outlookContact,
                                            OutlineOptionsSymbolLayout.AddView(rdoContactItem));
                                    }
                                }

                                // The field read by PathInfo gets a single fallback from the
                                // contact item, guarded by its own property check, and is set
                                // through the ActivityType setter.
                                if (ProjectStreamSymbolLayout.AddView(PathInfoSymbolLayout.AddView(outlookContact)))
                                {
                                    if (ProjectServiceSymbolLayout.AddView(rdoContactItem,
                                            (object)(MAPITags)IconSettingsSymbolLayout.AddView(4396)) != null)
                                    {
                                        ActivityTypeSymbolLayout.AddView(outlookContact,
                                            SelectionEventArgsSymbolLayout.AddView(rdoContactItem));
                                    }
                                }

                                if (ProjectStreamSymbolLayout.AddView(StoreDesignerSymbolLayout.AddView(outlookContact)))
                                {
                                    if (ProjectServiceSymbolLayout.AddView(rdoContactItem,
                                            (object)(MAPITags)IconSettingsSymbolLayout.AddView(4400)) != null)
                                    {
                                        WindowLayoutSymbolLayout.AddView(outlookContact,
                                            EditorCollectionSymbolLayout.AddView(rdoContactItem));
                                    }
                                }

                                if (ProjectStreamSymbolLayout.AddView(StoreDesignerSymbolLayout.AddView(outlookContact)))
                                {
                                    if (ProjectServiceSymbolLayout.AddView(rdoContactItem,
                                            (object)(MAPITags)IconSettingsSymbolLayout.AddView(4404)) != null)
                                    {
                                        WindowLayoutSymbolLayout.AddView(outlookContact,
                                            ActivityTokenSymbolLayout.AddView(rdoContactItem));
                                    }
                                }

                                if (ProjectStreamSymbolLayout.AddView(StoreDesignerSymbolLayout.AddView(outlookContact)))
                                {
                                    if (ProjectServiceSymbolLayout.AddView(rdoContactItem,
                                            (object)(MAPITags)IconSettingsSymbolLayout.AddView(4408)) != null)
                                    {
                                        WindowLayoutSymbolLayout.AddView(outlookContact,
                                            VectorInfoSymbolLayout.AddView(rdoContactItem));
                                    }
                                }

                                if (ProjectStreamSymbolLayout.AddView(StoreDesignerSymbolLayout.AddView(outlookContact)))
                                {
                                    if (ProjectServiceSymbolLayout.AddView(rdoContactItem,
                                            (object)(MAPITags)IconSettingsSymbolLayout.AddView(4412)) != null)
                                    {
                                        WindowLayoutSymbolLayout.AddView(outlookContact,
                                            BitmapFactorySymbolLayout.AddView(rdoContactItem));
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    // The attachments collection is released here, whether the loop ended
                    // normally, broke early or threw.
                    if (attachments != null)
                    {
                        SymbolDesignerSymbolLayout.AddView(attachments);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from fetching the contact item or from the required-field check are
                // passed to this helper, and the contact built so far is still returned below.
                BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(),
                    OptionsSetSymbolLayout.AddView(31199), ex);
            }
            finally
            {
                // The contact item is released on every path, including the early null return
                // above.
                if (rdoContactItem != null)
                {
                    SymbolDesignerSymbolLayout.AddView(rdoContactItem);
                }

                // The argument array holds the contact object and goes, with the start value and a
                // second reading, to a helper that takes both readings.
                var args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4416));
                args[IconSettingsSymbolLayout.AddView(4420)] = outlookContact;
                MemoryLayoutSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), start,
                    CommandTableSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(31232), args);
            }

            return outlookContact;
        }

        /// <summary>
        /// Copies the fields of an existing contact item into a new OutlookContact; a null item
        /// returns null at once, with no reading taken at the end.
        /// </summary>
        private OutlookContact CreateContact(RDOContactItem item)
        {
            var start = CommandTableSymbolLayout.AddView();
            OutlookContact outlookContact = null;
            if (item != null)
            {
                try
                {
                    var newContact = FunctionTreeSymbolLayout.AddView();
                    // The first field comes from a MAPI property tag taken from the numeric table,
                    // converted through dynamic to string.
                    OutlineAttributeSymbolLayout.AddView(newContact,
                        (string)(dynamic)ProjectServiceSymbolLayout.AddView(item,
                            (object)(MAPITags)IconSettingsSymbolLayout.AddView(4428)));
                    MemoryQueueSymbolLayout.AddView(newContact, PaneTableSymbolLayout.AddView(item));
                    DriveInfoSymbolLayout.AddView(newContact, MenuItemScopeSymbolLayout.AddView(item));
                    WindowLayoutSymbolLayout.AddView(newContact, OutlineOptionsSymbolLayout.AddView(item));
                    DiskSettingsSymbolLayout.AddView(newContact, BookmarkEditorSymbolLayout.AddView(item));
                    FunctionConverterSymbolLayout.AddView(newContact, ReferenceTableSymbolLayout.AddView(item));
                    DiskTreeSymbolLayout.AddView(newContact, StubEventArgsSymbolLayout.AddView(item));
                    TemplateSymbolLayout.AddView(newContact, MenuStackSymbolLayout.AddView(item));
                    FormTableSymbolLayout.AddView(newContact, ActivityQueueSymbolLayout.AddView(item));
                    ReferenceEventArgsSymbolLayout.AddView(newContact, DeploymentInfoSymbolLayout.AddView(item));
                    DiskHelperSymbolLayout.AddView(newContact, ActionListSymbolLayout.AddView(item));
                    AssemblyTableSymbolLayout.AddView(newContact, NetworkListSymbolLayout.AddView(item));
                    ActivityTypeSymbolLayout.AddView(newContact, SelectionEventArgsSymbolLayout.AddView(item));
                    DiskProviderSymbolLayout.AddView(newContact, EmulatorConverterSymbolLayout.AddView(item));
                    DialogInvokerSymbolLayout.AddView(newContact, TreeNodeContextSymbolLayout.AddView(item));
                    // Unlike the entry overload, this one fills both of the fields that overload
                    // leaves empty, from the item's own values.
                    ActivatorLoaderSymbolLayout.AddView(newContact, MemoryStreamSymbolLayout.AddView(item));
                    ConnectionAttributeSymbolLayout.AddView(newContact, FunctionEditorSymbolLayout.AddView(item));
                    MemoryAttributeSymbolLayout.AddView(newContact, ClientHelperSymbolLayout.AddView(item));
                    // Assigned only after every copy above has succeeded, so an exception during
                    // copying leaves outlookContact null and the half-filled object is dropped; an
                    // exception in the fallback below still returns the contact.
                    outlookContact = newContact;
                    var displayName = SelectionEventArgsSymbolLayout.AddView(item);
                    // The same fallback as in the entry overload: an unset field read by
                    // StoreDesigner gets the value kept in displayName.
                    if (ProjectStreamSymbolLayout.AddView(StoreDesignerSymbolLayout.AddView(outlookContact)))
                    {
                        WindowLayoutSymbolLayout.AddView(outlookContact, displayName);
                    }
                }
                catch (Exception ex)
                {
                    // The exception goes to the same helper with the same table string as in the
                    // entry overload.
                    BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(),
                        OptionsSetSymbolLayout.AddView(31199), ex);
                }
                finally
                {
                    // Unlike the entry overload, this passes the current instance in the argument
                    // array, not the contact.
                    var args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4432));
                    args[IconSettingsSymbolLayout.AddView(4436)] = this;
                    MemoryLayoutSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), start,
                        CommandTableSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(31271), args);
                }
            }

            // Returns null both for a null item and when copying failed before the assignment
            // above.
            return outlookContact;
        }
    }
}
