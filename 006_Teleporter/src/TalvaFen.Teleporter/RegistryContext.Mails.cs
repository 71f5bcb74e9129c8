/*
 * Mail-related members of RegistryContext, built on Redemption RDO objects, locate mails by entry
 * and store id, build OutlookMailRecord values, save mails and attachments to disk, check free
 * space on the drives behind the stores in cg, and turn nickname entries into PersonInfoRecord
 * values. Most methods open an RDO object through this.AddView, read what they need, and usually
 * hand each object to SymbolDesignerSymbolLayout.AddView in a finally block when done. Failures
 * are mostly caught and logged, and the method falls back to an empty string, a default record or
 * a fixed bool. FetchAllUnReadMails runs its work on a thread kept in cj. CompleteSearchFolder and
 * DecrementPendingSearches share the counter ci and act on ck when it reaches zero.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;
using Microsoft.Office.Interop.Outlook;
using TalvaFen.Data.Objects;

namespace TalvaFen.Teleporter
{
    using global::Interop.Redemption;
    using Exception = System.Exception;
    using Thread = System.Threading.Thread;
    using MessageBoxButton = System.Windows.MessageBoxButton;
    using MessageBoxResult = System.Windows.MessageBoxResult;


    internal sealed partial class RegistryContext : ILiveOutlook, IDisposable
    {
        /// <summary>
        /// Returns string.Empty for a null entryId. Otherwise it starts from entryId and replaces
        /// it only when the folder and mail lookups both succeed, so any failure along the way
        /// leaves the caller with the id it passed in.
        /// </summary>
        internal string ResolveEntryId(string entryId, string folderId)
        {
            string result = entryId;
            if (result != null)
            {
                // When entryId matches the resource string under the given StringComparison, no
                // lookup is done and entryId is returned unchanged.
                if (!ReferenceSiteSymbolLayout.AddView(result, OptionsSetSymbolLayout.AddView(41218), (StringComparison)IconSettingsSymbolLayout.AddView(5984)))
                {
                    try
                    {
                        // The folder is opened by folderId, and its store id and name are read
                        // before the folder object is released on the next lines.
                        RDOFolder folder = this.AddView.AddView(folderId, Type.Missing);
                        if (folder != null)
                        {
                            string storeId = SymbolManagerSymbolLayout.AddView(folder);
                            string folderName = ImageQueueSymbolLayout.AddView(folder);
                            SymbolDesignerSymbolLayout.AddView(folder);
                            LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
                            string format = OptionsSetSymbolLayout.AddView(41235);
                            object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5988));
                            args[IconSettingsSymbolLayout.AddView(5992)] = folderId;
                            args[IconSettingsSymbolLayout.AddView(5996)] = folderName;
                            args[IconSettingsSymbolLayout.AddView(6000)] = storeId;
                            EditorSerializerSymbolLayout.AddView(logger, format, args);
                            // The mail is reopened only when storeId passes this check, so the
                            // entry id read from it is scoped to the folder's store.
                            if (!TreeNodeTypeSymbolLayout.AddView(storeId))
                            {
                                RDOMail mail = this.AddView(entryId, storeId);
                                if (mail != null)
                                {
                                    // The mail's own entry id becomes the result, and the mail
                                    // object is released straight after the read.
                                    result = ComponentEditorSymbolLayout.AddView(mail);
                                    SymbolDesignerSymbolLayout.AddView(mail);
                                }
                            }
                        }
                        else
                        {
                            // A folder that cannot be opened is logged with its folderId, and
                            // result stays equal to entryId.
                            LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
                            string format = OptionsSetSymbolLayout.AddView(41310);
                            object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6004));
                            args[IconSettingsSymbolLayout.AddView(6008)] = folderId;
                            MenuItemDesignerSymbolLayout.AddView(logger, format, args);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the RDO calls is logged and swallowed, so result
                        // still holds its last value, which is entryId unless the mail read
                        // succeeded.
                        BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(41373), ex);
                    }
                    finally
                    {
                        // Runs on every non-null path, including after an exception, so the log
                        // always shows the incoming id next to the id that is returned.
                        LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
                        string format = OptionsSetSymbolLayout.AddView(41386);
                        object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6012));
                        args[IconSettingsSymbolLayout.AddView(6016)] = entryId;
                        args[IconSettingsSymbolLayout.AddView(6020)] = result;
                        ContextSerializerSymbolLayout.AddView(logger, format, args);
                    }
                }
                return result;
            }
            return string.Empty;
        }

        /// <summary>
        /// Fills both out strings from the mail's parent folder. Every path that does not reach the
        /// delegated call ends by setting both to string.Empty, so callers always receive non-null
        /// values.
        /// </summary>
        internal void GetMailFolderInfo(string entryId, out string displayText, out string detailText)
        {
            RDOMail mail = null;
            try
            {
                // The mail is opened with an empty store argument, so the lookup relies on entryId
                // alone.
                mail = this.AddView(entryId, (object)string.Empty, Type.Missing);
                if (mail != null)
                {
                    // The dynamic call site that reads the parent folder is built once and cached
                    // in a static field, and later calls reuse it through its Target.
                    if (PathProviderSymbolLayout.reasonDisposed == null)
                    {
                        PathProviderSymbolLayout.reasonDisposed = BuilderSerializerSymbolLayout.AddView(ServerTableSymbolLayout.AddView((Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags)IconSettingsSymbolLayout.AddView(6024), FormResolverSymbolLayout.AddView(SolutionFactorySymbolLayout.AddView()), FormResolverSymbolLayout.AddView(SymbolHelperSymbolLayout.AddView())));
                    }
                    RDOFolder parentFolder = ActivatorLayoutSymbolLayout.AddView(PathProviderSymbolLayout.reasonDisposed.Target, PathProviderSymbolLayout.reasonDisposed, AssemblyEditorSymbolLayout.AddView(mail));
                    if (parentFolder != null)
                    {
                        string folderKey = ImageQueueSymbolLayout.AddView(parentFolder);
                        // The folder is released as soon as its key is read, because the key
                        // string is all that the rest of the method needs.
                        SymbolDesignerSymbolLayout.AddView(parentFolder);
                        bool folderFlag = ContextContextSymbolLayout.AddView(this.AddView, folderKey);
                        // detailText is passed before displayText here. The early return leaves
                        // both outs as set by that call, and the finally block still releases the
                        // mail.
                        this.AddView(mail, out detailText, out displayText, folderFlag);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(41425), ex);
            }
            finally
            {
                // The null check is needed because the finally block also runs when opening the
                // mail threw or returned null.
                if (mail != null)
                {
                    SymbolDesignerSymbolLayout.AddView(mail);
                }
            }
            displayText = detailText = string.Empty;
        }

        /// <summary>
        /// Converts an Outlook interop MailItem into an RDOMail through a dynamic call site that is
        /// cached in a static field on first use. The argument combines this.AddView, the mailItem
        /// and a boolean, and the method has no null handling of its own.
        /// </summary>
        internal RDOMail ToRdoMail(MailItem mailItem)
        {
            if (ReferenceSymbolLayout.reasonDisposed == null)
            {
                ReferenceSymbolLayout.reasonDisposed = MemoryInfoSymbolLayout.AddView(ServerTableSymbolLayout.AddView((Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags)IconSettingsSymbolLayout.AddView(6028), FormResolverSymbolLayout.AddView(SymbolContextSymbolLayout.AddView()), FormResolverSymbolLayout.AddView(SymbolHelperSymbolLayout.AddView())));
            }
            return AspectFactorySymbolLayout.AddView(ReferenceSymbolLayout.reasonDisposed.Target, ReferenceSymbolLayout.reasonDisposed, ActivatorCollectionSymbolLayout.AddView(this.AddView, mailItem, (object)(IconSettingsSymbolLayout.AddView(6032) != 0)));
        }
        #region ILiveOutlook Implementation

        public int OutlookVersion
        {
            // Computes the value on every read, with no caching in this property.
            get { return MenuQueueSymbolLayout.AddView(SymbolFactorySymbolLayout.AddView()); }
        }

        /// <summary>
        /// Packs this instance, the callback, id and payload into a state object whose AddView
        /// method becomes the thread's entry point. A second call replaces the thread held in cj.
        /// </summary>
        public void FetchAllUnReadMails(string id, object payload, GenericCallback callback)
        {
            #region Asynchronous way of fetching Mails
            var state = new DirectoryFactorySymbolLayout
            {
                reasonDisposed = this,
                ed = callback,
                ee = id,
                ef = payload
            };
            cj = DialogListSymbolLayout.AddView(new ParameterizedThreadStart(state.AddView));
            // A separate object carrying the same id, payload and callback is built as the
            // argument handed to the thread when it is given to
            // DirectoryStackSymbolLayout.AddView.
            object reference = new ProjectDictionarySymbolLayout<string, object, GenericCallback>(state.ee, state.ef, state.ed);
            // The thread's priority is set before it is handed its argument and started.
            PackageLayoutSymbolLayout.AddView(cj, (ThreadPriority)IconSettingsSymbolLayout.AddView(6044));
            DirectoryStackSymbolLayout.AddView(cj, reference);
            #endregion
        }

        /// <summary>
        /// Under the lock on logInstance, the counter ci is updated only when the check of key
        /// against cl succeeds. A key that fails the check leaves ci and ck untouched.
        /// </summary>
        private void CompleteSearchFolder(string key)
        {
            object syncRoot = logInstance;
            // lockTaken starts from a fixed value and is passed by ref, so the finally block
            // releases syncRoot only if acquiring it actually set the flag.
            bool lockTaken = IconSettingsSymbolLayout.AddView(6048) != 0;
            try
            {
                SolutionDictionarySymbolLayout.AddView(syncRoot, ref lockTaken);
                if (XmlFileTreeSymbolLayout.AddView(cl, key))
                {
                    // ci is updated by reference and the new value is returned, so the zero test
                    // below works on the value this call produced rather than on a fresh read of
                    // the field.
                    int remaining = NodeHelperSymbolLayout.AddView(ref ci);
                    LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
                    string format = OptionsSetSymbolLayout.AddView(41521);
                    object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6052));
                    args[IconSettingsSymbolLayout.AddView(6056)] = (object)remaining;
                    EditorSerializerSymbolLayout.AddView(logger, format, args);
                    // ck is acted on only when the counter lands exactly on zero. With two pending
                    // keys, the first completion logs a nonzero count and the second reaches zero
                    // and triggers ck.
                    if (remaining == 0)
                    {
                        QueueScopeSymbolLayout.AddView(ck);
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    PluginTableSymbolLayout.AddView(syncRoot);
                }
            }
        }

        /// <summary>
        /// Performs the same counter update and zero check as CompleteSearchFolder, but without the
        /// logInstance lock and without any key lookup in cl.
        /// </summary>
        private void DecrementPendingSearches()
        {
            int remaining = NodeHelperSymbolLayout.AddView(ref ci);
            LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
            string format = OptionsSetSymbolLayout.AddView(41521);
            object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6060));
            args[IconSettingsSymbolLayout.AddView(6064)] = remaining;
            EditorSerializerSymbolLayout.AddView(logger, format, args);
            if (remaining == 0)
            {
                QueueScopeSymbolLayout.AddView(ck);
            }
        }


        /// <summary>
        /// Builds an OutlookMailRecord from an RDOMail. If any read throws, the exception is logged
        /// and the shared default record from BookmarkQueueSymbolLayout is returned.
        /// </summary>
        internal static OutlookMailRecord CreateMailRecord(RDOMail mail)
        {
            OutlookMailRecord record = BookmarkQueueSymbolLayout.reasonDisposed;
            KeyValuePair<string, string> header = default(KeyValuePair<string, string>);
            try
            {
                string details = DatabaseSerializerSymbolLayout.AddView(mail);
                string entryId = ComponentEditorSymbolLayout.AddView(mail);
                // The store is needed only for its id, so it is released immediately after the
                // read.
                RDOStore store = ComponentInfoSymbolLayout.AddView(mail);
                string storeId = TemplateEditorSymbolLayout.AddView(store);
                SymbolDesignerSymbolLayout.AddView(store);
                string subject = CommandServiceSymbolLayout.AddView(mail);
                // The header pair is built with this empty key and the value read from the mail
                // below.
                string headerKey = string.Empty;
                List<KeyValuePair<string, string>> toList = OutlineLayoutSymbolLayout.reasonDisposed;
                List<KeyValuePair<string, string>> ccList = OutlineLayoutSymbolLayout.reasonDisposed;
                List<KeyValuePair<string, string>> bccList = OutlineLayoutSymbolLayout.reasonDisposed;
                List<OutlookAttachmentRecord> attachments = BitmapConverterSymbolLayout.AddView();
                // The dynamic call site that reads the header property is created on the first
                // call and cached in a static field for later records.
                if (TextFileSymbolLayout.reasonDisposed == null)
                {
                    TextFileSymbolLayout.reasonDisposed = SelectionSetSymbolLayout.AddView(ServerTableSymbolLayout.AddView((Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags)IconSettingsSymbolLayout.AddView(6068), FormResolverSymbolLayout.AddView(PackageStackSymbolLayout.AddView()), FormResolverSymbolLayout.AddView(SymbolHelperSymbolLayout.AddView())));
                }
                // The property is requested by a MAPITags value and passed through the cached call
                // site to produce the header string.
                string headerValue = ProcessHelperSymbolLayout.AddView(TextFileSymbolLayout.reasonDisposed.Target, TextFileSymbolLayout.reasonDisposed, ControlConverterSymbolLayout.AddView(mail, (object)(MAPITags)IconSettingsSymbolLayout.AddView(6072)));
                DateTime firstDate = QueueHelperSymbolLayout.AddView(mail);
                DateTime secondDate = EditorEditorSymbolLayout.AddView(mail);
                int flags = IconSettingsSymbolLayout.AddView(6076);
                int size = ToolboxSetSymbolLayout.AddView(mail);
                MemoryContextSymbolLayout.AddView(ref header, headerKey, headerValue);
                // The record gets fixed boolean and int values from IconSettingsSymbolLayout, two
                // empty strings and a null. secondDate is passed ahead of firstDate, and each date
                // goes through PaneManagerSymbolLayout by ref.
                record = BitmapSerializerSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6080) != 0, entryId, subject, storeId, IconSettingsSymbolLayout.AddView(6084), header, toList, ccList, bccList, details, string.Empty, string.Empty, attachments, null, IconSettingsSymbolLayout.AddView(6088) != 0, IconSettingsSymbolLayout.AddView(6092) != 0, size, PaneManagerSymbolLayout.AddView(ref secondDate), PaneManagerSymbolLayout.AddView(ref firstDate), flags);
            }
            catch (Exception ex)
            {
                record = BookmarkQueueSymbolLayout.reasonDisposed;
                FunctionStreamSymbolLayout.AddView(OptionsSetSymbolLayout.AddView(41582), ex);
            }
            return record;
        }


        /// <summary>
        /// Saves the attachment at Position of the mail found by EntryID and StoreID to path. A
        /// save failure returns one fixed bool. A missing mail or an unmatched position falls
        /// through to a log entry and the final fixed bool.
        /// </summary>
        public bool SaveAttachment(string StoreID, string EntryID, int Position, string path)
        {
            RDOMail mail = this.AddView(EntryID, StoreID);
            if (mail != null)
            {
                try
                {
                    RDOAttachments attachments = ComponentQueueSymbolLayout.AddView(mail);
                    // index counts attachments as they are enumerated and is compared with
                    // Position, so Position follows the enumeration order of the collection.
                    int index = IconSettingsSymbolLayout.AddView(6096);
                    IEnumerator enumerator = ComponentResolverSymbolLayout.AddView(attachments);
                    try
                    {
                        while (TextFileOptionsSymbolLayout.AddView(enumerator))
                        {
                            RDOAttachment attachment = MemoryHelperSymbolLayout.AddView(PathEventArgsSymbolLayout.AddView(enumerator));
                            // Both conditions must hold: the MAPITags property must pass the check
                            // and Position must equal the current count. An attachment failing the
                            // check still advances index below.
                            if (TreeNodeTypeSymbolLayout.AddView(StoreLayoutSymbolLayout.AddView(PcitureSiteSymbolLayout.AddView(attachment, (object)(MAPITags)IconSettingsSymbolLayout.AddView(6100)))) && Position == index)
                            {
                                try
                                {
                                    // The save happens first, then the attachment and the
                                    // collection are released before returning. The surrounding
                                    // finally blocks still dispose the enumerator and release the
                                    // mail.
                                    DatabaseOptionsSymbolLayout.AddView(attachment, path);
                                    SymbolDesignerSymbolLayout.AddView(attachment);
                                    SymbolDesignerSymbolLayout.AddView(attachments);
                                    return IconSettingsSymbolLayout.AddView(6104) != 0;
                                }
                                catch (Exception ex)
                                {
                                    // A failing save is logged and both RDO objects are released
                                    // here as well, so the early return leaves nothing open.
                                    BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(41643), ex);
                                    SymbolDesignerSymbolLayout.AddView(attachment);
                                    SymbolDesignerSymbolLayout.AddView(attachments);
                                    return IconSettingsSymbolLayout.AddView(6108) != 0;
                                }
                            }
                            // Reached only when the attachment was not saved, so each visited
                            // attachment moves index forward by the same step.
                            index += IconSettingsSymbolLayout.AddView(6112);
                            SymbolDesignerSymbolLayout.AddView(attachment);
                        }
                    }
                    finally
                    {
                        // The enumerator is disposed only when it converts to IDisposable, because
                        // a plain IEnumerator does not guarantee Dispose.
                        IDisposable disposable = FileSetSymbolLayout.AddView(enumerator);
                        if (disposable != null)
                        {
                            ProcessDesignerSymbolLayout.AddView(disposable);
                        }
                    }
                    // Reached only when the loop finishes without a match. The collection is
                    // released here, and the code then falls through to the log after the finally.
                    SymbolDesignerSymbolLayout.AddView(attachments);
                }
                finally
                {
                    SymbolDesignerSymbolLayout.AddView(mail);
                }
            }
            // Logs the store id, entry id and position for both a missing mail and an attachment
            // that was never matched.
            LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
            string format = OptionsSetSymbolLayout.AddView(41672);
            object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6116));
            args[IconSettingsSymbolLayout.AddView(6120)] = StoreID;
            args[IconSettingsSymbolLayout.AddView(6124)] = EntryID;
            args[IconSettingsSymbolLayout.AddView(6128)] = (object)Position;
            MenuItemDesignerSymbolLayout.AddView(logger, format, args);
            return IconSettingsSymbolLayout.AddView(6132) != 0;
        }

        /// <summary>
        /// Extracts one attachment of the mail identified by entryID to a folder and returns the
        /// full file path. An empty string is returned when the mail is missing, the name does not
        /// match, or the folder check fails.
        /// </summary>
        public string GetExtractedAttachmentPath(string entryID, string attachmentName, int pos)
        {
            // The store argument comes from a static field, so only entryID varies between calls.
            RDOMail mail = this.AddView(entryID, SymbolConverterSymbolLayout.reasonDisposed);
            if (mail != null)
            {
                RDOAttachments attachments = ComponentQueueSymbolLayout.AddView(mail);
                try
                {
                    // The attachment is fetched by pos shifted by a fixed offset, then checked
                    // against attachmentName below, so a position that points at a different file
                    // yields an empty result.
                    RDOAttachment attachment = PackageDesignerSymbolLayout.AddView(attachments, (object)(pos + IconSettingsSymbolLayout.AddView(6136)));
                    // A compare result of zero counts as a match, and only then is any file
                    // written.
                    if (ProcessSymbolLayout.AddView(attachmentName, TextFileTypeSymbolLayout.AddView(attachment)) == 0)
                    {
                        string folder = XmlFileServiceSymbolLayout.AddView(PageStreamSymbolLayout.AddView());
                        if (!ProjectStreamSymbolLayout.AddView(folder))
                        {
                            // Only the file-name part of attachmentName is kept, so any directory
                            // part in it is dropped and the file always goes into folder.
                            string filePath = WindowServiceSymbolLayout.AddView(folder, System.IO.Path.GetFileName(attachmentName));
                            DatabaseOptionsSymbolLayout.AddView(attachment, filePath);
                            SymbolDesignerSymbolLayout.AddView(attachment);
                            return filePath;
                        }
                        // When the folder fails the check, a message box is shown and nothing is
                        // saved. The answer is stored but does not change the outcome.
                        MessageBoxResult answer = PackageHelperSymbolLayout.AddView(ConnectionSiteSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(41765), (MessageBoxButton)IconSettingsSymbolLayout.AddView(6140));
                        SymbolDesignerSymbolLayout.AddView(attachment);
                        return string.Empty;
                    }
                    SymbolDesignerSymbolLayout.AddView(attachment);
                }
                finally
                {
                    // The collection and the mail are released on every path that opened them,
                    // including the early returns inside the try.
                    SymbolDesignerSymbolLayout.AddView(attachments);
                    SymbolDesignerSymbolLayout.AddView(mail);
                }
            }
            return string.Empty;
        }


        /// <summary>
        /// Saves the mail found by EntryId and StoreId to path in the rdoSaveAsType from
        /// IconSettingsSymbolLayout. It returns one fixed bool on success and another when the mail
        /// is missing or saving throws.
        /// </summary>
        public bool SaveMail(string StoreId, string EntryId, string path)
        {
            RDOMail mail = null;
            try
            {
                mail = this.AddView(EntryId, StoreId);
                if (mail != null)
                {
                    rdoSaveAsType saveType = (rdoSaveAsType) IconSettingsSymbolLayout.AddView(6144);
                    TemplateStackSymbolLayout.AddView(mail, path, (object) saveType);
                    LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
                    string format = OptionsSetSymbolLayout.AddView(41888);
                    object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6148));
                    args[IconSettingsSymbolLayout.AddView(6152)] = EntryId;
                    args[IconSettingsSymbolLayout.AddView(6156)] = path;
                    EditorSerializerSymbolLayout.AddView(logger, format, args);
                    return IconSettingsSymbolLayout.AddView(6160) != 0;
                }
            }
            catch (Exception ex)
            {
                // The error message is formatted with EntryId and path so the failing target shows
                // up in the log.
                BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), FileSerializerSymbolLayout.AddView(OptionsSetSymbolLayout.AddView(41957), EntryId, path), ex);
            }
            finally
            {
                // The mail is released in finally, so it is released after both a successful save
                // and an exception.
                if (mail != null)
                {
                    SymbolDesignerSymbolLayout.AddView(mail);
                }
            }
            return IconSettingsSymbolLayout.AddView(6164) != 0;
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Returns string.Empty for a null mail or a mail without a store. Otherwise it reads the
        /// store id and releases the store immediately.
        /// </summary>
        internal static string GetMailStoreId(RDOMail mail)
        {
            string storeId = string.Empty;
            if (mail != null)
            {
                RDOStore store = ComponentInfoSymbolLayout.AddView(mail);
                if (store != null)
                {
                    storeId = TemplateEditorSymbolLayout.AddView(store);
                    SymbolDesignerSymbolLayout.AddView(store);
                }
            }
            return storeId;
        }

        /// <summary>
        /// Checks up to three possible file locations of the store against a free-space threshold.
        /// Each check sits in its own try block that swallows errors, so one failing probe does not
        /// stop the others. isLow is only ever set, never cleared, so any one low drive makes the
        /// result true. drive ends up holding the drive of the last path that was examined.
        /// </summary>
        private bool IsStoreDriveLowOnSpace(RDOStore store, out string drive)
        {
            int startTicks = CommandTableSymbolLayout.AddView();
            bool isLow = IconSettingsSymbolLayout.AddView(6168) != 0;
            // isPstStore is changed only when the store converts to a PST store. The second and
            // third probes run only while it is false, which keeps PST stores from being probed as
            // cached or Exchange stores.
            bool isPstStore = (byte)IconSettingsSymbolLayout.AddView(6172) != 0;
            drive = string.Empty;
            if (store != null)
            {
                try
                {
                    RDOPstStore pstStore = MemoryEventArgsSymbolLayout.AddView(store);
                    if (pstStore != null)
                    {
                        isPstStore = (byte)IconSettingsSymbolLayout.AddView(6176) != 0;
                        // The PST file path is logged, then the drive is derived from it and
                        // queried for free space.
                        string pstPath = SelectionAttributeSymbolLayout.AddView(pstStore);
                        if (!TreeNodeTypeSymbolLayout.AddView(pstPath))
                        {
                            LoggingHelper pathLogger = SymbolAttributeSymbolLayout.AddView();
                            string pathFormat = OptionsSetSymbolLayout.AddView(42022);
                            object[] pathArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6180));
                            pathArgs[IconSettingsSymbolLayout.AddView(6184)] = pstPath;
                            EditorSerializerSymbolLayout.AddView(pathLogger, pathFormat, pathArgs);
                            LoggingHelper detailLogger = SymbolAttributeSymbolLayout.AddView();
                            string detailFormat = OptionsSetSymbolLayout.AddView(42097);
                            object[] detailArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6188));
                            detailArgs[IconSettingsSymbolLayout.AddView(6192)] = ControlServiceSymbolLayout.AddView(pstPath);
                            detailArgs[IconSettingsSymbolLayout.AddView(6196)] = pstPath;
                            EditorSerializerSymbolLayout.AddView(detailLogger, detailFormat, detailArgs);
                            drive = GroupManagerSymbolLayout.AddView(pstPath);
                            if (!TreeNodeTypeSymbolLayout.AddView(drive))
                            {
                                ulong freeBytes = default(ulong), totalBytes = default(ulong), totalFreeBytes = default(ulong);
                                // The threshold applies only when the drive query succeeds. If the
                                // query fails, the && stops evaluation and isLow is left as it
                                // was.
                                if (DriveLoaderSymbolLayout.AddView(drive, ref freeBytes, ref totalBytes, ref totalFreeBytes) && freeBytes < (ulong)(long)IconSettingsSymbolLayout.AddView(6200))
                                {
                                    string freeSpace = SelectionLayoutSymbolLayout.AddView(TalvaFen.Data.Objects.Extensions.GetValueOfType<long>((object)freeBytes));
                                    LoggingHelper lowLogger = SymbolAttributeSymbolLayout.AddView();
                                    string lowFormat = OptionsSetSymbolLayout.AddView(42130);
                                    object[] lowArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6204));
                                    lowArgs[IconSettingsSymbolLayout.AddView(6208)] = drive;
                                    MenuItemDesignerSymbolLayout.AddView(lowLogger, lowFormat, lowArgs);
                                    isLow = IconSettingsSymbolLayout.AddView(6212) != 0;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (!isPstStore)
                    {
                        // For stores that are not PST, a second path is derived from the store and
                        // goes through the same log, drive and threshold steps.
                        string cachePath = MethodQueueSymbolLayout.AddView(TemplateServiceSymbolLayout.AddView(store));
                        if (!TreeNodeTypeSymbolLayout.AddView(cachePath))
                        {
                            LoggingHelper pathLogger = SymbolAttributeSymbolLayout.AddView();
                            string pathFormat = OptionsSetSymbolLayout.AddView(42205);
                            object[] pathArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6216));
                            pathArgs[IconSettingsSymbolLayout.AddView(6220)] = cachePath;
                            EditorSerializerSymbolLayout.AddView(pathLogger, pathFormat, pathArgs);
                            LoggingHelper detailLogger = SymbolAttributeSymbolLayout.AddView();
                            string detailFormat = OptionsSetSymbolLayout.AddView(42280);
                            object[] detailArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6224));
                            detailArgs[IconSettingsSymbolLayout.AddView(6228)] = ControlServiceSymbolLayout.AddView(cachePath);
                            detailArgs[IconSettingsSymbolLayout.AddView(6232)] = cachePath;
                            EditorSerializerSymbolLayout.AddView(detailLogger, detailFormat, detailArgs);
                            drive = GroupManagerSymbolLayout.AddView(cachePath);
                            if (!TreeNodeTypeSymbolLayout.AddView(drive))
                            {
                                ulong freeBytes = default(ulong), totalBytes = default(ulong), totalFreeBytes = default(ulong);
                                if (DriveLoaderSymbolLayout.AddView(drive, ref freeBytes, ref totalBytes, ref totalFreeBytes) && freeBytes < (ulong)(long)IconSettingsSymbolLayout.AddView(6236))
                                {
                                    string freeSpace = SelectionLayoutSymbolLayout.AddView(TalvaFen.Data.Objects.Extensions.GetValueOfType<long>((object)freeBytes));
                                    LoggingHelper lowLogger = SymbolAttributeSymbolLayout.AddView();
                                    string lowFormat = OptionsSetSymbolLayout.AddView(42130);
                                    object[] lowArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6240));
                                    lowArgs[IconSettingsSymbolLayout.AddView(6244)] = drive;
                                    MenuItemDesignerSymbolLayout.AddView(lowLogger, lowFormat, lowArgs);
                                    isLow = IconSettingsSymbolLayout.AddView(6248) != 0;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    if (!isPstStore)
                    {
                        // The store is treated as an Exchange mailbox store to read its cache mode
                        // and file path. If that conversion or any later call throws, the empty
                        // catch ends this probe quietly.
                        RDOExchangeMailboxStore exchangeStore = IconTreeSymbolLayout.AddView(store);
                        int cacheMode = DiskSerializerSymbolLayout.AddView(exchangeStore);
                        string modeText = string.Empty;
                        // The mode text depends on this check and on cacheMode. When the check
                        // passes, zero gives one fixed text and a nonzero value is formatted into
                        // another. When it fails, a third text is used.
                        if (DockingPaneSiteSymbolLayout.AddView(exchangeStore))
                        {
                            if (cacheMode == 0)
                            {
                                modeText = OptionsSetSymbolLayout.AddView(42313);
                            }
                            else
                            {
                                modeText = SolutionProviderSymbolLayout.AddView((object)cacheMode, OptionsSetSymbolLayout.AddView(42348));
                            }
                        }
                        else
                        {
                            modeText = OptionsSetSymbolLayout.AddView(42363);
                        }
                        LoggingHelper modeLogger = SymbolAttributeSymbolLayout.AddView();
                        string modeFormat = OptionsSetSymbolLayout.AddView(42438);
                        object[] modeArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6252));
                        modeArgs[IconSettingsSymbolLayout.AddView(6256)] = modeText;
                        EditorSerializerSymbolLayout.AddView(modeLogger, modeFormat, modeArgs);
                        // The Exchange store's file path is checked the same way as the earlier
                        // paths, and its drive overwrites drive when it passes the check.
                        string ostPath = BitmapSiteSymbolLayout.AddView(exchangeStore);
                        if (!TreeNodeTypeSymbolLayout.AddView(ostPath))
                        {
                            LoggingHelper pathLogger = SymbolAttributeSymbolLayout.AddView();
                            string pathFormat = OptionsSetSymbolLayout.AddView(42553);
                            object[] pathArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6260));
                            pathArgs[IconSettingsSymbolLayout.AddView(6264)] = ostPath;
                            EditorSerializerSymbolLayout.AddView(pathLogger, pathFormat, pathArgs);
                            LoggingHelper detailLogger = SymbolAttributeSymbolLayout.AddView();
                            string detailFormat = OptionsSetSymbolLayout.AddView(42628);
                            object[] detailArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6268));
                            detailArgs[IconSettingsSymbolLayout.AddView(6272)] = ControlServiceSymbolLayout.AddView(ostPath);
                            detailArgs[IconSettingsSymbolLayout.AddView(6276)] = ostPath;
                            EditorSerializerSymbolLayout.AddView(detailLogger, detailFormat, detailArgs);
                            drive = GroupManagerSymbolLayout.AddView(ostPath);
                            if (!TreeNodeTypeSymbolLayout.AddView(drive))
                            {
                                ulong freeBytes = default(ulong), totalBytes = default(ulong), totalFreeBytes = default(ulong);
                                if (DriveLoaderSymbolLayout.AddView(drive, ref freeBytes, ref totalBytes, ref totalFreeBytes) && freeBytes < (ulong)(long)IconSettingsSymbolLayout.AddView(6280))
                                {
                                    string freeSpace = SelectionLayoutSymbolLayout.AddView(TalvaFen.Data.Objects.Extensions.GetValueOfType<long>((object)freeBytes));
                                    LoggingHelper lowLogger = SymbolAttributeSymbolLayout.AddView();
                                    string lowFormat = OptionsSetSymbolLayout.AddView(42130);
                                    object[] lowArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6284));
                                    lowArgs[IconSettingsSymbolLayout.AddView(6288)] = drive;
                                    MenuItemDesignerSymbolLayout.AddView(lowLogger, lowFormat, lowArgs);
                                    isLow = IconSettingsSymbolLayout.AddView(6292) != 0;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                // The elapsed-time log is written only when store is non-null. A null store skips
                // all probes and returns the initial isLow with an empty drive.
                int endTicks = CommandTableSymbolLayout.AddView();
                MemoryLayoutSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), startTicks, endTicks, OptionsSetSymbolLayout.AddView(42661), SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6296)));
            }
            return isLow;
        }


        /// <summary>
        /// Runs the low-space check on every store in cg and collects each low drive once. If any
        /// were found, it builds a message from a resource format and the drive list and returns
        /// one fixed bool; otherwise message stays empty and the other bool is returned.
        /// </summary>
        public bool CheckLowDiskSpace(out string message)
        {
            string drive;
            List<string> drives = BitmapStackSymbolLayout.AddView();
            message = string.Empty;
            // The Dictionary enumerator is a struct, so it is passed by ref to each helper.
            // Advancing a copy would leave this one unchanged and the loop would never finish.
            Dictionary<string, RDOStore>.Enumerator enumerator = ProjectHelperSymbolLayout.AddView(cg);
            try
            {
                while (AssemblyLoaderSymbolLayout.AddView(ref enumerator))
                {
                    KeyValuePair<string, RDOStore> entry = EmulatorTreeSymbolLayout.AddView(ref enumerator);
                    // An exception from a single store is swallowed here, so the loop still checks
                    // the remaining stores.
                    try
                    {
                        RDOStore store = ConfigStackSymbolLayout.AddView(ref entry);
                        if (this.IsStoreDriveLowOnSpace(store, out drive))
                        {
                            if (!TreeNodeTypeSymbolLayout.AddView(drive))
                            {
                                // The drive is normalized before the duplicate check, so two
                                // stores on the same drive add a single entry to drives.
                                drive = MenuEventArgsSymbolLayout.AddView(drive);
                                if (!AssistantScopeSymbolLayout.AddView(drives, drive))
                                {
                                    FormServiceSymbolLayout.AddView(drives, drive);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            finally
            {
                // Disposed in finally so the enumerator is released even if an exception escapes
                // the loop.
                enumerator.Dispose();
            }
            if (!TalvaFen.Data.Objects.Extensions.IsNullOrEmpty<string>(drives))
            {
                message = MethodStreamSymbolLayout.AddView(OptionsSetSymbolLayout.AddView(26661), drives);
                return IconSettingsSymbolLayout.AddView(6300) != 0;
            }
            return IconSettingsSymbolLayout.AddView(6304) != 0;
        }

        /// <summary>
        /// Turns the nickname entries from this.AddView into PersonInfoRecord values. An existing
        /// record found by address is reused, and a new record is built from name and address when
        /// none is found. On an exception it returns whatever was collected before the failure.
        /// </summary>
        public List<PersonInfoRecord> GetNickNames()
        {
            int startTicks = CommandTableSymbolLayout.AddView();
            List<PersonInfoRecord> persons = PcitureManagerSymbolLayout.AddView();
            try
            {
                RDONicknames nicknames = DriveSetSymbolLayout.AddView(this.AddView, Type.Missing);
                // The loop runs while index <= count, so the last entry read is the one at
                // position count, using the start and step from IconSettingsSymbolLayout.
                for (int count = PartitionStackSymbolLayout.AddView(nicknames), index = IconSettingsSymbolLayout.AddView(6308); index <= count; index += IconSettingsSymbolLayout.AddView(6312))
                {
                    RDONickName nickname = IconServiceSymbolLayout.AddView(nicknames, index);
                    string address = AssistantResolverSymbolLayout.AddView(nickname);
                    string name = AssistantFactorySymbolLayout.AddView(nickname);
                    // Entries whose address fails this check are skipped and added to nothing, but
                    // they are still released below.
                    if (!TreeNodeTypeSymbolLayout.AddView(address))
                    {
                        // The lookup by address means the same person can appear in the list once
                        // for each matching nickname, because no duplicate check is done on
                        // persons.
                        PersonInfoRecord person = SolutionInfoSymbolLayout.AddView(MemorySymbolLayout.AddView(), address);
                        if ((object)person == null)
                        {
                            person = DiskLayoutSymbolLayout.AddView();
                            ConnectionManagerSymbolLayout.AddView(person, name);
                            QueueTypeSymbolLayout.AddView(person, address);
                        }
                        ControlInfoSymbolLayout.AddView(persons, person);
                    }
                    SymbolDesignerSymbolLayout.AddView(nickname);
                }
                SymbolDesignerSymbolLayout.AddView(nicknames);
            }
            catch (Exception ex)
            {
                BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(42696), ex);
            }
            finally
            {
                // The timing log is written in finally, so it appears even when reading the
                // nicknames failed.
                int endTicks = CommandTableSymbolLayout.AddView();
                MemoryLayoutSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), startTicks, endTicks, OptionsSetSymbolLayout.AddView(42721), SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6316)));
            }
            return persons;
        }

        #endregion
    }
}
