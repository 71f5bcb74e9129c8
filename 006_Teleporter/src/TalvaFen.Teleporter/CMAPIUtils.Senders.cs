/*
 * Resolves a sender's display name and address for Redemption (RDO) mail items and address
 * entries. It also totals item counts across the stores held in cg, reads a date from the start of
 * a file, and writes ContactItem data into matching or new RDO contact items. The mail overload
 * calls its own address-entry counterpart on Instance when it has to fall back to the item's
 * address entry. Each step reports through the same logging helpers, with the values collected
 * into argument dictionaries. Most constants, property tags and message texts come from lookup
 * helpers keyed by integer ids, so branch conditions are only readable through those helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using Interop.Redemption;

using System.IO;
using TalvaFen.Logging;

namespace TalvaFen.Teleporter
{
    internal sealed partial class CMAPIUtils: ILiveOutlook, IDisposable
    {
        /// <summary>
        /// Fills x and y from properties of the address entry e, with m as a caller-supplied
        /// fallback for y. When e is null it does nothing and both refs keep their values. A
        /// successful branch returns early. The failure log at the end therefore runs only when no
        /// candidate passed its check or an exception was thrown.
        /// </summary>
        internal void LoadAssistant(RDOAddressEntry e, string m, ref string x, ref string y)
        {
            if (e != null)
            {
                try
                {
                    // The comparison result picks the branch. A result of 0 takes the longer path,
                    // which has three candidates for y. Any other result takes the short path with
                    // one candidate. The third argument is a bool formed by testing a looked-up
                    // integer against zero.
                    if (BitmapTreeStoreService.LoadAssistant(NodeAttributeStoreService.LoadAssistant(e), ProcessEventArgsStoreService.LoadAssistant(35884), ServerLayoutStoreService.LoadAssistant(5048) != 0) == 0)
                    {
                        // x is replaced only when the check on x passes or x matches looked-up
                        // resource 26361 under the configured StringComparison. Otherwise the
                        // caller's x is kept. The mail overload below tests a recipient address
                        // against the same resource.
                        if (XmlFileLoaderStoreService.LoadAssistant(x) ||
                            WindowFactoryStoreService.LoadAssistant(x, ProcessEventArgsStoreService.LoadAssistant(26361), (StringComparison)ServerLayoutStoreService.LoadAssistant(5052)))
                        {
                            // The property tag is looked up by id and cast to MAPITags. The
                            // dynamic result is cast to string, so a value that is not a string
                            // throws here and ends in the catch block.
                            x = (string)(dynamic)StubLayoutStoreService.LoadAssistant(e, (MAPITags)ServerLayoutStoreService.LoadAssistant(5060));
                        }

                        // The first candidate for y is read from e itself. When it passes the
                        // check it wins, and both values are logged before returning.
                        var str = (string)(dynamic)StubLayoutStoreService.LoadAssistant(e, (MAPITags)ServerLayoutStoreService.LoadAssistant(5068));
                        if (SymbolInvokerStoreService.LoadAssistant(str))
                        {
                            y = str;
                            var args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5072));
                            args[ServerLayoutStoreService.LoadAssistant(5076)] = x;
                            args[ServerLayoutStoreService.LoadAssistant(5080)] = y;
                            TemplateServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(35889), args);
                            return;
                        }

                        // The second candidate is the caller's m, which is used only when the
                        // property read above failed the check.
                        if (SymbolInvokerStoreService.LoadAssistant(m))
                        {
                            y = m;
                            var args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5084));
                            args[ServerLayoutStoreService.LoadAssistant(5088)] = x;
                            args[ServerLayoutStoreService.LoadAssistant(5092)] = y;
                            TemplateServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(35988), args);
                            return;
                        }

                        // This is the last candidate on this path. A match returns without the
                        // informational log the other two candidates write.
                        var exchangeUser = (string)(dynamic)StubLayoutStoreService.LoadAssistant(e, (MAPITags)ServerLayoutStoreService.LoadAssistant(5100));
                        if (SymbolInvokerStoreService.LoadAssistant(exchangeUser))
                        {
                            y = exchangeUser;
                            return;
                        }
                    }
                    else
                    {
                        // On the short path x is replaced only when its check passes; no resource
                        // comparison is made here.
                        if (XmlFileLoaderStoreService.LoadAssistant(x))
                        {
                            x = (string)(dynamic)StubLayoutStoreService.LoadAssistant(e, (MAPITags)ServerLayoutStoreService.LoadAssistant(5108));
                        }

                        // This is the only candidate for y on this path. If it fails the check, y
                        // is left unchanged and control falls through to the failure log.
                        var addr = (string)(dynamic)StubLayoutStoreService.LoadAssistant(e, (MAPITags)ServerLayoutStoreService.LoadAssistant(5116));
                        if (SymbolInvokerStoreService.LoadAssistant(addr))
                        {
                            y = addr;
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are logged here and execution continues to the failure log below.
                    // A thrown read and a read with no usable value produce the same final report.
                    FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(36091), ex);
                }
                var failArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5120));
                // The failure report records a value derived from e, not the partially filled x or
                // y.
                failArgs[ServerLayoutStoreService.LoadAssistant(5124)] = NodeDesignerStoreService.LoadAssistant(e);
                DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(36138), failArgs);
            }
        }

        /// <summary>
        /// Produces a display name in m and an address in x for mail item e, with y choosing the
        /// source. Both outputs start as empty strings, so every path leaves them assigned. One
        /// summary line is always logged at the end, whatever the outcome.
        /// </summary>
        internal void LoadAssistant(RDOMail e, out string m, out string x, bool y)
        {
            x = string.Empty;
            m = string.Empty;
            // idm is taken from the item before any parsing, because both the no-recipient log and
            // the empty-address log need it.
            var idm = FreeBookmark(e);
            KeyValuePair<string, string> exchangeUser;
            List<KeyValuePair<string, string>> from;
            List<KeyValuePair<string, string>> internetAddress;
            List<KeyValuePair<string, string>> error;
            string @value;
            // The overload fills one pair and three lists of pairs and returns status. When status
            // is false, the method ignores them and falls back to recipients or the address entry.
            var status = this.LoadAssistant(e, out exchangeUser, out from, out internetAddress, out error, out @value);
            if (status)
            {
                if (y)
                {
                    // With y set, the lists are tried in a fixed order: from, then
                    // internetAddress, then error. The first non-empty list supplies both values.
                    // If all three are empty, m and x stay empty even though status was true.
                    if (!from.IsNullOrEmpty())
                    {
                        // A pair is chosen from the list by a looked-up key. m comes from one
                        // accessor and x from another, and each accessor receives a separately
                        // chosen pair.
                        var pair = LineSettingsStoreService.LoadAssistant(from, ServerLayoutStoreService.LoadAssistant(5128));
                        m = PaneTableStoreService.LoadAssistant(ref pair);
                        pair = LineSettingsStoreService.LoadAssistant(from, ServerLayoutStoreService.LoadAssistant(5132));
                        x = FileDesignerStoreService.LoadAssistant(ref pair);
                    }
                    else if (!internetAddress.IsNullOrEmpty())
                    {
                        var pair = LineSettingsStoreService.LoadAssistant(internetAddress, ServerLayoutStoreService.LoadAssistant(5136));
                        m = PaneTableStoreService.LoadAssistant(ref pair);
                        pair = LineSettingsStoreService.LoadAssistant(internetAddress, ServerLayoutStoreService.LoadAssistant(5140));
                        x = FileDesignerStoreService.LoadAssistant(ref pair);
                    }
                    else if (!error.IsNullOrEmpty())
                    {
                        var pair = LineSettingsStoreService.LoadAssistant(error, ServerLayoutStoreService.LoadAssistant(5144));
                        m = PaneTableStoreService.LoadAssistant(ref pair);
                        pair = LineSettingsStoreService.LoadAssistant(error, ServerLayoutStoreService.LoadAssistant(5148));
                        x = FileDesignerStoreService.LoadAssistant(ref pair);
                    }
                }
                else
                {
                    // With y clear, exchangeUser supplies both values: x from one accessor and m
                    // from the other.
                    x = FileDesignerStoreService.LoadAssistant(ref exchangeUser);
                    m = PaneTableStoreService.LoadAssistant(ref exchangeUser);
                }
            }
            else
            {
                // Fallback when parsing failed. With y set, the item's recipient collection is
                // used; otherwise the address entry is used.
                if (y)
                {
                    RDORecipients recipients = TemplateTypeStoreService.LoadAssistant(e);
                    int count = RegistryStreamStoreService.LoadAssistant(recipients);
                    // An item with no recipients is only logged with idm. m and x stay empty, and
                    // the empty-address log below also fires.
                    if (count == 0)
                    {
                        var args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5152));
                        args[ServerLayoutStoreService.LoadAssistant(5156)] = idm;
                        TemplateServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(36211), args);
                    }
                    else
                    {
                        // One recipient is taken at a looked-up index. A null result is logged
                        // with the recipient count, and m and x are left empty.
                        var recipient = CommandManagerStoreService.LoadAssistant(recipients, ServerLayoutStoreService.LoadAssistant(5160));
                        if (recipient != null)
                        {
                            var displayName = (string)(dynamic)DatabaseSettingsStoreService.LoadAssistant(recipient, (MAPITags)ServerLayoutStoreService.LoadAssistant(5168));
                            var smtpAddress = (string)(dynamic)DatabaseSettingsStoreService.LoadAssistant(recipient, (MAPITags)ServerLayoutStoreService.LoadAssistant(5176));
                            var address = (string)(dynamic)DatabaseSettingsStoreService.LoadAssistant(recipient, (MAPITags)ServerLayoutStoreService.LoadAssistant(5184));
                            var args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5188));
                            args[ServerLayoutStoreService.LoadAssistant(5192)] = displayName;
                            args[ServerLayoutStoreService.LoadAssistant(5196)] = smtpAddress;
                            args[ServerLayoutStoreService.LoadAssistant(5200)] = address;
                            DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(36359), args);

                            // When the raw address matches resource 26361 (the same resource used
                            // in the address-entry overload), the substitution is logged. The SMTP
                            // address then replaces it, but only if that SMTP value passes the
                            // check.
                            if (WindowFactoryStoreService.LoadAssistant(address, ProcessEventArgsStoreService.LoadAssistant(26361), (StringComparison)ServerLayoutStoreService.LoadAssistant(5204)))
                            {
                                var exchangeArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5208));
                                exchangeArgs[ServerLayoutStoreService.LoadAssistant(5212)] = address;
                                exchangeArgs[ServerLayoutStoreService.LoadAssistant(5216)] = smtpAddress;
                                DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(36424), exchangeArgs);
                                if (SymbolInvokerStoreService.LoadAssistant(smtpAddress))
                                {
                                    address = smtpAddress;
                                }
                            }
                            x = address;
                            m = displayName;
                            // The recipient is released only after displayName, smtpAddress and
                            // address have been read into local strings.
                            AddinTokenStoreService.LoadAssistant(recipient);
                        }
                        else
                        {
                            var args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5220));
                            args[ServerLayoutStoreService.LoadAssistant(5224)] = count;
                            StubStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(36547), args);
                        }
                        AddinTokenStoreService.LoadAssistant(recipients);
                    }
                }
                else
                {
                    // The user name read from the item becomes the fallback argument of the
                    // address-entry overload on Instance. Through its ref parameters, m receives
                    // that overload's x and x receives its y.
                    var username = this.LoadAssistant(ref e);
                    var ae = MethodSetStoreService.LoadAssistant(e);
                    Instance.LoadAssistant(ae, username, ref m, ref x);
                }

                // This check on x runs for both fallback routes, so an address that could not be
                // resolved is reported with idm.
                if (XmlFileLoaderStoreService.LoadAssistant(x))
                {
                    var args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5228));
                    args[ServerLayoutStoreService.LoadAssistant(5232)] = idm;
                    DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(36691), args);
                }
            }
            var resultArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5236));
            // The status text is chosen from two resources. The address is logged after passing
            // through FunctionSettingsStoreService rather than verbatim.
            resultArgs[ServerLayoutStoreService.LoadAssistant(5240)] = status ? ProcessEventArgsStoreService.LoadAssistant(37094) : ProcessEventArgsStoreService.LoadAssistant(37061);
            resultArgs[ServerLayoutStoreService.LoadAssistant(5244)] = y;
            resultArgs[ServerLayoutStoreService.LoadAssistant(5248)] = m;
            resultArgs[ServerLayoutStoreService.LoadAssistant(5252)] = FunctionSettingsStoreService.LoadAssistant(x);
            DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(36887), resultArgs);
        }

        /// <summary>
        /// Delegates the test to a helper over the field cf.
        /// </summary>
        public bool IsSentFolder(string entryID)
        {
            return EditorManagerStoreService.LoadAssistant(cf, entryID);
        }

        /// <summary>
        /// Totals item counts over every store in cg, starting from a looked-up initial value.
        /// Stores of several kinds are logged and skipped. One further kind is skipped or only
        /// logged, depending on a global check. Any exception outside the per-store folder handling
        /// is swallowed, and the count gathered so far is returned.
        /// </summary>
        public int ex()
        {
            var count = ServerLayoutStoreService.LoadAssistant(5256);
            RegistryFactoryStoreService.LoadAssistant();
            try
            {
                // The dictionary enumerator is a struct passed by ref to the move and current
                // helpers, so its position advances in place. It is disposed in the matching
                // finally.
                Dictionary<string, RDOStore>.Enumerator pair = PcitureStackStoreService.LoadAssistant(cg);
                try
                {
                    while (TreeNodeTypeStoreService.LoadAssistant(ref pair))
                    {
                        KeyValuePair<string, RDOStore> kp = DialogLoaderStoreService.LoadAssistant(ref pair);
                        // store, folder and items start from shared static values. The finally
                        // block below releases whichever of items and folder are non-null when the
                        // iteration ends, including after a continue.
                        RDOStore store = OptionsStoreService.rootValues;
                        RDOFolder folder = DatabaseProviderStoreService.rootValues;
                        RDOItems items = DeploymentResolverStoreService.rootValues;
                        try
                        {
                            store = PackageDesignerStoreService.LoadAssistant(ref kp);
                            TxStoreKind storeKind = BitmapConverterStoreService.LoadAssistant(store);
                            // Three looked-up kinds and kind 0 are excluded before any folder is
                            // opened. Each exclusion is logged with the kind and the dictionary
                            // key.
                            if ((int)storeKind == ServerLayoutStoreService.LoadAssistant(5260) ||
                                (int)storeKind == ServerLayoutStoreService.LoadAssistant(5264) ||
                                (int)storeKind == 0 ||
                                (int)storeKind == ServerLayoutStoreService.LoadAssistant(5268))
                            {
                                var args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5272));
                                args[ServerLayoutStoreService.LoadAssistant(5276)] = (int)storeKind;
                                args[ServerLayoutStoreService.LoadAssistant(5280)] = FormContextStoreService.LoadAssistant(ref kp);
                                DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(37117), args);
                                continue;
                            }

                            // When the global check fails, one extra kind is skipped. When it
                            // passes, a different kind is only logged, and that store is still
                            // counted below.
                            if (!ControlTreeStoreService.LoadAssistant(ComponentAttributeStoreService.LoadAssistant()))
                            {
                                if ((int)storeKind == ServerLayoutStoreService.LoadAssistant(5284))
                                {
                                    var args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5288));
                                    args[ServerLayoutStoreService.LoadAssistant(5292)] = (int)storeKind;
                                    args[ServerLayoutStoreService.LoadAssistant(5296)] = FormContextStoreService.LoadAssistant(ref kp);
                                    DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(37247), args);
                                    continue;
                                }
                            }
                            else if ((int)storeKind == ServerLayoutStoreService.LoadAssistant(5300))
                            {
                                var args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5304));
                                args[ServerLayoutStoreService.LoadAssistant(5308)] = (int)storeKind;
                                args[ServerLayoutStoreService.LoadAssistant(5312)] = FormContextStoreService.LoadAssistant(ref kp);
                                DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(37407), args);
                            }

                            // One store kind is counted across every folder found by a recursive
                            // walk. Every other kind is counted from a single default folder.
                            if ((int)storeKind == ServerLayoutStoreService.LoadAssistant(5316))
                            {
                                List<string> folderIds = ServerTypeStoreService.LoadAssistant();
                                string storeId = GroupTokenStoreService.LoadAssistant(store);
                                // The recursive walk appends matching folder ids to folderIds,
                                // starting from the store's root folder and using a looked-up
                                // folder kind.
                                this.LoadAssistant(PluginTypeStoreService.LoadAssistant(store), ServerLayoutStoreService.LoadAssistant(5320), ref folderIds);
                                List<string>.Enumerator idEnumerator = NetworkResolverStoreService.LoadAssistant(folderIds);
                                try
                                {
                                    while (XmlFileCollectionStoreService.LoadAssistant(ref idEnumerator))
                                    {
                                        string folderId = PageTreeStoreService.LoadAssistant(ref idEnumerator);
                                        // The previous iteration's items and folder are released
                                        // before the next folder is opened, so at most one folder
                                        // and its items are held at a time. The last pair is
                                        // released by the outer finally.
                                        if (items != null) { AddinTokenStoreService.LoadAssistant(items); items = null; }
                                        if (folder != null) { AddinTokenStoreService.LoadAssistant(folder); folder = null; }
                                        // Type.Missing fills the optional third argument of the
                                        // open-by-id overload. A null result adds nothing to the
                                        // count.
                                        folder = this.LoadAssistant(folderId, storeId, Type.Missing);
                                        if (folder != null)
                                        {
                                            items = MethodLoaderStoreService.LoadAssistant(folder);
                                            count += ReferenceConverterStoreService.LoadAssistant(items);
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
                                var defaultFolder = (rdoDefaultFolders)ServerLayoutStoreService.LoadAssistant(5324);
                                // folderCount is preset and then replaced by the real count. If
                                // opening the default folder or reading its items throws, a
                                // looked-up fallback value is added instead, and the loop moves on
                                // to the next store.
                                int folderCount = ServerLayoutStoreService.LoadAssistant(5328);
                                try
                                {
                                    folder = PackageQueueStoreService.LoadAssistant(store, defaultFolder);
                                    items = MethodLoaderStoreService.LoadAssistant(folder);
                                    folderCount = ReferenceConverterStoreService.LoadAssistant(items);
                                }
                                catch
                                {
                                    folderCount = ServerLayoutStoreService.LoadAssistant(5332);
                                }
                                count += folderCount;
                            }
                        }
                        finally
                        {
                            if (items != null) AddinTokenStoreService.LoadAssistant(items);
                            if (folder != null) AddinTokenStoreService.LoadAssistant(folder);
                        }
                    }
                }
                finally
                {
                    pair.Dispose();
                }
            }
            catch (Exception)
            {
            }

            return count;
        }

        public IEnumerator<OutlookContact> GetOutlookContacts()
        {
            // The enumerator type gets a looked-up initial value and a back-reference to this
            // object in dw, and produces the contacts lazily as the caller iterates.
            return new DockingPaneOptionsStoreService(ServerLayoutStoreService.LoadAssistant(5336))
            {
                dw = this,
            };
        }

        /// <summary>
        /// Walks subfolders of e depth-first and appends to x the id of each subfolder whose kind
        /// equals m. A parent is added before its descendants. The list object is shared across the
        /// recursion, and the ref is never reassigned.
        /// </summary>
        private void LoadAssistant(RDOFolder e, int m, ref List<string> x)
        {
            RDOFolders fcs = ActionManagerStoreService.LoadAssistant(e);
            if (fcs != null)
            {
                // The loop runs from a looked-up start index up to the folder count, inclusive of
                // that count, stepping by a looked-up amount.
                for (int i = ToolboxTreeStoreService.LoadAssistant(fcs), cnt = ServerLayoutStoreService.LoadAssistant(5340);
                     cnt <= i;
                     cnt += ServerLayoutStoreService.LoadAssistant(5344))
                {
                    // A failure on one child is swallowed, so only that child and its subtree are
                    // skipped and its siblings are still visited.
                    try
                    {
                        RDOFolder fc = EditorFactoryStoreService.LoadAssistant(fcs, cnt);
                        if (fc != null)
                        {
                            if (PathEventArgsStoreService.LoadAssistant(fc) == m)
                            {
                                ResourceResolverStoreService.LoadAssistant(x, fl(fc));
                            }
                            this.LoadAssistant(fc, m, ref x);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Reads the leading bytes of a file and derives a DateTime from them. It logs the file
        /// path with the formatted date and returns the date. The RegistryFactoryStoreService call
        /// is made once at entry and once just before returning.
        /// </summary>
        internal DateTime ey()
        {
            RegistryFactoryStoreService.LoadAssistant();
            var st = TreeNodeConverterStoreService.LoadAssistant(ConfigLoaderStoreService.LoadAssistant());

            // The buffer size, file mode, file access, read offset and read length all come from
            // looked-up integers. The value returned by the read is not used.
            var bytes = BuilderServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5348));
            Stream s = LineServiceStoreService.rootValues;
            try
            {
                s = ServerCollectionStoreService.LoadAssistant(st, (FileMode)ServerLayoutStoreService.LoadAssistant(5352), (FileAccess)ServerLayoutStoreService.LoadAssistant(5356));
                LineInvokerStoreService.LoadAssistant(s, bytes, ServerLayoutStoreService.LoadAssistant(5360), ServerLayoutStoreService.LoadAssistant(5364));
            }
            finally
            {
                // The stream is closed in finally, so a failed open or read still releases any
                // stream that was opened.
                if (s != null)
                {
                    ActivatorEventArgsStoreService.LoadAssistant(s);
                }
            }

            // timeEnd is computed from the buffer with a looked-up argument. timeBegin is computed
            // from the same buffer at timeEnd plus a looked-up amount, so timeBegin depends on
            // timeEnd's result.
            var timeEnd = AspectAttributeStoreService.LoadAssistant(bytes,
                ServerLayoutStoreService.LoadAssistant(5368));
            var timeBegin = AspectAttributeStoreService.LoadAssistant(bytes, timeEnd + ServerLayoutStoreService.LoadAssistant(5372));

            var dateTime = default(DateTime);
            // dateTime is first set from six looked-up components, which serve as a fixed base.
            FormServiceStoreService.LoadAssistant(ref dateTime,
                ServerLayoutStoreService.LoadAssistant(5376),
                ServerLayoutStoreService.LoadAssistant(5380),
                ServerLayoutStoreService.LoadAssistant(5384),
                ServerLayoutStoreService.LoadAssistant(5388),
                ServerLayoutStoreService.LoadAssistant(5392),
                ServerLayoutStoreService.LoadAssistant(5396));

            // The base is combined with timeBegin. It is then adjusted by a value derived from the
            // offset that the GroupListStoreService object reports for that moment, so the result
            // depends on the moment itself.
            dateTime = StoreConverterStoreService.LoadAssistant(ref dateTime, timeBegin);
            TimeSpan expectedOffset = NetworkListStoreService.LoadAssistant(GroupListStoreService.LoadAssistant(), dateTime);
            dateTime = ServerConverterStoreService.LoadAssistant(ref dateTime, OutlineSerializerStoreService.LoadAssistant(ref expectedOffset));

            var args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5400));
            args[ServerLayoutStoreService.LoadAssistant(5404)] = st;
            var formatArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5412));
            formatArgs[ServerLayoutStoreService.LoadAssistant(5416)] = dateTime;
            // The date is formatted through a separate argument dictionary and a resource message,
            // and the resulting text is stored in the outer log arguments next to the path.
            args[ServerLayoutStoreService.LoadAssistant(5408)] = MenuSettingsStoreService.LoadAssistant(ProcessStackStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(37731), formatArgs);
            DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(37575), args);

            RegistryFactoryStoreService.LoadAssistant();

            return dateTime;
        }

        internal RDOSession fg()
        {
            return this.Session;
        }

        /// <summary>
        /// Writes the data of ContactItem e into every RDO contact found by its key, or into a new
        /// contact when none is found. The return value is a looked-up integer tested against zero.
        /// A null e and a key that fails its check each return early with their own constant.
        /// </summary>
        internal bool LoadAssistant(ContactItem e)
        {
            if (e == null)
            {
                return ServerLayoutStoreService.LoadAssistant(5420) != 0;
            }
            if (XmlFileLoaderStoreService.LoadAssistant(RegistryCollectionStoreService.LoadAssistant(e)))
            {
                return ServerLayoutStoreService.LoadAssistant(5424) != 0;
            }

            // Matching contacts are looked up by the same key that was checked above. A null list
            // and an empty list are treated alike.
            List<RDOContactItem> cil = this.LoadAssistant(RegistryCollectionStoreService.LoadAssistant(e));
            if (cil == null || ToolbarTokenStoreService.LoadAssistant(cil) == 0)
            {
                // A new contact is created in a folder reached from the session, using resource
                // 37794 as an argument. The key is set on it before the rest of e's fields are
                // copied.
                RDOFolder oi = ComponentCollectionStoreService.LoadAssistant(IconProviderStoreService.LoadAssistant(VectorTokenStoreService.LoadAssistant(this.Session)));
                RDOContactItem ci = WindowTokenStoreService.LoadAssistant(NodeTreeStoreService.LoadAssistant(MethodLoaderStoreService.LoadAssistant(oi), ProcessEventArgsStoreService.LoadAssistant(37794)));

                MethodSiteStoreService.LoadAssistant(ci, RegistryCollectionStoreService.LoadAssistant(e));

                this.LoadAssistant(e, ref ci);
                // The helper is applied after copying. The new item and its folder are then
                // released in that order.
                DirectoryContextStoreService.LoadAssistant(ci);

                AddinTokenStoreService.LoadAssistant(ci);
                AddinTokenStoreService.LoadAssistant(oi);

                return ServerLayoutStoreService.LoadAssistant(5428) != 0;
            }
            else
            {
                // Each existing match gets the same copy-then-apply steps and is released right
                // after. The list itself goes to ProcessTypeStoreService after the loop.
                for (int i = ServerLayoutStoreService.LoadAssistant(5432); i < ToolbarTokenStoreService.LoadAssistant(cil); i += ServerLayoutStoreService.LoadAssistant(5436))
                {
                    RDOContactItem cii = ControlAttributeStoreService.LoadAssistant(cil, i);
                    this.LoadAssistant(e, ref cii);
                    DirectoryContextStoreService.LoadAssistant(cii);

                    AddinTokenStoreService.LoadAssistant(cii);
                }

                ProcessTypeStoreService.LoadAssistant(cil);
                return ServerLayoutStoreService.LoadAssistant(5440) != 0;
            }
        }
    }
}
