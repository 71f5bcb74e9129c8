/*
 * Reads sender or recipient names and addresses from Redemption mail items, counts items across
 * the stores held in `cg`, reads a timestamp out of a file's header bytes, and copies
 * `ContactItem` values into Redemption contact items. Mail lookups try the parsing overload of
 * `AddView` first and fall back to Redemption recipient and sender objects. `ex` walks each store,
 * either summing matching subfolders found by the recursive folder `AddView` or counting one
 * default folder. Contact writes go through `AddView(ContactItem)`, which finds or creates target
 * items and hands each one to the private field-copying `AddView(contact, ref item)`. Dynamic call
 * sites are built lazily into static fields of `PackageSiteSymbolLayout` and
 * `PcitureAttributeSymbolLayout`, then reused on later calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;

namespace TalvaFen.Teleporter
{
    internal sealed partial class RegistryContextSymbolLayout : ILiveOutlook, IDisposable
    {
        /// <summary>
        /// Fills `displayName` and `address` for one mail. `useRecipient` selects the recipient
        /// side over the sender side, and whether the parsing overload succeeded decides whether
        /// parsed entries or live Redemption objects are read. The method always ends with a
        /// summary log entry, whatever branch ran.
        /// </summary>
        internal void AddView(Interop.Redemption.RDOMail mail, out string displayName, out string address, bool useRecipient)
        {
            // Both outputs start empty, so a branch that finds nothing (no recipients, a null
            // recipient, all collections empty) returns empty strings.
            address = string.Empty;
            displayName = string.Empty;
            // `mailInfo` is computed once up front; only the fallback branch's two warning logs
            // and nothing else read it.
            string mailInfo = ShowIcon(mail);
            // The parsing overload supplies one sender entry and three entry collections. The
            // `parsed` flag decides the whole branch and is also reported in the final log.
            bool parsed = AddView(mail, out var senderEntry, out var firstEntries, out var secondEntries, out var thirdEntries, out var headerValue);
            if (parsed)
            {
                if (useRecipient)
                {
                    // The three collections are tried strictly in order, and the first non-empty
                    // one wins. Each yields a name and an address through two lookups with
                    // different keys. If all three are empty, the outputs stay empty even though
                    // `parsed` is true; the recipient objects are not consulted in that case.
                    KeyValuePair<string, string> entry;
                    if (!firstEntries.IsNullOrEmpty())
                    {
                        entry = ClientQueueSymbolLayout.AddView(firstEntries, IconSettingsSymbolLayout.AddView(5128));
                        displayName = SelectionSettingsSymbolLayout.AddView(ref entry);
                        entry = ClientQueueSymbolLayout.AddView(firstEntries, IconSettingsSymbolLayout.AddView(5132));
                        address = MenuItemCollectionSymbolLayout.AddView(ref entry);
                    }
                    else if (!secondEntries.IsNullOrEmpty())
                    {
                        entry = ClientQueueSymbolLayout.AddView(secondEntries, IconSettingsSymbolLayout.AddView(5136));
                        displayName = SelectionSettingsSymbolLayout.AddView(ref entry);
                        entry = ClientQueueSymbolLayout.AddView(secondEntries, IconSettingsSymbolLayout.AddView(5140));
                        address = MenuItemCollectionSymbolLayout.AddView(ref entry);
                    }
                    else if (!thirdEntries.IsNullOrEmpty())
                    {
                        entry = ClientQueueSymbolLayout.AddView(thirdEntries, IconSettingsSymbolLayout.AddView(5144));
                        displayName = SelectionSettingsSymbolLayout.AddView(ref entry);
                        entry = ClientQueueSymbolLayout.AddView(thirdEntries, IconSettingsSymbolLayout.AddView(5148));
                        address = MenuItemCollectionSymbolLayout.AddView(ref entry);
                    }
                }
                else
                {
                    // On the sender side of a successful parse, both values come from the single
                    // `senderEntry`, read by reference.
                    address = MenuItemCollectionSymbolLayout.AddView(ref senderEntry);
                    displayName = SelectionSettingsSymbolLayout.AddView(ref senderEntry);
                }
            }
            else
            {
                if (useRecipient)
                {
                    // From here on, `parsed` was false, so values are read from live Redemption
                    // objects.
                    Interop.Redemption.RDORecipients recipients = PageTableSymbolLayout.AddView(mail);
                    int recipientCount = ControlTokenSymbolLayout.AddView(recipients);
                    // When the count is zero, only a log entry with `mailInfo` is written, and
                    // both outputs remain empty.
                    if (recipientCount == 0)
                    {
                        Logging.LoggingHelper log = SymbolAttributeSymbolLayout.AddView();
                        string format = OptionsSetSymbolLayout.AddView(36211);
                        object[] array = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5152));
                        array[IconSettingsSymbolLayout.AddView(5156)] = mailInfo;
                        ContextSerializerSymbolLayout.AddView(log, format, array);
                    }
                    else
                    {
                        // A single recipient is fetched at a fixed position; further recipients
                        // are not looked at. A null result goes to the else branch, which logs the
                        // count.
                        Interop.Redemption.RDORecipient recipient = ConfigScopeSymbolLayout.AddView(recipients, IconSettingsSymbolLayout.AddView(5160));
                        if (recipient != null)
                        {
                            // Each of the three call sites is created only the first time its
                            // static field is null. Later calls reuse the cached site and skip the
                            // binder setup.
                            if (PackageSiteSymbolLayout.reasonDisposed == null)
                            {
                                PackageSiteSymbolLayout.reasonDisposed = SelectionSetSymbolLayout.AddView(ServerTableSymbolLayout.AddView((Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags)IconSettingsSymbolLayout.AddView(5164), FormResolverSymbolLayout.AddView(PackageStackSymbolLayout.AddView()), FormResolverSymbolLayout.AddView(SymbolHelperSymbolLayout.AddView())));
                            }
                            // The name and the two address forms are each read from a recipient
                            // property selected by a `MAPITags` value, then converted to string
                            // through its own cached call site.
                            string recipientName = ProcessHelperSymbolLayout.AddView(PackageSiteSymbolLayout.reasonDisposed.Target, PackageSiteSymbolLayout.reasonDisposed, TemplateTableSymbolLayout.AddView(recipient, (Interop.Redemption.MAPITags)IconSettingsSymbolLayout.AddView(5168)));
                            if (PackageSiteSymbolLayout.logInstance == null)
                            {
                                PackageSiteSymbolLayout.logInstance = SelectionSetSymbolLayout.AddView(ServerTableSymbolLayout.AddView((Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags)IconSettingsSymbolLayout.AddView(5172), FormResolverSymbolLayout.AddView(PackageStackSymbolLayout.AddView()), FormResolverSymbolLayout.AddView(SymbolHelperSymbolLayout.AddView())));
                            }
                            string smtpAddress = ProcessHelperSymbolLayout.AddView(PackageSiteSymbolLayout.logInstance.Target, PackageSiteSymbolLayout.logInstance, TemplateTableSymbolLayout.AddView(recipient, (Interop.Redemption.MAPITags)IconSettingsSymbolLayout.AddView(5176)));
                            if (PackageSiteSymbolLayout.previousKeywords == null)
                            {
                                PackageSiteSymbolLayout.previousKeywords = SelectionSetSymbolLayout.AddView(ServerTableSymbolLayout.AddView((Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags)IconSettingsSymbolLayout.AddView(5180), FormResolverSymbolLayout.AddView(PackageStackSymbolLayout.AddView()), FormResolverSymbolLayout.AddView(SymbolHelperSymbolLayout.AddView())));
                            }
                            string recipientAddress = ProcessHelperSymbolLayout.AddView(PackageSiteSymbolLayout.previousKeywords.Target, PackageSiteSymbolLayout.previousKeywords, TemplateTableSymbolLayout.AddView(recipient, (Interop.Redemption.MAPITags)IconSettingsSymbolLayout.AddView(5184)));
                            Logging.LoggingHelper log2 = SymbolAttributeSymbolLayout.AddView();
                            string format2 = OptionsSetSymbolLayout.AddView(36359);
                            object[] array2 = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5188));
                            array2[IconSettingsSymbolLayout.AddView(5192)] = recipientName;
                            array2[IconSettingsSymbolLayout.AddView(5196)] = smtpAddress;
                            array2[IconSettingsSymbolLayout.AddView(5200)] = recipientAddress;
                            EditorSerializerSymbolLayout.AddView(log2, format2, array2);
                            // `smtpAddress` replaces `recipientAddress` only when
                            // `recipientAddress` passes this comparison against a stored string
                            // and `smtpAddress` also passes the `QueueContextSymbolLayout` check.
                            // In every other case the recipient's own address is kept.
                            if (ReferenceSiteSymbolLayout.AddView(recipientAddress, OptionsSetSymbolLayout.AddView(26361), (StringComparison)IconSettingsSymbolLayout.AddView(5204)))
                            {
                                Logging.LoggingHelper log3 = SymbolAttributeSymbolLayout.AddView();
                                string format3 = OptionsSetSymbolLayout.AddView(36424);
                                object[] array3 = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5208));
                                array3[IconSettingsSymbolLayout.AddView(5212)] = recipientAddress;
                                array3[IconSettingsSymbolLayout.AddView(5216)] = smtpAddress;
                                EditorSerializerSymbolLayout.AddView(log3, format3, array3);
                                if (QueueContextSymbolLayout.AddView(smtpAddress))
                                {
                                    recipientAddress = smtpAddress;
                                }
                            }
                            // The values are copied into the outputs before `recipient` is handed
                            // to `SymbolDesignerSymbolLayout`, so nothing touches the recipient
                            // after that call.
                            address = recipientAddress;
                            displayName = recipientName;
                            SymbolDesignerSymbolLayout.AddView(recipient);
                        }
                        else
                        {
                            Logging.LoggingHelper log4 = SymbolAttributeSymbolLayout.AddView();
                            string format4 = OptionsSetSymbolLayout.AddView(36547);
                            object[] array4 = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5220));
                            array4[IconSettingsSymbolLayout.AddView(5224)] = recipientCount;
                            EditorSettingsSymbolLayout.AddView(log4, format4, array4);
                        }
                        // `recipients` is passed to `SymbolDesignerSymbolLayout` after both the
                        // found and not-found recipient cases, but not when the count was zero.
                        SymbolDesignerSymbolLayout.AddView(recipients);
                    }
                }
                else
                {
                    // On the sender side, the key derived from `mail` and its address entry are
                    // passed to a method on the object from `get_AddView`. That method fills both
                    // outputs by reference.
                    string senderKey = AddView(ref mail);
                    Interop.Redemption.RDOAddressEntry addressEntry = BitmapLayoutSymbolLayout.AddView(mail);
                    get_AddView().AddView(addressEntry, senderKey, ref displayName, ref address);
                }
                // This check runs on `address` only after the fallback branches. A failed parse
                // that still leaves `address` in this state is logged with `mailInfo`.
                if (ProjectStreamSymbolLayout.AddView(address))
                {
                    Logging.LoggingHelper log5 = SymbolAttributeSymbolLayout.AddView();
                    string format5 = OptionsSetSymbolLayout.AddView(36691);
                    object[] array5 = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5228));
                    array5[IconSettingsSymbolLayout.AddView(5232)] = mailInfo;
                    MenuItemDesignerSymbolLayout.AddView(log5, format5, array5);
                }
            }
            // The summary log records which path ran (one of two strings chosen by `parsed`), the
            // `useRecipient` flag, the name, and the address after passing it through
            // `XmlFileEditorSymbolLayout`.
            Logging.LoggingHelper log6 = SymbolAttributeSymbolLayout.AddView();
            string format6 = OptionsSetSymbolLayout.AddView(36887);
            object[] array6 = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5236));
            array6[IconSettingsSymbolLayout.AddView(5240)] = parsed ? OptionsSetSymbolLayout.AddView(37094) : OptionsSetSymbolLayout.AddView(37061);
            array6[IconSettingsSymbolLayout.AddView(5244)] = useRecipient;
            array6[IconSettingsSymbolLayout.AddView(5248)] = displayName;
            array6[IconSettingsSymbolLayout.AddView(5252)] = XmlFileEditorSymbolLayout.AddView(address);
            EditorSerializerSymbolLayout.AddView(log6, format6, array6);
        }

        public bool IsSentFolder(string entryID)
        {
            // Answers from the `cf` field together with the given entry ID; no Redemption object
            // is opened here.
            return BuilderListSymbolLayout.AddView(cf, entryID);
        }

        /// <summary>
        /// Returns a running item total across every store in `cg`. Any exception escaping the loop
        /// is swallowed by the outer catch. The caller then gets whatever total had built up before
        /// the failure, with no sign that counting stopped early.
        /// </summary>
        public int ex()
        {
            int total = IconSettingsSymbolLayout.AddView(5256);
            int startTicks = CommandTableSymbolLayout.AddView();
            try
            {
                // `cg` maps a string key to an `RDOStore`; the key is only used in skip and kind
                // logs.
                Dictionary<string, Interop.Redemption.RDOStore>.Enumerator enumerator = ProjectHelperSymbolLayout.AddView(cg);
                try
                {
                    while (AssemblyLoaderSymbolLayout.AddView(ref enumerator))
                    {
                        KeyValuePair<string, Interop.Redemption.RDOStore> storeEntry = EmulatorTreeSymbolLayout.AddView(ref enumerator);
                        // These three locals are declared per iteration, so the finally block
                        // below only sees the current store's folder and items.
                        Interop.Redemption.RDOStore store = ComponentListSymbolLayout.reasonDisposed;
                        Interop.Redemption.RDOFolder folder = DiskAttributeSymbolLayout.reasonDisposed;
                        Interop.Redemption.RDOItems items = ResourceDictionarySymbolLayout.reasonDisposed;
                        try
                        {
                            store = ConfigStackSymbolLayout.AddView(ref storeEntry);
                            Interop.Redemption.TxStoreKind storeKind = MenuItemAttributeSymbolLayout.AddView(store);
                            // Three kinds taken from constants, plus kind 0, are logged and
                            // skipped. `continue` inside the try still runs the finally block,
                            // which finds `items` and `folder` untouched.
                            if ((int)storeKind == IconSettingsSymbolLayout.AddView(5260) || (int)storeKind == IconSettingsSymbolLayout.AddView(5264) || (int)storeKind == 0 || (int)storeKind == IconSettingsSymbolLayout.AddView(5268))
                            {
                                TalvaFen.Logging.LoggingHelper skipLog = SymbolAttributeSymbolLayout.AddView();
                                string skipFormat = OptionsSetSymbolLayout.AddView(37117);
                                object[] skipArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5272));
                                skipArgs[IconSettingsSymbolLayout.AddView(5276)] = (int)storeKind;
                                skipArgs[IconSettingsSymbolLayout.AddView(5280)] = WindowQueueSymbolLayout.AddView(ref storeEntry);
                                EditorSerializerSymbolLayout.AddView(skipLog, skipFormat, skipArgs);
                                continue;
                            }
                            // The kind checked here depends on the `PaneScopeSymbolLayout` result.
                            // When that check fails, this kind is skipped like the ones above.
                            // When it passes, the else-if kind is only logged and still goes on to
                            // be counted.
                            if (!PaneScopeSymbolLayout.AddView(SymbolTypeSymbolLayout.AddView()))
                            {
                                if ((int)storeKind == IconSettingsSymbolLayout.AddView(5284))
                                {
                                    TalvaFen.Logging.LoggingHelper log = SymbolAttributeSymbolLayout.AddView();
                                    string format = OptionsSetSymbolLayout.AddView(37247);
                                    object[] arg = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5288));
                                    arg[IconSettingsSymbolLayout.AddView(5292)] = (int)storeKind;
                                    arg[IconSettingsSymbolLayout.AddView(5296)] = WindowQueueSymbolLayout.AddView(ref storeEntry);
                                    EditorSerializerSymbolLayout.AddView(log, format, arg);
                                    continue;
                                }
                            }
                            else if ((int)storeKind == IconSettingsSymbolLayout.AddView(5300))
                            {
                                TalvaFen.Logging.LoggingHelper kindLog = SymbolAttributeSymbolLayout.AddView();
                                string kindFormat = OptionsSetSymbolLayout.AddView(37407);
                                object[] kindArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5304));
                                kindArgs[IconSettingsSymbolLayout.AddView(5308)] = (int)storeKind;
                                kindArgs[IconSettingsSymbolLayout.AddView(5312)] = WindowQueueSymbolLayout.AddView(ref storeEntry);
                                EditorSerializerSymbolLayout.AddView(kindLog, kindFormat, kindArgs);
                            }
                            // For this one kind, every subfolder under the starting folder whose
                            // item type equals the constant is collected by entry ID first. Each
                            // collected folder is then reopened by ID and its item count added to
                            // the total.
                            if ((int)storeKind == IconSettingsSymbolLayout.AddView(5316))
                            {
                                List<string> entryIDs = BitmapStackSymbolLayout.AddView();
                                string storeID = TemplateEditorSymbolLayout.AddView(store);
                                AddView(IconHelperSymbolLayout.AddView(store), IconSettingsSymbolLayout.AddView(5320), ref entryIDs);
                                List<string>.Enumerator idEnumerator = DiskQueueSymbolLayout.AddView(entryIDs);
                                try
                                {
                                    while (MethodAttributeSymbolLayout.AddView(ref idEnumerator))
                                    {
                                        string current = DiskStreamSymbolLayout.AddView(ref idEnumerator);
                                        // A null folder for an ID is passed over silently and adds
                                        // nothing to the total.
                                        folder = AddView(current, storeID, Type.Missing);
                                        if (folder != null)
                                        {
                                            items = FunctionOptionsSymbolLayout.AddView(folder);
                                            int itemCount = ActionQueueSymbolLayout.AddView(items);
                                            total += itemCount;
                                            // `items` and `folder` are released and set to null
                                            // inside the loop, so the finally block does not
                                            // release the same object a second time.
                                            SymbolDesignerSymbolLayout.AddView(items);
                                            items = null;
                                            SymbolDesignerSymbolLayout.AddView(folder);
                                            folder = null;
                                        }
                                    }
                                }
                                finally
                                {
                                    idEnumerator.Dispose();
                                }
                            }
                            else
                            {
                                // Every other store contributes the count of one default folder.
                                // Any failure opening or counting it sets the count to a constant
                                // instead of aborting the whole walk.
                                Interop.Redemption.rdoDefaultFolders defaultFolder = (Interop.Redemption.rdoDefaultFolders)IconSettingsSymbolLayout.AddView(5324);
                                int folderCount = IconSettingsSymbolLayout.AddView(5328);
                                try
                                {
                                    folder = DirectoryCollectionSymbolLayout.AddView(store, defaultFolder);
                                    items = FunctionOptionsSymbolLayout.AddView(folder);
                                    folderCount = ActionQueueSymbolLayout.AddView(items);
                                }
                                catch
                                {
                                    folderCount = IconSettingsSymbolLayout.AddView(5332);
                                }
                                total += folderCount;
                            }
                        }
                        finally
                        {
                            // Releases only what is still held: objects left from the
                            // default-folder path, or from an exception thrown partway through the
                            // subfolder loop.
                            if (items != null)
                            {
                                SymbolDesignerSymbolLayout.AddView(items);
                            }
                            if (folder != null)
                            {
                                SymbolDesignerSymbolLayout.AddView(folder);
                            }
                        }
                    }
                }
                finally
                {
                    // The dictionary enumerator is disposed even when the loop throws, before the
                    // outer catch swallows the exception.
                    enumerator.Dispose();
                }
            }
            catch (Exception)
            {
            }
            return total;
        }

        public IEnumerator<OutlookContact> GetOutlookContacts()
        {
            // The returned enumerator keeps this instance in `dw`, so it reads contacts through
            // this object's state whenever the caller advances it.
            return new RegistryInvokerSymbolLayout(IconSettingsSymbolLayout.AddView(5336)){
                dw = this
            };
        }

        /// <summary>
        /// Walks the folder tree depth-first, appending to `entryIDs` the `fl` value of each folder
        /// whose item type equals `itemType`.
        /// </summary>
        private void AddView(Interop.Redemption.RDOFolder parentFolder, int itemType, ref List<string> entryIDs)
        {
            Interop.Redemption.RDOFolders subFolders = FormScopeSymbolLayout.AddView(parentFolder);
            if (subFolders != null)
            {
                int count = PcitureTypeSymbolLayout.AddView(subFolders);
                // The upper bound is inclusive, matching the 1-based indexing of Redemption
                // collections.
                for (int i = IconSettingsSymbolLayout.AddView(5340); i <= count; i += IconSettingsSymbolLayout.AddView(5344))
                {
                    try
                    {
                        Interop.Redemption.RDOFolder subFolder = DeviceInfoSymbolLayout.AddView(subFolders, i);
                        if (subFolder != null)
                        {
                            // Recursion happens whether or not the folder matched, so a matching
                            // folder nested under a non-matching parent is still found.
                            if (MenuServiceSymbolLayout.AddView(subFolder) == itemType)
                            {
                                FormServiceSymbolLayout.AddView(entryIDs, fl(subFolder));
                            }
                            // An exception for one subfolder is swallowed, which skips that
                            // subfolder and its whole subtree; the loop moves on to the next
                            // index.
                            AddView(subFolder, itemType, ref entryIDs);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Reads the start of a file into a fixed-size buffer and treats one 32-bit value as the
        /// position of a second one, which holds a count of seconds. It adds those seconds to a
        /// fixed base date, applies a UTC offset, logs the result and returns it. For example, if
        /// the first read returns 128, the seconds are read at 128 plus the second constant.
        /// </summary>
        internal DateTime ey()
        {
            int startTicks = CommandTableSymbolLayout.AddView();
            string filePath = MenuSettingsSymbolLayout.AddView(FormInvokerSymbolLayout.AddView());
            byte[] buffer = GroupTypeSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5348));
            Stream stream = ComponentCollectionSymbolLayout.reasonDisposed;
            try
            {
                // The stream is opened with a mode and access taken from constants, and filled by
                // a single read into the buffer.
                stream = MenuContextSymbolLayout.AddView(filePath, (FileMode)IconSettingsSymbolLayout.AddView(5352), (FileAccess)IconSettingsSymbolLayout.AddView(5356));
                int bytesRead = ActionDictionarySymbolLayout.AddView(stream, buffer, IconSettingsSymbolLayout.AddView(5360), IconSettingsSymbolLayout.AddView(5364));
            }
            finally
            {
                // The stream is closed in the finally block, so an open or read failure still
                // releases the file before the exception propagates.
                if (stream != null)
                {
                    DockingPaneServiceSymbolLayout.AddView(stream);
                }
            }
            int headerOffset = ActivatorSetSymbolLayout.AddView(buffer, IconSettingsSymbolLayout.AddView(5368));
            int seconds = ActivatorSetSymbolLayout.AddView(buffer, headerOffset + IconSettingsSymbolLayout.AddView(5372));
            DateTime buildTime = DateTime.MinValue;
            // The base date is built from six constant parts, presumably year through second, in
            // place over `buildTime`.
            PcitureFactorySymbolLayout.AddView(ref buildTime, IconSettingsSymbolLayout.AddView(5376), IconSettingsSymbolLayout.AddView(5380), IconSettingsSymbolLayout.AddView(5384), IconSettingsSymbolLayout.AddView(5388), IconSettingsSymbolLayout.AddView(5392), IconSettingsSymbolLayout.AddView(5396));
            buildTime = DiskTypeSymbolLayout.AddView(ref buildTime, seconds);
            // The offset is computed for `buildTime` itself, so the offset in force at that date
            // applies, not the current one.
            TimeSpan utcOffset = ToolboxManagerSymbolLayout.AddView(DeploymentOptionsSymbolLayout.AddView(), buildTime);
            buildTime = DomainAttributeSymbolLayout.AddView(ref buildTime, StoreLoaderSymbolLayout.AddView(ref utcOffset));
            Logging.LoggingHelper log = SymbolAttributeSymbolLayout.AddView();
            string format = OptionsSetSymbolLayout.AddView(37575);
            object[] array = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5400));
            array[IconSettingsSymbolLayout.AddView(5404)] = filePath;
            object[] logArgs = array;
            int dateIndex = IconSettingsSymbolLayout.AddView(5408);
            CultureInfo culture = DatabaseListSymbolLayout.AddView();
            string dateFormat = OptionsSetSymbolLayout.AddView(37731);
            object[] dateArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5412));
            dateArgs[IconSettingsSymbolLayout.AddView(5416)] = buildTime;
            // The date is formatted with a culture and a format string before logging; `buildTime`
            // itself is returned unformatted.
            logArgs[dateIndex] = AddinResolverSymbolLayout.AddView(culture, dateFormat, dateArgs);
            EditorSerializerSymbolLayout.AddView(log, format, array);
            int endTicks = CommandTableSymbolLayout.AddView();
            return buildTime;
        }

        internal Interop.Redemption.RDOSession fg()
        {
            // Exposes the same `RDOSession` object that the other members reach through
            // `get_AddView`.
            return get_AddView();
        }

        /// <summary>
        /// Writes one contact into Redemption. A null contact or a key that fails the check returns
        /// early. When no item matches the key, a new item is created in the contacts folder.
        /// Otherwise every matching item is updated. Each exit returns the nonzero test of its own
        /// constant.
        /// </summary>
        internal bool AddView(ContactItem contact)
        {
            if (contact == null)
            {
                return IconSettingsSymbolLayout.AddView(5420) != 0;
            }
            if (ProjectStreamSymbolLayout.AddView(WindowSiteSymbolLayout.AddView(contact)))
            {
                return IconSettingsSymbolLayout.AddView(5424) != 0;
            }
            List<Interop.Redemption.RDOContactItem> contactItems = AddView(WindowSiteSymbolLayout.AddView(contact));
            Interop.Redemption.RDOContactItem contactItem;
            if (contactItems == null || RegistryTypeSymbolLayout.AddView(contactItems) == 0)
            {
                // The contacts folder is reached through a chain of calls starting from the
                // session.
                Interop.Redemption.RDOFolder contactsFolder = PluginSerializerSymbolLayout.AddView(DiskManagerSymbolLayout.AddView(NetworkAttributeSymbolLayout.AddView(get_AddView())));
                Interop.Redemption.RDOMail mailItem = ControlSymbolLayout.AddView(FunctionOptionsSymbolLayout.AddView(contactsFolder), OptionsSetSymbolLayout.AddView(37794));
                contactItem = FormAttributeSymbolLayout.AddView(mailItem);
                // The new item gets the same key value that the lookup used before its fields are
                // filled.
                AssistantStackSymbolLayout.AddView(contactItem, WindowSiteSymbolLayout.AddView(contact));
                AddView(contact, ref contactItem);
                // Each item, new or existing, goes through `StubConverterSymbolLayout` after
                // filling and through `SymbolDesignerSymbolLayout` after that. The contacts folder
                // follows the same release step.
                StubConverterSymbolLayout.AddView(contactItem);
                SymbolDesignerSymbolLayout.AddView(contactItem);
                SymbolDesignerSymbolLayout.AddView(contactsFolder);
                return IconSettingsSymbolLayout.AddView(5428) != 0;
            }
            int index = IconSettingsSymbolLayout.AddView(5432);
            // The count is re-read on every pass. Each item is filled, handed on and released in
            // turn, and the list itself goes to `FormTokenSymbolLayout` after the loop.
            while (index < RegistryTypeSymbolLayout.AddView(contactItems))
            {
                contactItem = PaneListSymbolLayout.AddView(contactItems, index);
                AddView(contact, ref contactItem);
                StubConverterSymbolLayout.AddView(contactItem);
                SymbolDesignerSymbolLayout.AddView(contactItem);
                index += IconSettingsSymbolLayout.AddView(5436);
            }
            FormTokenSymbolLayout.AddView(contactItems);
            return IconSettingsSymbolLayout.AddView(5440) != 0;
        }

        /// <summary>
        /// Copies fields from `contact` into `item`. Most blocks write a field only when
        /// `ProjectStreamSymbolLayout`'s check holds for the item's current value. They then try
        /// contact sources in order, moving to the next while the check still holds for the
        /// candidate, and write only a candidate that fails it. Existing item values are therefore
        /// kept, except for the name parts and the body.
        /// </summary>
        private void AddView(ContactItem contact, ref Interop.Redemption.RDOContactItem item)
        {
            // This field is written whatever the item holds, as long as the contact value fails
            // the first check and passes the second.
            if (!ProjectStreamSymbolLayout.AddView(MenuFactorySymbolLayout.AddView(contact)) && MenuItemEventArgsSymbolLayout.AddView(MenuFactorySymbolLayout.AddView(contact)))
            {
                DeploymentSettingsSymbolLayout.AddView(item, MenuFactorySymbolLayout.AddView(contact));
            }
            if (ProjectStreamSymbolLayout.AddView(OutlineOptionsSymbolLayout.AddView(item)))
            {
                // When the item-side check holds, this value is written straight from the contact,
                // with no check on the contact side.
                MenuSerializerSymbolLayout.AddView(item, DialogSettingsSymbolLayout.AddView(contact));
            }
            string[] nameParts;
            if (ProjectStreamSymbolLayout.AddView(BookmarkEditorSymbolLayout.AddView(item)))
            {
                // The display value falls back through three contact sources. Two of them are also
                // the fallbacks used for the title.
                string displayValue = NetworkSetSymbolLayout.AddView(contact);
                if (ProjectStreamSymbolLayout.AddView(displayValue))
                {
                    displayValue = PartitionConverterSymbolLayout.AddView(contact);
                }
                if (ProjectStreamSymbolLayout.AddView(displayValue))
                {
                    displayValue = DeploymentConverterSymbolLayout.AddView(contact);
                }
                if (!ProjectStreamSymbolLayout.AddView(displayValue))
                {
                    ComponentSettingsSymbolLayout.AddView(item, displayValue);
                }
            }
            // The site in `ec` takes one object and returns bool, as its `CallSite` type shows. It
            // is built once and cached in a static field.
            if (PcitureAttributeSymbolLayout.ec == null)
            {
                int binderFlags = IconSettingsSymbolLayout.AddView(5444);
                int expressionType = IconSettingsSymbolLayout.AddView(5448);
                Type context = FormResolverSymbolLayout.AddView(SymbolHelperSymbolLayout.AddView());
                Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[] arguments = NodeTableSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5452));
                arguments[IconSettingsSymbolLayout.AddView(5456)] = ConditionStackSymbolLayout.AddView((Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags)IconSettingsSymbolLayout.AddView(5460), SymbolConverterSymbolLayout.reasonDisposed);
                PcitureAttributeSymbolLayout.ec = OutlineQueueSymbolLayout.AddView(NodeTokenSymbolLayout.AddView((Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags)binderFlags, (System.Linq.Expressions.ExpressionType)expressionType, context, arguments));
            }
            Func<System.Runtime.CompilerServices.CallSite, object, bool> target = PcitureAttributeSymbolLayout.ec.Target;
            System.Runtime.CompilerServices.CallSite<Func<System.Runtime.CompilerServices.CallSite, object, bool>> site = PcitureAttributeSymbolLayout.ec;
            // The second cached site is built from a member name, null type arguments and two
            // argument infos. It is invoked below with a type and the item's MAPI property value,
            // and `ec` turns its result into the bool that gates the email write.
            if (PcitureAttributeSymbolLayout.reasonDisposed == null)
            {
                int memberBinderFlags = IconSettingsSymbolLayout.AddView(5464);
                string memberName = OptionsSetSymbolLayout.AddView(37817);
                Type memberContext = FormResolverSymbolLayout.AddView(SymbolHelperSymbolLayout.AddView());
                Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[] memberArguments = NodeTableSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5468));
                memberArguments[IconSettingsSymbolLayout.AddView(5472)] = ConditionStackSymbolLayout.AddView((Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags)IconSettingsSymbolLayout.AddView(5476), SymbolConverterSymbolLayout.reasonDisposed);
                memberArguments[IconSettingsSymbolLayout.AddView(5480)] = ConditionStackSymbolLayout.AddView((Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags)IconSettingsSymbolLayout.AddView(5484), SymbolConverterSymbolLayout.reasonDisposed);
                PcitureAttributeSymbolLayout.reasonDisposed = ToolbarTableSymbolLayout.AddView(LineConverterSymbolLayout.AddView((Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags)memberBinderFlags, memberName, null, memberContext, memberArguments));
            }
            if (ConnectionInvokerSymbolLayout.AddView(target, site, BitmapSetSymbolLayout.AddView(PcitureAttributeSymbolLayout.reasonDisposed.Target, PcitureAttributeSymbolLayout.reasonDisposed, FormResolverSymbolLayout.AddView(PackageStackSymbolLayout.AddView()), ProjectServiceSymbolLayout.AddView(item, (Interop.Redemption.MAPITags)IconSettingsSymbolLayout.AddView(5488)))))
            {
                // The email value falls back through three contact sources and is written to a
                // MAPI property selected by a constant tag.
                string emailValue = StubQueueSymbolLayout.AddView(contact);
                if (ProjectStreamSymbolLayout.AddView(emailValue))
                {
                    emailValue = PathTableSymbolLayout.AddView(contact);
                }
                if (ProjectStreamSymbolLayout.AddView(emailValue))
                {
                    emailValue = DeploymentConverterSymbolLayout.AddView(contact);
                }
                if (!ProjectStreamSymbolLayout.AddView(emailValue))
                {
                    ImageHelperSymbolLayout.AddView(item, (Interop.Redemption.MAPITags)IconSettingsSymbolLayout.AddView(5492), emailValue);
                }
            }
            if (ProjectStreamSymbolLayout.AddView(MenuStackSymbolLayout.AddView(item)))
            {
                // The phone value has only one fallback source.
                string phoneValue = ViewLoaderSymbolLayout.AddView(contact);
                if (ProjectStreamSymbolLayout.AddView(phoneValue))
                {
                    phoneValue = DockingPaneDictionarySymbolLayout.AddView(contact);
                }
                if (!ProjectStreamSymbolLayout.AddView(phoneValue))
                {
                    MethodEventArgsSymbolLayout.AddView(item, phoneValue);
                }
            }
            // The contact's name is split on `Functions.SpaceToken`, and the parts are written on
            // every call, whatever the item already holds. Part 0 goes to
            // `MethodConverterSymbolLayout`, and the part at the constant index goes to
            // `IconProviderSymbolLayout`. Every other part is combined, through a separator
            // string, with the value `ActionListSymbolLayout` reads, then written back through
            // `IconProviderSymbolLayout`.
            nameParts = DatabaseTableSymbolLayout.AddView(PartitionSymbolLayout.AddView(contact), Functions.SpaceToken, (StringSplitOptions)IconSettingsSymbolLayout.AddView(5496));
            for (int partIndex = IconSettingsSymbolLayout.AddView(5500); partIndex < PartitionDesignerSymbolLayout.AddView(nameParts); partIndex += IconSettingsSymbolLayout.AddView(5508))
            {
                if (partIndex == 0)
                {
                    MethodConverterSymbolLayout.AddView(item, nameParts[partIndex]);
                }
                else if (partIndex == IconSettingsSymbolLayout.AddView(5504))
                {
                    IconProviderSymbolLayout.AddView(item, nameParts[partIndex]);
                }
                else
                {
                    Interop.Redemption.RDOContactItem contactItem = item;
                    IconProviderSymbolLayout.AddView(contactItem, CommandEventArgsSymbolLayout.AddView(ActionListSymbolLayout.AddView(contactItem), OptionsSetSymbolLayout.AddView(3255), nameParts[partIndex]));
                }
            }
            if (ProjectStreamSymbolLayout.AddView(NetworkListSymbolLayout.AddView(item)))
            {
                // The company value has one fallback contact source.
                string companyValue = ActivatorContextSymbolLayout.AddView(contact);
                if (ProjectStreamSymbolLayout.AddView(companyValue))
                {
                    companyValue = WindowSettingsSymbolLayout.AddView(contact);
                }
                if (!ProjectStreamSymbolLayout.AddView(companyValue))
                {
                    IconListSymbolLayout.AddView(item, companyValue);
                }
            }
            if (ProjectStreamSymbolLayout.AddView(TreeNodeContextSymbolLayout.AddView(item)))
            {
                // The title tries its own source first, then the same two fallbacks as the display
                // value.
                string titleValue = TextFileTableSymbolLayout.AddView(contact);
                if (ProjectStreamSymbolLayout.AddView(titleValue))
                {
                    titleValue = PartitionConverterSymbolLayout.AddView(contact);
                }
                if (ProjectStreamSymbolLayout.AddView(titleValue))
                {
                    titleValue = DeploymentConverterSymbolLayout.AddView(contact);
                }
                if (!ProjectStreamSymbolLayout.AddView(titleValue))
                {
                    ProjectTypeSymbolLayout.AddView(item, titleValue);
                }
            }
            if (ProjectStreamSymbolLayout.AddView(ClientHelperSymbolLayout.AddView(item)))
            {
                // Any exception from reading or writing the address is swallowed, so the fields
                // after it are still filled.
                try
                {
                    string addressValue = ToolboxAttributeSymbolLayout.AddView(contact);
                    if (!ProjectStreamSymbolLayout.AddView(addressValue))
                    {
                        FunctionTableSymbolLayout.AddView(item, addressValue);
                    }
                }
                catch (Exception)
                {
                }
            }
            // Both of these fields need the item-side check to hold and the contact value to fail
            // it; no fallback source is tried.
            if (ProjectStreamSymbolLayout.AddView(MemoryStreamSymbolLayout.AddView(item)) && !ProjectStreamSymbolLayout.AddView(PackageResolverSymbolLayout.AddView(contact)))
            {
                ResourceInfoSymbolLayout.AddView(item, PackageResolverSymbolLayout.AddView(contact));
            }
            if (ProjectStreamSymbolLayout.AddView(FunctionEditorSymbolLayout.AddView(item)) && !ProjectStreamSymbolLayout.AddView(PathManagerSymbolLayout.AddView(contact)))
            {
                NodeInvokerSymbolLayout.AddView(item, PathManagerSymbolLayout.AddView(contact));
            }
            // The body is always rewritten, from a `ShowIcon` overload given the item's current
            // body value and the contact's value.
            string bodyValue = ShowIcon(StubEventArgsSymbolLayout.AddView(item), StreamContextSymbolLayout.AddView(contact));
            PathInvokerSymbolLayout.AddView(item, bodyValue);
        }
    }
}
