/*
 * Looks up Outlook folders and mail items through Redemption RDO objects, resolves a recipient's
 * display name and address, and attaches event handlers to every mail store or passes them back
 * out. Folder and mail lookups first derive a store id. When TreeNodeTypeSymbolLayout accepts that
 * id, the lookup goes through App; otherwise the store is resolved from cg and the lookup runs on
 * that store. The private handler-taking AddView lazily creates ch, walks the stores, and records
 * each one under its key through cg before wiring handlers to every entry enumerated from cg. The
 * handler-taking ShowIcon later walks the same entries and hands each handler and store to
 * ProcessSetSymbolLayout. It then releases ch and finally passes cg to BitmapQueueSymbolLayout.
 * Most methods log and return null or a default instead of throwing, and several log the
 * difference between two CommandTableSymbolLayout readings.
 */
using System;
using System.Collections.Generic;


using System.Security.Permissions;
using Microsoft.Win32;

using Interop.Redemption;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Logging;
namespace TalvaFen.Teleporter
{
    internal sealed partial class RegistryContextSymbolLayout : TalvaFen.Data.Objects.Interfaces.ILiveOutlook, IDisposable
    {
        /// <summary>
        /// Returns the mail item only through the three-argument overload; if that overload returns
        /// null without throwing, the null is returned directly and nothing extra is logged here.
        /// </summary>
        internal RDOMail AddView(string FolderId, string ItemId)
        {
            try
            {
                // The cast to object selects the (string, object, object) mail overload; without
                // it the string argument would bind to the private folder overload, which returns
                // RDOFolder.
                return this.AddView(FolderId, (object)ItemId, Type.Missing);
            }
            catch (Exception)
            {

            }
            // Reached only when the delegated call throws. The exception is discarded and both ids
            // are logged, with the array size and slot positions taken from
            // IconSettingsSymbolLayout.
            LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
            string format = OptionsSetSymbolLayout.AddView(33423);
            object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4900));
            args[IconSettingsSymbolLayout.AddView(4904)] = FolderId;
            args[IconSettingsSymbolLayout.AddView(4908)] = ItemId;
            MenuItemDesignerSymbolLayout.AddView(logger, format, args);
            return null;
        }

        /// <summary>
        /// Derives the store id from the folder path through PcitureQueueSymbolLayout and
        /// MemorySymbolLayout, then lets the private overload choose between an App-level and a
        /// store-level lookup; type is passed through unchanged as the folder type.
        /// </summary>
        internal RDOFolder AddView(string folderPath, object type)
        {
            string storeId = PcitureQueueSymbolLayout.AddView(MemorySymbolLayout.AddView(), folderPath);
            return this.AddView(folderPath, storeId, type);
        }

        /// <summary>
        /// Logs entry with the folder name and store id, tries the App-level lookup and then the
        /// store-level lookup, and reports an unresolved store to the user and to the log. Returns
        /// null whenever neither lookup returned.
        /// </summary>
        private RDOFolder AddView(string FolderName, string StoreId, object FolderType)
        {
            RDOStore store = null;
            LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
            string format = OptionsSetSymbolLayout.AddView(33536);
            object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4912));
            args[IconSettingsSymbolLayout.AddView(4916)] = FolderName;
            args[IconSettingsSymbolLayout.AddView(4920)] = StoreId;
            ContextSerializerSymbolLayout.AddView(logger, format, args);
            try
            {
                // This check runs before any store resolution, so an id it accepts is looked up
                // through App with Type.Missing and never touches cg or store.
                if (TreeNodeTypeSymbolLayout.AddView(StoreId))
                {
                    return DirectoryQueueSymbolLayout.AddView(this.App, FolderName, Type.Missing, FolderType);
                }
                // store is filled through ref by the resolver and is used only when the resolver
                // returns true.
                if (ReferenceScopeSymbolLayout.AddView(cg, StoreId, ref store))
                {
                    return StreamFactorySymbolLayout.AddView(store, FolderName, FolderType);
                }
                // Neither path applied: a message window is raised through
                // WindowCollectionSymbolLayout with the looked-up caption and text and the
                // SystemMessageCallback delegate, and then the unresolved store id is logged.
                string caption = OptionsSetSymbolLayout.AddView(33635);
                string text = OptionsSetSymbolLayout.AddView(23530);
                WindowCollectionSymbolLayout.AddView(ActionSiteSymbolLayout.AddView(SymbolFactorySymbolLayout.AddView()), null, OptionsSetSymbolLayout.AddView(23649), OptionsSetSymbolLayout.AddView(23664), text, IconSettingsSymbolLayout.AddView(4924) != 0, caption, MenuOptionsSymbolLayout.AddView(), new Action<object>(ServerLoaderSymbolLayout.AddView().SystemMessageCallback));
                LoggingHelper notFoundLogger = SymbolAttributeSymbolLayout.AddView();
                string notFoundFormat = OptionsSetSymbolLayout.AddView(33698);
                object[] notFoundArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4928));
                notFoundArgs[IconSettingsSymbolLayout.AddView(4932)] = StoreId;
                MenuItemDesignerSymbolLayout.AddView(notFoundLogger, notFoundFormat, notFoundArgs);
            }
            catch (System.Exception ex)
            {
                // An exception from either lookup or from the message window is logged here and
                // control falls to the null return below.
                BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(33819), ex);
            }
            finally
            {
                // The finally block also runs on the two early returns, so every call logs the
                // folder name at exit, including successful ones.
                LoggingHelper endLogger = SymbolAttributeSymbolLayout.AddView();
                string endFormat = OptionsSetSymbolLayout.AddView(33850);
                object[] endArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4936));
                endArgs[IconSettingsSymbolLayout.AddView(4940)] = FolderName;
                ContextSerializerSymbolLayout.AddView(endLogger, endFormat, endArgs);
            }
            // Reached only when no folder was returned, after either the unresolved-store path or
            // a caught exception.
            ResourceSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(33907));
            return null;
        }

        /// <summary>
        /// Finds a mail item. The store id is derived from ItemId, and FolderId is the value passed
        /// to the store-level or App-level lookup. Exceptions are logged rather than thrown. The
        /// finally block reports a miss and always logs the elapsed span.
        /// </summary>
        internal RDOMail AddView(string FolderId, object ItemId, object TopFolderPath)
        {
            RDOStore store = null;
            int startTicks = CommandTableSymbolLayout.AddView();
            // The finally block treats a null mail as not found, so this starting value decides
            // what is reported if no branch assigns mail.
            RDOMail mail = ResourceEventArgsSymbolLayout.reasonDisposed;

            // The store id comes from ItemId, not FolderId; ItemId is an object so callers can
            // pass any value StoreLayoutSymbolLayout accepts.
            string storeId = StoreLayoutSymbolLayout.AddView(ItemId);
            try
            {
                // Store-level path: the store must be resolved from cg before the item can be
                // fetched from it.
                if (!TreeNodeTypeSymbolLayout.AddView(storeId))
                {
                    if (ReferenceScopeSymbolLayout.AddView(cg, storeId, ref store))
                    {
                        // The resolver can succeed and still leave store null; that case is logged
                        // without arguments and falls through to return the unchanged mail.
                        if (store != null)
                        {
                            mail = FormSetSymbolLayout.AddView(store, FolderId, System.Type.Missing);
                            // Returning inside try still runs the finally block, so the elapsed
                            // log is written on success as well.
                            return mail;
                        }
                        MenuItemDesignerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(33982), SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4944)));
                    }
                    else
                    {
                        // The resolver failed for this store id, so only the id is logged and mail
                        // stays unassigned.
                        LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
                        string format = OptionsSetSymbolLayout.AddView(34073);
                        object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4948));
                        args[IconSettingsSymbolLayout.AddView(4952)] = storeId;
                        MenuItemDesignerSymbolLayout.AddView(logger, format, args);
                    }
                }
                else
                {
                    // The App-level branch measures its own lookup between lookupStart and
                    // lookupEnd, in addition to the whole-method span logged in finally.
                    int lookupStart = CommandTableSymbolLayout.AddView();
                    MenuItemDesignerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(34120), SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4956)));
                    // TopFolderPath is used only on this branch; the store-level lookup passes
                    // Type.Missing.
                    mail = WindowConverterSymbolLayout.AddView(this.App, FolderId, System.Type.Missing, TopFolderPath);
                    int lookupEnd = CommandTableSymbolLayout.AddView();
                    MemoryLayoutSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), lookupStart, lookupEnd, OptionsSetSymbolLayout.AddView(34354), SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4960)));
                }
            }
            catch (System.Exception ex)
            {
                // A caught exception leaves mail as it was, which the finally block then reports
                // as a miss if it is null.
                BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(34423), ex);
            }
            finally
            {
                // A null mail here covers an unresolved store, a null store, a caught exception
                // and a lookup that simply returned null; all are logged with both ids.
                if (mail == null)
                {
                    LoggingHelper missingLogger = SymbolAttributeSymbolLayout.AddView();
                    string missingFormat = OptionsSetSymbolLayout.AddView(34464);
                    object[] missingArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4964));
                    missingArgs[IconSettingsSymbolLayout.AddView(4968)] = FolderId;
                    missingArgs[IconSettingsSymbolLayout.AddView(4972)] = ItemId;
                    MenuItemDesignerSymbolLayout.AddView(missingLogger, missingFormat, missingArgs);
                }

                LoggingHelper timeLogger = SymbolAttributeSymbolLayout.AddView();
                // startTicks was read before store resolution, so this span covers the whole
                // method. For example, readings of 1000 and 1250 are passed as start 1000 and end
                // 1250.
                int timeStart = startTicks;
                int timeEnd = CommandTableSymbolLayout.AddView();
                string timeFormat = OptionsSetSymbolLayout.AddView(34577);
                object[] timeArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4976));
                timeArgs[IconSettingsSymbolLayout.AddView(4980)] = FolderId;
                MemoryLayoutSymbolLayout.AddView(timeLogger, timeStart, timeEnd, timeFormat, timeArgs);
            }
            return mail;
        }

        /// <summary>
        /// Returns the item count of a folder. count starts at a value from
        /// IconSettingsSymbolLayout and stays there when EntryId is null or the lookup throws.
        /// Start and end markers are logged around the work through ControlQueueSymbolLayout.
        /// </summary>
        internal int AddView(RDOFolder EntryId)
        {
            ControlQueueSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(34626));
            int count = IconSettingsSymbolLayout.AddView(4984);
            try
            {
                if (EntryId != null)
                {
                    LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
                    string format = OptionsSetSymbolLayout.AddView(34651);
                    object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(4988));
                    // The folder is described in the log by PcitureCollectionSymbolLayout and fl
                    // before its items are read.
                    args[IconSettingsSymbolLayout.AddView(4992)] = PcitureCollectionSymbolLayout.AddView(EntryId);
                    args[IconSettingsSymbolLayout.AddView(4996)] = fl(EntryId);
                    EditorSerializerSymbolLayout.AddView(logger, format, args);
                    RDOItems items = FunctionOptionsSymbolLayout.AddView(EntryId);
                    // The count is read from items before items is handed to
                    // SymbolDesignerSymbolLayout, so the returned value does not depend on items
                    // afterwards.
                    count = ActionQueueSymbolLayout.AddView(items);
                    int released = SymbolDesignerSymbolLayout.AddView(items);
                }
            }
            catch (System.Exception ex)
            {
                // The failure is logged with the same message lookup as the start marker, and
                // count keeps its starting value.
                BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(34626), ex);
            }
            finally
            {
                ControlQueueSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(34698));
            }
            return count;
        }

        /// <summary>
        /// Collects stores and attaches the given handlers. It first ensures ch exists and attaches
        /// StoreAdd to it. Next it reads the default store key and, when DomainSiteSymbolLayout(cg)
        /// returns 0, walks the stores by index and records each one under its key through cg. It
        /// then wires the per-store handlers to every entry enumerated from cg and logs the elapsed
        /// span.
        /// </summary>
        private void AddView(IRDOStoreEvents_OnNewMailEventHandler OnNewMail, IRDOStoreEvents_OnMessageMoved3EventHandler OnMessageMoved3, IRDOStoreEvents_OnMessageCopiedEventHandler OnMessageCopied, IRDOStoreEvents_OnMessageCreatedExEventHandler OnMessageCreatedEx, IRDOStoreEvents_OnMessageDeletedExEventHandler OnMessageDeletedEx, IRDOStoreEvents_OnFolderCreatedEventHandler OnFolderCreated, IRDOStoreEvents_OnFolderModifiedEventHandler OnFolderModified, IRDOStoreEvents_OnFolderCopiedEventHandler OnFolderCopied, IRDOStoreEvents_OnFolderDeletedEventHandler OnFolderDeleted, IRDOStoreEvents_OnFolderMoved3EventHandler OnFolderMoved3, IRDOStoresEvents_StoreAddEventHandler StoreAdd)
        {
            int startTicks = CommandTableSymbolLayout.AddView();
            // If reading the default store throws, the empty catch leaves defaultStoreKey at this
            // initial value and subscription carries on.
            string defaultStoreKey = string.Empty;

            // ch is created only when null, so repeated calls reuse it until ShowIcon passes it to
            // SymbolDesignerSymbolLayout and replaces it.
            if (ch == null)
            {
                ch = StubInvokerSymbolLayout.AddView(this.App);
            }

            if (StoreAdd != null && ch != null)
            {
                // StoreAdd is attached only when both it and ch are non-null. ShowIcon passes the
                // same name lookup, with ch and StoreAdd, to ProcessSetSymbolLayout.
                OptionsResolverSymbolLayout.AddView(FormFactorySymbolLayout.AddView(FormResolverSymbolLayout.AddView(FunctionListSymbolLayout.AddView()), OptionsSetSymbolLayout.AddView(34789)), ch, StoreAdd);
            }
            RDOStore defaultStore;
            try
            {
                // Only the key of the default store is kept; the store object itself is passed to
                // SymbolDesignerSymbolLayout right away.
                defaultStore = ProcessQueueSymbolLayout.AddView(ch);
                defaultStoreKey = ShowIcon(defaultStore);
                int released = SymbolDesignerSymbolLayout.AddView(defaultStore);
            }
            catch { }

            try
            {
                // The index walk runs only when this check on cg returns 0; otherwise no new
                // stores are gathered and the handler loop below uses the existing cg entries.
                if (DomainSiteSymbolLayout.AddView(cg) == 0)
                {
                    int count = TextFileQueueSymbolLayout.AddView(ch);

                    // The upper bound is inclusive (index <= count). Both the start value and the
                    // step come from IconSettingsSymbolLayout.
                    for (int index = IconSettingsSymbolLayout.AddView(5000); index <= count; index += IconSettingsSymbolLayout.AddView(5020))
                    {
                        // Both locals are reset every iteration so the catch block knows which
                        // object this iteration obtained.
                        RDOStore store = ComponentListSymbolLayout.reasonDisposed;
                        RDOStore cachedStore = ComponentListSymbolLayout.reasonDisposed;

                        try
                        {
                            store = TextFileScopeSymbolLayout.AddView(ch, (object)index, Type.Missing);
                            string storeKey = ShowIcon(store);
                            string storeName = StubTokenSymbolLayout.AddView(store);

                            // Each branch logs a store whose key equals defaultStoreKey. When
                            // PaneScopeSymbolLayout returns false, that store is also released and
                            // skipped by continue, so it is never recorded in cg; when it returns
                            // true, it is logged under another message and recorded like any other
                            // store.
                            if (!PaneScopeSymbolLayout.AddView(SymbolTypeSymbolLayout.AddView()))
                            {
                                if (ProcessSymbolLayout.AddView(storeKey, defaultStoreKey) == 0)
                                {
                                    LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
                                    string format = OptionsSetSymbolLayout.AddView(34806);
                                    object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5004));
                                    args[IconSettingsSymbolLayout.AddView(5008)] = storeName;
                                    EditorSerializerSymbolLayout.AddView(logger, format, args);
                                    int released = SymbolDesignerSymbolLayout.AddView(store);
                                    continue;
                                }
                            }
                            else if (ProcessSymbolLayout.AddView(storeKey, defaultStoreKey) == 0)
                            {
                                LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
                                string format = OptionsSetSymbolLayout.AddView(34944);
                                object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5012));
                                args[IconSettingsSymbolLayout.AddView(5016)] = storeName;
                                EditorSerializerSymbolLayout.AddView(logger, format, args);
                            }

                            // If cg already knows storeKey, the existing entry is reused and the
                            // freshly fetched store is released. For example, when the same key
                            // appears at index 2 and at index 5, index 5 finds the entry from
                            // index 2 and releases its own copy.
                            if (PartitionServiceSymbolLayout.AddView(cg, storeKey))
                            {
                                cachedStore = NetworkTableSymbolLayout.AddView(cg, storeKey);
                                int released = SymbolDesignerSymbolLayout.AddView(store);
                            }
                            else
                            {
                                // A new key gets the object returned by this.AddView(store), and
                                // that object, not the raw store, is recorded under storeKey.
                                cachedStore = this.AddView(store);
                                DeploymentHelperSymbolLayout.AddView(cg, storeKey, cachedStore);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Releases whichever object this iteration holds, preferring
                            // cachedStore over the raw store. The failure is logged, and the loop
                            // moves on to the next index instead of aborting the walk.
                            if (cachedStore != null)
                            {
                                int released = SymbolDesignerSymbolLayout.AddView(cachedStore);
                                cachedStore = ComponentListSymbolLayout.reasonDisposed;
                            }
                            else if (store != null)
                            {
                                int released = SymbolDesignerSymbolLayout.AddView(store);
                            }
                            BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(35017), ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(35017), ex);
            }

            // Handlers are wired to every entry enumerated from cg, including entries recorded by
            // earlier calls, not only the stores found by this walk.
            Dictionary<string, RDOStore>.Enumerator enumerator = ProjectHelperSymbolLayout.AddView(cg);
            try
            {
                while (AssemblyLoaderSymbolLayout.AddView(ref enumerator))
                {
                    KeyValuePair<string, RDOStore> one = EmulatorTreeSymbolLayout.AddView(ref enumerator);
                    RDOStore store = ConfigStackSymbolLayout.AddView(ref one);

                    try
                    {
                        // A store that fails to take its handlers is logged, and the remaining
                        // stores are still processed.
                        this.AddView(store, OnNewMail, OnMessageMoved3, OnMessageCopied, OnMessageCreatedEx, OnMessageDeletedEx, OnFolderCreated, OnFolderModified, OnFolderCopied, OnFolderDeleted, OnFolderMoved3);
                    }
                    catch (System.Exception ex)
                    {
                        BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(35094), ex);
                    }
                }
            }
            finally
            {
                // The Dictionary enumerator is a struct held in a local; it is disposed in finally
                // so an exception in the loop still disposes it.
                enumerator.Dispose();
            }

            LoggingHelper timeLogger = SymbolAttributeSymbolLayout.AddView();
            string timeFormat = OptionsSetSymbolLayout.AddView(35197);
            object[] timeArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5024));
            // The logged value is the current reading minus startTicks; for example, readings of
            // 5000 and 5320 log 320.
            timeArgs[IconSettingsSymbolLayout.AddView(5028)] = CommandTableSymbolLayout.AddView() - startTicks;
            EditorSerializerSymbolLayout.AddView(timeLogger, timeFormat, timeArgs);
        }

        /// <summary>
        /// Counterpart of the private subscribing AddView. It passes ItemAdd to the one-argument
        /// ShowIcon. Then it hands StoreAdd, each non-null per-store handler, ch and the cg entries
        /// to ProcessSetSymbolLayout, releases them, passes cg to BitmapQueueSymbolLayout, and logs
        /// the elapsed span.
        /// </summary>
        internal void ShowIcon(IRDOItemsEvents_ItemAddEventHandler ItemAdd, IRDOStoreEvents_OnNewMailEventHandler OnNewMail, IRDOStoreEvents_OnMessageMoved3EventHandler OnMessageMoved3, IRDOStoreEvents_OnMessageCopiedEventHandler OnMessageCopied, IRDOStoreEvents_OnMessageCreatedExEventHandler OnMessageCreatedEx, IRDOStoreEvents_OnMessageDeletedExEventHandler OnMessageDeletedEx, IRDOStoreEvents_OnFolderCreatedEventHandler OnFolderCreated, IRDOStoreEvents_OnFolderModifiedEventHandler OnFolderModified, IRDOStoreEvents_OnFolderCopiedEventHandler OnFolderCopied, IRDOStoreEvents_OnFolderDeletedEventHandler OnFolderDeleted, IRDOStoreEvents_OnFolderMoved3EventHandler OnFolderMoved3, IRDOStoresEvents_StoreAddEventHandler StoreAdd)
        {
            int startTicks = CommandTableSymbolLayout.AddView();

            if (ItemAdd != null)
            {
                ShowIcon(ItemAdd);
            }

            if (ch != null)
            {
                // StoreAdd is processed with ch before ch is released below, since ch is not used
                // after SymbolDesignerSymbolLayout receives it.
                if (StoreAdd != null)
                {
                    ProcessSetSymbolLayout.AddView(FormFactorySymbolLayout.AddView(FormResolverSymbolLayout.AddView(FunctionListSymbolLayout.AddView()), OptionsSetSymbolLayout.AddView(34789)), ch, StoreAdd);
                }
                int released = SymbolDesignerSymbolLayout.AddView(ch);
                // ch is replaced after release, so a later subscribing call tests this replacement
                // value in its ch == null check.
                ch = StubSiteSymbolLayout.reasonDisposed;
            }

            try
            {
                Dictionary<string, RDOStore>.Enumerator enumerator = ProjectHelperSymbolLayout.AddView(cg);
                try
                {
                    while (AssemblyLoaderSymbolLayout.AddView(ref enumerator))
                    {
                        KeyValuePair<string, RDOStore> one = EmulatorTreeSymbolLayout.AddView(ref enumerator);
                        try
                        {
                            // Each cg entry is handled inside its own try, so one failing store is
                            // logged and the rest are still processed.
                            RDOStore store = ConfigStackSymbolLayout.AddView(ref one);
                            if (store != null)
                            {
                                // Each handler is passed only when non-null. Each one uses the
                                // ComponentStackSymbolLayout-based type together with its own
                                // event-name lookup, while StoreAdd used the
                                // FunctionListSymbolLayout-based type.
                                if (OnNewMail != null)
                                {
                                    ProcessSetSymbolLayout.AddView(FormFactorySymbolLayout.AddView(FormResolverSymbolLayout.AddView(ComponentStackSymbolLayout.AddView()), OptionsSetSymbolLayout.AddView(35294)), store, OnNewMail);
                                }
                                if (OnFolderCreated != null)
                                {
                                    ProcessSetSymbolLayout.AddView(FormFactorySymbolLayout.AddView(FormResolverSymbolLayout.AddView(ComponentStackSymbolLayout.AddView()), OptionsSetSymbolLayout.AddView(35313)), store, OnFolderCreated);
                                }
                                if (OnFolderModified != null)
                                {
                                    ProcessSetSymbolLayout.AddView(FormFactorySymbolLayout.AddView(FormResolverSymbolLayout.AddView(ComponentStackSymbolLayout.AddView()), OptionsSetSymbolLayout.AddView(35344)), store, OnFolderModified);
                                }
                                if (OnFolderCopied != null)
                                {
                                    ProcessSetSymbolLayout.AddView(FormFactorySymbolLayout.AddView(FormResolverSymbolLayout.AddView(ComponentStackSymbolLayout.AddView()), OptionsSetSymbolLayout.AddView(35377)), store, OnFolderCopied);
                                }
                                if (OnFolderDeleted != null)
                                {
                                    ProcessSetSymbolLayout.AddView(FormFactorySymbolLayout.AddView(FormResolverSymbolLayout.AddView(ComponentStackSymbolLayout.AddView()), OptionsSetSymbolLayout.AddView(35406)), store, OnFolderDeleted);
                                }
                                if (OnFolderMoved3 != null)
                                {
                                    ProcessSetSymbolLayout.AddView(FormFactorySymbolLayout.AddView(FormResolverSymbolLayout.AddView(ComponentStackSymbolLayout.AddView()), OptionsSetSymbolLayout.AddView(35437)), store, OnFolderMoved3);
                                }
                                if (OnMessageMoved3 != null)
                                {
                                    ProcessSetSymbolLayout.AddView(FormFactorySymbolLayout.AddView(FormResolverSymbolLayout.AddView(ComponentStackSymbolLayout.AddView()), OptionsSetSymbolLayout.AddView(35466)), store, OnMessageMoved3);
                                }
                                if (OnMessageCopied != null)
                                {
                                    ProcessSetSymbolLayout.AddView(FormFactorySymbolLayout.AddView(FormResolverSymbolLayout.AddView(ComponentStackSymbolLayout.AddView()), OptionsSetSymbolLayout.AddView(35497)), store, OnMessageCopied);
                                }
                                if (OnMessageCreatedEx != null)
                                {
                                    ProcessSetSymbolLayout.AddView(FormFactorySymbolLayout.AddView(FormResolverSymbolLayout.AddView(ComponentStackSymbolLayout.AddView()), OptionsSetSymbolLayout.AddView(35528)), store, OnMessageCreatedEx);
                                }
                                if (OnMessageDeletedEx != null)
                                {
                                    ProcessSetSymbolLayout.AddView(FormFactorySymbolLayout.AddView(FormResolverSymbolLayout.AddView(ComponentStackSymbolLayout.AddView()), OptionsSetSymbolLayout.AddView(35565)), store, OnMessageDeletedEx);
                                }

                                // The store name is read before the store goes to
                                // SymbolDesignerSymbolLayout, because the store is not touched
                                // after that call.
                                string storeName = StubTokenSymbolLayout.AddView(store);
                                int released = SymbolDesignerSymbolLayout.AddView(store);

                                LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
                                string format = OptionsSetSymbolLayout.AddView(35602);
                                object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5032));
                                args[IconSettingsSymbolLayout.AddView(5036)] = storeName;
                                ContextSerializerSymbolLayout.AddView(logger, format, args);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(35653), ex);
                        }
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }

                // Runs only after the enumerator is disposed. It is skipped when an exception
                // escapes the per-store handling, such as one from obtaining the enumerator.
                BitmapQueueSymbolLayout.AddView(cg);
            }
            catch (System.Exception ex)
            {
                BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(35734), ex);
            }

            LoggingHelper timeLogger = SymbolAttributeSymbolLayout.AddView();
            string timeFormat = OptionsSetSymbolLayout.AddView(35783);
            object[] timeArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5040));
            timeArgs[IconSettingsSymbolLayout.AddView(5044)] = CommandTableSymbolLayout.AddView() - startTicks;
            // Same elapsed calculation as in the subscribing method: the current reading minus
            // startTicks.
            EditorSerializerSymbolLayout.AddView(timeLogger, timeFormat, timeArgs);
        }

        /// <summary>
        /// Fills Name and Address for an address entry by trying candidate values in a fixed order;
        /// the first candidate that passes QueueContextSymbolLayout wins and the method returns. A
        /// null entry leaves both refs untouched. When every candidate fails, or an exception is
        /// thrown, Address keeps the caller's value, but Name may already have been replaced.
        /// </summary>
        internal void AddView(RDOAddressEntry RecipientEntryId, string DefaultEmailAddress, ref string Name, ref string Address)
        {
            if (RecipientEntryId != null)
            {
                try
                {
                    // The branch depends on whether TemplateHelperSymbolLayout returns 0 when
                    // comparing the ActivityStackSymbolLayout value of the entry with a looked-up
                    // string.
                    if (TemplateHelperSymbolLayout.AddView(ActivityStackSymbolLayout.AddView(RecipientEntryId), OptionsSetSymbolLayout.AddView(35884), IconSettingsSymbolLayout.AddView(5048) != 0) == 0)
                    {
                        // Name is replaced only when ProjectStreamSymbolLayout accepts it, or when
                        // it equals a looked-up string under the StringComparison taken from
                        // IconSettingsSymbolLayout; otherwise the caller's name is kept.
                        if (ProjectStreamSymbolLayout.AddView(Name) || ReferenceSiteSymbolLayout.AddView(Name, OptionsSetSymbolLayout.AddView(26361), (StringComparison)IconSettingsSymbolLayout.AddView(5052)))
                        {
                            Name = (string)ConnectionSetSymbolLayout.AddView(RecipientEntryId, (object)(MAPITags)IconSettingsSymbolLayout.AddView(5060));
                        }

                        // Address candidates are tried in order: this property, then
                        // DefaultEmailAddress, then a second property. For example, if this
                        // property fails the check but DefaultEmailAddress passes, Address becomes
                        // DefaultEmailAddress and the second property is never read.
                        string smtpAddress = (string)ConnectionSetSymbolLayout.AddView(RecipientEntryId, (object)(MAPITags)IconSettingsSymbolLayout.AddView(5068));
                        if (QueueContextSymbolLayout.AddView(smtpAddress))
                        {
                            Address = smtpAddress;
                            LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
                            string format = OptionsSetSymbolLayout.AddView(35889);
                            object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5072));
                            args[IconSettingsSymbolLayout.AddView(5076)] = Name;
                            args[IconSettingsSymbolLayout.AddView(5080)] = Address;
                            ContextSerializerSymbolLayout.AddView(logger, format, args);
                            return;
                        }
                        if (QueueContextSymbolLayout.AddView(DefaultEmailAddress))
                        {
                            Address = DefaultEmailAddress;
                            LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
                            string format = OptionsSetSymbolLayout.AddView(35988);
                            object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5084));
                            args[IconSettingsSymbolLayout.AddView(5088)] = Name;
                            args[IconSettingsSymbolLayout.AddView(5092)] = Address;
                            ContextSerializerSymbolLayout.AddView(logger, format, args);
                            return;
                        }

                        // Last candidate on this branch; unlike the two above, it returns without
                        // logging.
                        string proxyAddress = (string)ConnectionSetSymbolLayout.AddView(RecipientEntryId, (object)(MAPITags)IconSettingsSymbolLayout.AddView(5100));
                        if (QueueContextSymbolLayout.AddView(proxyAddress))
                        {
                            Address = proxyAddress;
                            return;
                        }
                    }
                    else
                    {
                        // The other branch reads its name and address from different property tags
                        // and has no DefaultEmailAddress fallback.
                        if (ProjectStreamSymbolLayout.AddView(Name))
                        {
                            Name = (string)ConnectionSetSymbolLayout.AddView(RecipientEntryId, (object)(MAPITags)IconSettingsSymbolLayout.AddView(5108));
                        }

                        string emailAddress = (string)ConnectionSetSymbolLayout.AddView(RecipientEntryId, (object)(MAPITags)IconSettingsSymbolLayout.AddView(5116));
                        if (QueueContextSymbolLayout.AddView(emailAddress))
                        {
                            Address = emailAddress;
                            return;
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // An exception from any property read is logged and then falls through to the
                    // failure log below, with Name possibly already overwritten.
                    BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(36091), ex);
                }

                // Reached when every candidate failed the check or an exception was caught. The
                // entry is described in the log through LineTableSymbolLayout.
                LoggingHelper failLogger = SymbolAttributeSymbolLayout.AddView();
                string failFormat = OptionsSetSymbolLayout.AddView(36138);
                object[] failArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5120));
                failArgs[IconSettingsSymbolLayout.AddView(5124)] = LineTableSymbolLayout.AddView(RecipientEntryId);
                EditorSerializerSymbolLayout.AddView(failLogger, failFormat, failArgs);
            }
        }
    }
}
