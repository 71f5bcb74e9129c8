/*
 * Reads Outlook contact, store and folder data through Redemption (RDOLib) objects into the
 * program's own contact, store and folder types, as one part of CMAPIUtils. A contact is copied
 * field by field into an OutlookContact and then converted for an email lookup. The overload that
 * takes twelve event handlers builds the store list, tries one load path and falls back to a
 * second when that fails, walks the resulting folders, and then registers the handlers. The
 * recursive folder overload classifies each subfolder of an RDO folder and adds it to a
 * collection. It then descends into the folders it marked as parents. Most steps are bracketed by
 * start and end readings that are passed to the logger with a message and an argument array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using RDOLib = Interop.Redemption;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;

namespace TalvaFen.Teleporter
{
    internal sealed partial class CMAPIUtils : ILiveOutlook, IDisposable
    {
        #region OutlookMails

        /// <summary>
        /// Returns the default value from PartitionLayoutStoreService.rootValues for a null item.
        /// It also returns that default when any copy step throws before the assignment to profile.
        /// As a result a half-filled contact is never handed back. The logging in the finally block
        /// sits inside the null check, so a null item writes no log entry.
        /// </summary>
        private OutlookContact LoadAssistant(RDOLib.RDOContactItem contactItem)
        {
            // Taken before the null check and paired with the end reading in the finally block.
            int start = RegistryFactoryStoreService.LoadAssistant();

            OutlookContact profile = PartitionLayoutStoreService.rootValues;

            if (contactItem != null)
            {
                try
                {
                    // temp and data refer to the same object, so the write through temp below
                    // lands in data.
                    OutlookContact data = EditorStreamStoreService.LoadAssistant();

                    OutlookContact temp = data;

                    // The property value is cast through dynamic, so a value that is not a string
                    // fails at run time and is handled by the catch below.
                    TextFileStoreService.LoadAssistant(temp, (string)(dynamic)PluginListStoreService.LoadAssistant(contactItem, (RDOLib.MAPITags)ServerLayoutStoreService.LoadAssistant(4428)));

                    // Each of these calls reads one value from the contact item and passes it,
                    // with data, to a matching write call. Any exception stops the remaining
                    // copies and skips the assignment of profile.
                    EmulatorHelperStoreService.LoadAssistant(data, StreamSetStoreService.LoadAssistant(contactItem));
                    ToolbarConverterStoreService.LoadAssistant(data, ConnectionResolverStoreService.LoadAssistant(contactItem));
                    IconOptionsStoreService.LoadAssistant(data, DatabaseEventArgsStoreService.LoadAssistant(contactItem));
                    VectorListStoreService.LoadAssistant(data, SelectionLoaderStoreService.LoadAssistant(contactItem));
                    ResourceLayoutStoreService.LoadAssistant(data, DialogSiteStoreService.LoadAssistant(contactItem));
                    ControlSetStoreService.LoadAssistant(data, VectorEventArgsStoreService.LoadAssistant(contactItem));
                    TemplateStackStoreService.LoadAssistant(data, DirectoryProviderStoreService.LoadAssistant(contactItem));
                    RegistryTokenStoreService.LoadAssistant(data, ImageQueueStoreService.LoadAssistant(contactItem));
                    ToolboxServiceStoreService.LoadAssistant(data, StubDictionaryStoreService.LoadAssistant(contactItem));
                    DriveInfoStoreService.LoadAssistant(data, ToolboxConverterStoreService.LoadAssistant(contactItem));
                    BookmarkTableStoreService.LoadAssistant(data, DiskCollectionStoreService.LoadAssistant(contactItem));
                    SolutionLoaderStoreService.LoadAssistant(data, AssistantLoaderStoreService.LoadAssistant(contactItem));
                    ConfigContextStoreService.LoadAssistant(data, TemplateListStoreService.LoadAssistant(contactItem));
                    FormTreeStoreService.LoadAssistant(data, ConditionTableStoreService.LoadAssistant(contactItem));
                    DockingPaneSiteStoreService.LoadAssistant(data, VectorSerializerStoreService.LoadAssistant(contactItem));
                    OutlineDictionaryStoreService.LoadAssistant(data, PaneTypeStoreService.LoadAssistant(contactItem));
                    VectorStreamStoreService.LoadAssistant(data, DriveSiteStoreService.LoadAssistant(contactItem));

                    // Assigned only after every copy above has succeeded. An exception raised
                    // after this point still returns the filled contact.
                    profile = data;

                    // This is the same read that feeds SolutionLoaderStoreService above. Its value
                    // is reused below.
                    string fieldValue = AssistantLoaderStoreService.LoadAssistant(contactItem);

                    // When the check on profile passes, the value is written through the same
                    // IconOptionsStoreService call used earlier. This replaces the value that call
                    // stored during the copy sequence.
                    if (XmlFileLoaderStoreService.LoadAssistant(NetworkStoreService.LoadAssistant(profile)))
                        IconOptionsStoreService.LoadAssistant(profile, fieldValue);
                }
                catch (Exception xe)
                {
                    // The error is logged and the method falls through to return whatever profile
                    // holds at that point.
                    FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(31199), xe);
                }
                finally
                {
                    // Runs whether or not the copy succeeded. The argument array is sized and
                    // indexed by looked-up values, and this instance is placed in it for the log
                    // entry.
                    LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();

                    int end = RegistryFactoryStoreService.LoadAssistant();
                    string message = ProcessEventArgsStoreService.LoadAssistant(31271);
                    object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4432));

                    args[ServerLayoutStoreService.LoadAssistant(4436)] = this;

                    ComponentServiceStoreService.LoadAssistant(logger, start, end, message, args);
                }
            }

            return profile;
        }

        /// <summary>
        /// Falls back to OptionsOptionsStoreService.rootValues when no contact is found for the
        /// email.
        /// </summary>
        public PersonInfoRecord GetPersonDetailsFromOutlook(string email)
        {
            PersonInfoRecord person = OptionsOptionsStoreService.rootValues;

            OutlookContact contact = OutlineHelperStoreService.LoadAssistant(this, email);

            // The cast to object makes this a reference null check that ignores any == operator
            // defined on OutlookContact.
            if ((object)contact != null)
                person = ToolbarStreamStoreService.LoadAssistant(contact);

            return person;
        }

        /// <summary>
        /// Builds the store and folder lists, then wires up the event handlers. The first load
        /// attempt is validated by the ref overload. If the attempt fails or validation fails, the
        /// state is reset with FreeBookmark and the second path through ff runs. The stores that
        /// result are then used for the folder pass, the store pass and the handler registration,
        /// in that order. The handlers are attached only after both passes have run. The last step
        /// collects ids for folders of one type.
        /// </summary>
        internal void LoadAssistant(RDOLib.IRDOItemsEvents_ItemAddEventHandler itemAddHandler, RDOLib.IRDOStoreEvents_OnNewMailEventHandler newMailHandler, RDOLib.IRDOStoreEvents_OnMessageMoved3EventHandler messageMovedHandler, RDOLib.IRDOStoreEvents_OnMessageCopiedEventHandler messageCopiedHandler, RDOLib.IRDOStoreEvents_OnMessageCreatedExEventHandler messageCreatedHandler, RDOLib.IRDOStoreEvents_OnMessageDeletedExEventHandler messageDeletedHandler, RDOLib.IRDOStoreEvents_OnFolderCreatedEventHandler folderCreatedHandler, RDOLib.IRDOStoreEvents_OnFolderModifiedEventHandler folderModifiedHandler, RDOLib.IRDOStoreEvents_OnFolderCopiedEventHandler folderCopiedHandler, RDOLib.IRDOStoreEvents_OnFolderDeletedEventHandler folderDeletedHandler, RDOLib.IRDOStoreEvents_OnFolderMoved3EventHandler folderMovedHandler, RDOLib.IRDOStoresEvents_StoreAddEventHandler storeAddHandler)
        {
            // totalStart brackets the whole method. stepStart is reset later, so each step log
            // covers only its own part.
            int totalStart = RegistryFactoryStoreService.LoadAssistant();

            int stepStart = RegistryFactoryStoreService.LoadAssistant();

            // FreeBookmark runs before any load attempt. It runs again in the fallback branch so
            // that the second path starts from the same state.
            FreeBookmark();

            int stepEnd = RegistryFactoryStoreService.LoadAssistant();

            ComponentServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), stepStart, stepEnd, ProcessEventArgsStoreService.LoadAssistant(31314), BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4440)));

            ObservableCollection<StoreClass> stores = SolutionDictionaryStoreService.LoadAssistant();

            // The second step measured runs from here to the log call after the folder id
            // collection.
            stepStart = RegistryFactoryStoreService.LoadAssistant();

            // stores is passed by ref, so this call may replace the collection created just above.
            bool loaded = MenuItemInvokerStoreService.LoadAssistant(ProcessContextStoreService.FreeBookmark(this), ref stores);

            LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
            string message = ProcessEventArgsStoreService.LoadAssistant(31343);
            object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4444));
            args[ServerLayoutStoreService.LoadAssistant(4448)] = loaded;
            DialogCollectionStoreService.LoadAssistant(logger, message, args);

            // A successful first load still has to pass the per-store folder check in the ref
            // overload. A failed check sends control into the fallback branch as well.
            if (loaded)
                loaded = this.LoadAssistant(ref stores);

            if (loaded == false)
            {
                FreeBookmark();

                StreamEventArgsStoreService.LoadAssistant(stores);

                // An exception from ff is logged and swallowed. ActivityLoaderStoreService is
                // still called with whatever stores holds afterwards.
                try
                {
                    ff(ref stores);
                }
                catch (Exception xe)
                {
                    FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(31380), xe);
                }

                ActivityLoaderStoreService.LoadAssistant(ProcessContextStoreService.FreeBookmark(this), stores);
            }

            // Each folder produced from the stores is handed to DomainCollectionStoreService with
            // a value built from its id, its type and a third property.
            ObservableCollection<FolderClass> serverFolders = DirectorySiteStoreService.LoadAssistant(FileServiceStoreService.LoadAssistant(stores));

            IEnumerator<FolderClass> folderEnumerator = DiskSerializerStoreService.LoadAssistant(serverFolders);
            try
            {
                while (MenuItemQueueStoreService.LoadAssistant(folderEnumerator))
                {
                    FolderClass serverFolder = PartitionInvokerStoreService.LoadAssistant(folderEnumerator);
                    DomainCollectionStoreService.LoadAssistant(serverFolder, EditorContextStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), BitmapContextStoreService.LoadAssistant(serverFolder), GroupDictionaryStoreService.LoadAssistant(serverFolder), EmulatorLayoutStoreService.LoadAssistant(serverFolder)));
                }
            }
            finally
            {
                // The enumerator is disposed in finally so that it is released even when a loop
                // body throws.
                if (folderEnumerator != null)
                    XmlFileManagerStoreService.LoadAssistant(folderEnumerator);
            }

            // Runs the per-store pass in the overload below. Exceptions from that pass are logged
            // there and do not stop the handler registration.
            this.LoadAssistant(stores);
            MethodHelperStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), stores);
            TreeNodeInvokerStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), serverFolders);
            this.LoadAssistant(newMailHandler, messageMovedHandler, messageCopiedHandler, messageCreatedHandler, messageDeletedHandler, folderCreatedHandler, folderModifiedHandler, folderCopiedHandler, folderDeletedHandler, folderMovedHandler, storeAddHandler);
            this.LoadAssistant(itemAddHandler);
            // Keeps the item-add handler in the itemAdd field after registering it.
            itemAdd = itemAddHandler;

            // The folder id collection runs only when the folder collection is not null.
            if (serverFolders != null)
            {
                List<string> folderIds = ServerTypeStoreService.LoadAssistant();

                folderEnumerator = DiskSerializerStoreService.LoadAssistant(serverFolders);
                try
                {
                    while (MenuItemQueueStoreService.LoadAssistant(folderEnumerator))
                    {
                        FolderClass serverFolder = PartitionInvokerStoreService.LoadAssistant(folderEnumerator);

                        // Only folders whose type equals the looked-up FolderType have their id
                        // added to the list.
                        if (GroupDictionaryStoreService.LoadAssistant(serverFolder) == (FolderType)ServerLayoutStoreService.LoadAssistant(4848))
                            ResourceResolverStoreService.LoadAssistant(folderIds, BitmapContextStoreService.LoadAssistant(serverFolder));
                    }
                }
                finally
                {
                    if (folderEnumerator != null)
                        XmlFileManagerStoreService.LoadAssistant(folderEnumerator);
                }

                ConditionLoaderStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), folderIds);
            }

            stepEnd = RegistryFactoryStoreService.LoadAssistant();

            // Closes the step that began after the first load call. The timing here therefore
            // includes the fallback path, the folder walk and the handler registration.
            ComponentServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), stepStart, stepEnd, ProcessEventArgsStoreService.LoadAssistant(31403), BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4452)));

            // A text summary of the stores, and then of the folders, is written to the log before
            // the total timing entry.
            string storesInfo = ControlContextStoreService.LoadAssistant(stores);
            RegistryTypeStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), storesInfo);

            string foldersInfo = GroupConverterStoreService.LoadAssistant(serverFolders);
            RegistryTypeStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), foldersInfo);

            int totalEnd = RegistryFactoryStoreService.LoadAssistant();

            ComponentServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), totalStart, totalEnd, ProcessEventArgsStoreService.LoadAssistant(31436), BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4456)));
        }

        /// <summary>
        /// Calls DeviceLoaderStoreService for each non-null store that passes the
        /// AssemblyEditorStoreService check. A null collection does nothing. Any exception is
        /// logged and not rethrown, so the caller goes on.
        /// </summary>
        private void LoadAssistant(ObservableCollection<StoreClass> stores)
        {
            try
            {
                if (stores != null)
                {
                    IEnumerator<StoreClass> storeEnumerator = MethodAttributeStoreService.LoadAssistant(stores);
                    try
                    {
                        while (MenuItemQueueStoreService.LoadAssistant(storeEnumerator))
                        {
                            StoreClass store = AssistantSettingsStoreService.LoadAssistant(storeEnumerator);

                            // The cast to object gives a plain reference null check. Null entries
                            // are skipped.
                            if ((object)store != null)
                            {
                                if (AssemblyEditorStoreService.LoadAssistant(store))
                                {
                                    DeviceLoaderStoreService.LoadAssistant(store);
                                }
                            }
                        }
                    }
                    finally
                    {
                        // The enumerator is disposed even when a store call throws. The outer
                        // catch then logs the error.
                        if (storeEnumerator != null)
                            XmlFileManagerStoreService.LoadAssistant(storeEnumerator);
                    }
                }
            }
            catch (Exception xe)
            {
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(31465), xe);
            }
        }

        /// <summary>
        /// Checks every store and every folder within it, and returns early on the first failure. A
        /// store that is null or fails the AssemblyEditorStoreService check reaches the
        /// fall-through log and returns the value derived from 4464. A folder that fails the
        /// ActionServiceStoreService check returns the value derived from 4460. If every store
        /// passes, or stores is null, the result comes from 4468. For example, with two stores
        /// where the first passes with all its folders and the second is null, the loop continues
        /// past the first and the second returns the 4464-based value.
        /// </summary>
        private bool LoadAssistant(ref ObservableCollection<StoreClass> stores)
        {
            if (stores != null)
            {
                IEnumerator<StoreClass> storeEnumerator = MethodAttributeStoreService.LoadAssistant(stores);
                try
                {
                    while (MenuItemQueueStoreService.LoadAssistant(storeEnumerator))
                    {
                        StoreClass store = AssistantSettingsStoreService.LoadAssistant(storeEnumerator);

                        if ((object)store != null)
                        {
                            if (AssemblyEditorStoreService.LoadAssistant(store))
                            {
                                // Walks the folders of a store that passed the check. The first
                                // folder that fails ends the whole method.
                                IEnumerator<FolderClass> folderEnumerator = LineSerializerStoreService.LoadAssistant(ComponentSetStoreService.LoadAssistant(store));
                                try
                                {
                                    while (MenuItemQueueStoreService.LoadAssistant(folderEnumerator))
                                    {
                                        if (ActionServiceStoreService.LoadAssistant(PartitionInvokerStoreService.LoadAssistant(folderEnumerator)) == false)
                                        {
                                            DeploymentDictionaryStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(31536));

                                            // Both failure paths log the same message. Only the
                                            // looked-up return value tells them apart.
                                            return ServerLayoutStoreService.LoadAssistant(4460) != 0;
                                        }
                                    }
                                }
                                finally
                                {
                                    // The inner finally disposes the folder enumerator on an early
                                    // return. The outer finally then disposes the store
                                    // enumerator.
                                    if (folderEnumerator != null)
                                        XmlFileManagerStoreService.LoadAssistant(folderEnumerator);
                                }

                                // Skips the failure log below, which is reached only by null
                                // stores or stores that fail the check.
                                continue;
                            }
                        }

                        DeploymentDictionaryStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(31536));
                        return ServerLayoutStoreService.LoadAssistant(4464) != 0;
                    }
                }
                finally
                {
                    if (storeEnumerator != null)
                        XmlFileManagerStoreService.LoadAssistant(storeEnumerator);
                }
            }
            return ServerLayoutStoreService.LoadAssistant(4468) != 0;
        }

        /// <summary>
        /// Acts as a filter for the recursive folder walk, which skips a folder when this returns
        /// false. The folder kind is tested first and the store path second. Each of the two
        /// matching cases logs the folder path and returns its own looked-up value. When neither
        /// matches, the value derived from 4656 is returned.
        /// </summary>
        private bool LoadAssistant(RDOLib.rdoFolderKind FolderKind, string FolderPath, string StorePath)
        {
            if ((int)FolderKind == ServerLayoutStoreService.LoadAssistant(4628))
            {
                LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
                string message = ProcessEventArgsStoreService.LoadAssistant(32336);
                object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4632));
                args[ServerLayoutStoreService.LoadAssistant(4636)] = FolderPath;
                StubStoreService.LoadAssistant(logger, message, args);

                return ServerLayoutStoreService.LoadAssistant(4640) != 0;
            }

            if (SymbolResolverStoreService.FreeBookmark(this, StorePath) == true)
            {
                LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
                string message = ProcessEventArgsStoreService.LoadAssistant(32389);
                object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4644));
                args[ServerLayoutStoreService.LoadAssistant(4648)] = FolderPath;
                StubStoreService.LoadAssistant(logger, message, args);

                return ServerLayoutStoreService.LoadAssistant(4652) != 0;
            }

            return ServerLayoutStoreService.LoadAssistant(4656) != 0;
        }

        /// <summary>
        /// Builds a table of looked-up folder names and compares folderName against each entry in
        /// turn. The first entry that compares as zero returns. After the table, four more single
        /// comparisons are tried in order, each with a looked-up StringComparison, and a zero
        /// result from any of them returns. One of those four uses the same string as a table
        /// entry, but with its own comparison mode.
        /// </summary>
        public bool CanIgnoreFolder(string folderName)
        {
            string[] ignoreFolders = ProjectLoaderStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4660));

            ignoreFolders[ServerLayoutStoreService.LoadAssistant(4664)] = ProcessEventArgsStoreService.LoadAssistant(32428);
            ignoreFolders[ServerLayoutStoreService.LoadAssistant(4668)] = ProcessEventArgsStoreService.LoadAssistant(32451);
            ignoreFolders[ServerLayoutStoreService.LoadAssistant(4672)] = ProcessEventArgsStoreService.LoadAssistant(32472);
            ignoreFolders[ServerLayoutStoreService.LoadAssistant(4676)] = ProcessEventArgsStoreService.LoadAssistant(32491);
            ignoreFolders[ServerLayoutStoreService.LoadAssistant(4680)] = ProcessEventArgsStoreService.LoadAssistant(32514);

            // Start, step and upper bound all come from lookups, and the bound is the array length
            // obtained through TemplateScopeStoreService.
            int index = ServerLayoutStoreService.LoadAssistant(4684);
            while (index < (int)TemplateScopeStoreService.LoadAssistant(ignoreFolders))
            {
                string ignoreFolder = ignoreFolders[index];

                // A comparison result of zero counts as a match. The third argument is a flag made
                // from a looked-up value.
                if (BitmapTreeStoreService.LoadAssistant(folderName, ignoreFolder, ServerLayoutStoreService.LoadAssistant(4688) != 0) == 0)
                    return ServerLayoutStoreService.LoadAssistant(4692) != 0;

                index += ServerLayoutStoreService.LoadAssistant(4696);
            }

            if (WindowLoaderStoreService.LoadAssistant(folderName, ProcessEventArgsStoreService.LoadAssistant(32491), (StringComparison)ServerLayoutStoreService.LoadAssistant(4700)) == 0)
                return ServerLayoutStoreService.LoadAssistant(4704) != 0;

            if (WindowLoaderStoreService.LoadAssistant(folderName, ProcessEventArgsStoreService.LoadAssistant(32523), (StringComparison)ServerLayoutStoreService.LoadAssistant(4708)) == 0)
                return ServerLayoutStoreService.LoadAssistant(4712) != 0;

            if (WindowLoaderStoreService.LoadAssistant(folderName, ProcessEventArgsStoreService.LoadAssistant(32552), (StringComparison)ServerLayoutStoreService.LoadAssistant(4716)) == 0)
                return ServerLayoutStoreService.LoadAssistant(4720) != 0;

            if (WindowLoaderStoreService.LoadAssistant(folderName, ProcessEventArgsStoreService.LoadAssistant(32593), (StringComparison)ServerLayoutStoreService.LoadAssistant(4724)) == 0)
                return ServerLayoutStoreService.LoadAssistant(4728) != 0;

            return ServerLayoutStoreService.LoadAssistant(4732) != 0;
        }


        /// <summary>
        /// Reads the subfolders of outlookFolder one level deep and adds a FolderClass to mf for
        /// each one that passes the filters. Folders flagged as parents are recorded in
        /// cloudFolders with their child collections. After the level is done, the method calls
        /// itself once for each recorded parent, with that parent's child collection as mf. The
        /// recursion stops at a level that records no parents. Because the whole body is in one
        /// try, a failure in a nested call is logged there and the parent loop goes on with the
        /// next entry.
        /// </summary>
        private void LoadAssistant(StoreClass store, ObservableCollection<FolderClass> mf, string StoreID, string DeletedItems, string Inbox, string JunkFolder, string EntryID, RDOLib.RDOFolder outlookFolder)
        {
            try
            {
                int start = RegistryFactoryStoreService.LoadAssistant();

                // Holds the parent folders found at this level, keyed by folder path, each with
                // the collection its children will be added to by the recursive call.
                Dictionary<string, ObservableCollection<FolderClass>> cloudFolders = PcitureProviderStoreService.LoadAssistant();

                RDOLib.RDOFolders subFolders = ActionManagerStoreService.LoadAssistant(outlookFolder);

                IEnumerator subFolderEnumerator = SelectionCollectionStoreService.LoadAssistant(subFolders);
                try
                {
                    while (MenuItemQueueStoreService.LoadAssistant(subFolderEnumerator))
                    {
                        // The loop needs every value read here up front, because folderItems and
                        // folder are released right after these reads. Later steps work only on
                        // the copied values, or fetch the folder again by path.
                        RDOLib.RDOFolder folder = XmlFileStreamStoreService.LoadAssistant(PaneConverterStoreService.LoadAssistant(subFolderEnumerator));
                        RDOLib.RDOItems folderItems = MethodLoaderStoreService.LoadAssistant(folder);
                        string folderPath = DomainSiteStoreService.LoadAssistant(folder);
                        int itemCount = ReferenceConverterStoreService.LoadAssistant(folderItems);
                        string storeId = NetworkStreamStoreService.LoadAssistant(folder);
                        bool parentFolderExisted = TalvaFen.Data.Objects.Extensions.GetValueOfType<bool>((object)ResourceTypeStoreService.LoadAssistant(folder, (RDOLib.MAPITags)ServerLayoutStoreService.LoadAssistant(4736)));

                        string folderFullName = (string)(dynamic)ResourceTypeStoreService.LoadAssistant(folder, (RDOLib.MAPITags)ServerLayoutStoreService.LoadAssistant(4744));
                        // This property is read and converted but its value is not kept.
                        TalvaFen.Data.Objects.Extensions.GetValueOfType<int>((object)ResourceTypeStoreService.LoadAssistant(folder, (RDOLib.MAPITags)ServerLayoutStoreService.LoadAssistant(4748)));
                        object mailIds = ResourceTypeStoreService.LoadAssistant(folder, (RDOLib.MAPITags)ServerLayoutStoreService.LoadAssistant(4752));
                        int folderType = TalvaFen.Data.Objects.Extensions.GetValueOfType<int>((object)ResourceTypeStoreService.LoadAssistant(folder, (RDOLib.MAPITags)ServerLayoutStoreService.LoadAssistant(4756)));
                        AddinTokenStoreService.LoadAssistant(folderItems);
                        AddinTokenStoreService.LoadAssistant(folder);

                        RDOLib.rdoFolderKind FolderKind = (RDOLib.rdoFolderKind)folderType;

                        // Folders rejected by the kind and store filter are skipped before any
                        // classification.
                        if (this.LoadAssistant(FolderKind, folderPath, storeId) == false)
                            continue;

                        bool isIgnore = ServerLayoutStoreService.LoadAssistant(4760) != 0;

                        // isIgnore keeps its looked-up default unless the raw mailIds value passes
                        // the PathTreeStoreService check.
                        if (PathTreeStoreService.LoadAssistant(mailIds) != null)
                            isIgnore = DiskStreamStoreService.LoadAssistant(mailIds);

                        if (!isIgnore)
                        {
                            // The type is assigned by three tests in sequence, and a later match
                            // overrides an earlier one. For example, a folder whose path matches
                            // Inbox and whose store id matches the string checked in the third
                            // test ends up with the 4800-based type, because that test runs last.
                            FolderType folderTypeId = (FolderType)ServerLayoutStoreService.LoadAssistant(4764);

                            // The first test compares the path against DeletedItems, but it
                            // compares the store id, not the path, against its two looked-up
                            // strings.
                            if (BitmapTreeStoreService.LoadAssistant(folderPath, DeletedItems, ServerLayoutStoreService.LoadAssistant(4768) != 0) == 0
                                || (
                                    BitmapTreeStoreService.LoadAssistant(storeId, ProcessEventArgsStoreService.LoadAssistant(32067), ServerLayoutStoreService.LoadAssistant(4772) != 0) == 0
                                    || BitmapTreeStoreService.LoadAssistant(storeId, ProcessEventArgsStoreService.LoadAssistant(32088), ServerLayoutStoreService.LoadAssistant(4776) != 0) == 0
                                    )
                                )
                            {
                                folderTypeId = (FolderType)ServerLayoutStoreService.LoadAssistant(4780);
                            }

                            if (BitmapTreeStoreService.LoadAssistant(folderPath, Inbox, ServerLayoutStoreService.LoadAssistant(4784) != 0) == 0)
                            {
                                folderTypeId = (FolderType)ServerLayoutStoreService.LoadAssistant(4788);
                            }

                            if (BitmapTreeStoreService.LoadAssistant(folderPath, JunkFolder, ServerLayoutStoreService.LoadAssistant(4792) != 0) == 0
                                || BitmapTreeStoreService.LoadAssistant(storeId, ProcessEventArgsStoreService.LoadAssistant(32107), ServerLayoutStoreService.LoadAssistant(4796) != 0) == 0)
                            {
                                folderTypeId = (FolderType)ServerLayoutStoreService.LoadAssistant(4800);
                            }

                            // When the check on the full name passes, the name is replaced with
                            // the looked-up string that the next comparison tests against.
                            if (TextFileTypeStoreService.LoadAssistant(folderFullName) == true)
                                folderFullName = ProcessEventArgsStoreService.LoadAssistant(32608);

                            bool isOutlookUnderlyingInbox = BitmapTreeStoreService.LoadAssistant(folderFullName, ProcessEventArgsStoreService.LoadAssistant(32608), ServerLayoutStoreService.LoadAssistant(4804) != 0) == ServerLayoutStoreService.LoadAssistant(4808);

                            bool isRootFolder = BitmapTreeStoreService.LoadAssistant(folderFullName, ProcessEventArgsStoreService.LoadAssistant(32050), ServerLayoutStoreService.LoadAssistant(4812) != 0) == ServerLayoutStoreService.LoadAssistant(4816);

                            // A folder that matches the root name has the inbox flag overwritten
                            // with a looked-up value. This happens whatever the previous
                            // comparison gave.
                            if (isRootFolder)
                                isOutlookUnderlyingInbox = ServerLayoutStoreService.LoadAssistant(4820) != 0;

                            if (isOutlookUnderlyingInbox)
                            {
                                // Only folders whose store id fails the SymbolResolverStoreService
                                // check are turned into FolderClass entries.
                                if (SymbolResolverStoreService.FreeBookmark(this, storeId) == false)
                                {
                                    int unReadAllCount = ServerLayoutStoreService.LoadAssistant(4824);

                                    string emailOfFolder = string.Empty;

                                    // The folder is fetched again by path, using the StoreID
                                    // parameter. Any failure is swallowed by the empty catch, and
                                    // emailOfFolder then stays string.Empty.
                                    try
                                    {
                                        RDOLib.RDOFolder actFolder = this.LoadAssistant(folderPath, StoreID, Type.Missing);

                                        if (actFolder != null)
                                        {
                                            emailOfFolder = PartitionStackStoreService.LoadAssistant(ProcessDesignerStoreService.LoadAssistant(actFolder));

                                            emailOfFolder = PcitureListStoreService.LoadAssistant(emailOfFolder);

                                            // The fetched folder is released once its address
                                            // value has been read.
                                            AddinTokenStoreService.LoadAssistant(actFolder);
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    FolderClass folderClass = AddinOptionsStoreService.LoadAssistant(StoreID, DatabaseSetStoreService.LoadAssistant(store), ActionResolverStoreService.LoadAssistant(store), folderPath, storeId, emailOfFolder, itemCount, isRootFolder, folderTypeId, unReadAllCount);

                                    VectorContextStoreService.LoadAssistant(mf, folderClass);

                                    // For a flagged parent, a child collection is created if the
                                    // folder has none. That collection is then recorded in
                                    // cloudFolders under the folder path, so the recursive pass
                                    // below fills it.
                                    if (parentFolderExisted)
                                    {
                                        if ((object)DeploymentFactoryStoreService.LoadAssistant(folderClass) == null)
                                        {
                                            ImageManagerStoreService.LoadAssistant(folderClass, DialogInfoStoreService.LoadAssistant());
                                        }

                                        OutlineInvokerStoreService.LoadAssistant(cloudFolders, folderPath, DeploymentFactoryStoreService.LoadAssistant(folderClass));
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // The enumerator is non-generic, so disposal happens only when a non-null
                    // IDisposable is obtained from it.
                    IDisposable disposable = PluginEventArgsStoreService.LoadAssistant(subFolderEnumerator);

                    if (disposable != null)
                        XmlFileManagerStoreService.LoadAssistant(disposable);
                }

                AddinTokenStoreService.LoadAssistant(subFolders);

                // The end reading is taken before the recursion below, so this log entry covers
                // only the current level.
                int end = RegistryFactoryStoreService.LoadAssistant();

                LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
                string message = ProcessEventArgsStoreService.LoadAssistant(32625);
                object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4828));
                args[ServerLayoutStoreService.LoadAssistant(4832)] = EntryID;
                args[ServerLayoutStoreService.LoadAssistant(4836)] = StoreID;

                ComponentServiceStoreService.LoadAssistant(logger, start, end, message, args);

                // Each recorded parent is fetched by path and passed back into this method. Its
                // own store id becomes the EntryID argument of that call.
                Dictionary<string, ObservableCollection<FolderClass>>.Enumerator cloudEnumerator = ToolboxStackStoreService.LoadAssistant(cloudFolders);
                try
                {
                    while (PartitionFactoryStoreService.LoadAssistant(ref cloudEnumerator))
                    {
                        KeyValuePair<string, ObservableCollection<FolderClass>> cloudFolder = QueueContextStoreService.LoadAssistant(ref cloudEnumerator);

                        string parentFolderPath = ActivityHelperStoreService.LoadAssistant(ref cloudFolder);

                        ObservableCollection<FolderClass> childFolders = DeploymentSetStoreService.LoadAssistant(ref cloudFolder);

                        RDOLib.RDOFolder parentFolder = this.LoadAssistant(parentFolderPath, StoreID, Type.Missing);

                        if (parentFolder != null)
                        {
                            string parentStoreId = NetworkStreamStoreService.LoadAssistant(parentFolder);
                            // The subfolder list fetched here is released after the recursive
                            // call. The nested call obtains its own subfolders from parentFolder.
                            RDOLib.RDOFolders parentSubFolders = ActionManagerStoreService.LoadAssistant(parentFolder);
                            this.LoadAssistant(store, childFolders, StoreID, DeletedItems, Inbox, JunkFolder, parentStoreId, parentFolder);
                            AddinTokenStoreService.LoadAssistant(parentSubFolders);
                            AddinTokenStoreService.LoadAssistant(parentFolder);
                        }
                        else
                        {
                            // A parent path that can no longer be fetched is logged as a warning
                            // with that path. Its children are not loaded.
                            LoggingHelper warningLogger = TreeNodeSiteStoreService.LoadAssistant();
                            string warning = ProcessEventArgsStoreService.LoadAssistant(32706);
                            object[] warningArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4840));
                            warningArgs[ServerLayoutStoreService.LoadAssistant(4844)] = parentFolderPath;
                            DeploymentConverterStoreService.LoadAssistant(warningLogger, warning, warningArgs);
                        }
                    }
                }
                finally
                {
                    // The dictionary enumerator is a struct held in a local and advanced through
                    // ref calls, so it is disposed directly here.
                    cloudEnumerator.Dispose();
                }
            }
            catch (Exception xe)
            {
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(32761), xe);
            }
        }

        /// <summary>
        /// Runs three reset calls on values taken from MethodTokenStoreService.
        /// StreamEventArgsStoreService is also applied to the store collection in the fallback
        /// branch above.
        /// </summary>
        private void FreeBookmark()
        {
            StreamEventArgsStoreService.LoadAssistant(PathInvokerStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant()));
            FunctionInfoStoreService.LoadAssistant(EmulatorOptionsStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant()));
            FunctionInfoStoreService.LoadAssistant(PaneTokenStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant()));
        }

        #endregion
    }
}
