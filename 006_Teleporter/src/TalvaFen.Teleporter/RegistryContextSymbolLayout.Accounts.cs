/*
 * Collects account, folder, report and contact data from an Outlook session through Redemption RDO
 * objects and the Outlook interop Application, for a partial class that implements ILiveOutlook
 * and IDisposable. GetAssociatedEmailAddresses first tries to fill its result from a call keyed on
 * a value derived from this instance. On a miss it walks the ordered account list, reads address,
 * user and server by account type, and adds each entry no existing entry matches, then hands the
 * list back for storage. Other members read folder rows through a MAPITable, convert report and
 * contact items, resolve stores through cg, attach item-send handlers to the Application and cache
 * the Explorer in cb. Dispose runs ExtractOptions, which releases the held objects, sessions,
 * Explorer and Application in that order.
 */
namespace TalvaFen.Teleporter
{
    internal sealed partial class RegistryContextSymbolLayout : TalvaFen.Data.Objects.Interfaces.ILiveOutlook, System.IDisposable
    {
        /// <summary>
        /// Builds or fetches the account list. Every step that touches COM is bracketed by
        /// CommandTableSymbolLayout.AddView readings, and each start and end pair goes to
        /// MemoryLayoutSymbolLayout.AddView with the logger, a message and an argument array.
        /// </summary>
        public System.Collections.Generic.List<TalvaFen.Data.Objects.Objects.OutlookEmailAccounts> GetAssociatedEmailAddresses()
        {
            int accountsStart;
            // This reading pairs with totalEnd near the return, so the total timing is logged on
            // both the early path and the full enumeration path.
            int totalStart = CommandTableSymbolLayout.AddView();
            // The list is not created here; it comes back through the ref argument below, or from
            // whatever that call leaves in it.
            System.Collections.Generic.List<TalvaFen.Data.Objects.Objects.OutlookEmailAccounts> accounts = default(System.Collections.Generic.List<TalvaFen.Data.Objects.Objects.OutlookEmailAccounts>);
            // A true result means accounts was supplied and the whole enumeration is skipped. On
            // false the list is built and then passed to AspectQueueSymbolLayout.AddView with the
            // same two leading arguments, so a later call can take the early path.
            if (!RegistryListSymbolLayout.AddView(PageContextSymbolLayout.AddView(), StoreFactorySymbolLayout.ShowIcon(this), ref accounts))
            {
                accountsStart = CommandTableSymbolLayout.AddView();
                // The account collection is read from the Application returned by get_AddView,
                // with its own timing logged on the next lines.
                Interop.Redemption.RDOAccounts rdoAccounts = ViewSettingsSymbolLayout.AddView(this.get_AddView());
                int accountsEnd = CommandTableSymbolLayout.AddView();
                MemoryLayoutSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), accountsStart, accountsEnd, OptionsSetSymbolLayout.AddView(39141), SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5752)));
                // Without a collection the loop is skipped, but the release and store calls after
                // the block still run with accounts as it stands.
                if ((rdoAccounts != null))
                {
                    int orderStart = CommandTableSymbolLayout.AddView();
                    // The ordered account list is taken for one category, whose value comes from a
                    // looked-up integer cast to rdoAccountCategory.
                    Interop.Redemption.RDOAccountOrderList orderList = PcitureServiceSymbolLayout.AddView(rdoAccounts, (Interop.Redemption.rdoAccountCategory)(IconSettingsSymbolLayout.AddView(5756)));
                    int orderEnd = CommandTableSymbolLayout.AddView();
                    MemoryLayoutSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), orderStart, orderEnd, OptionsSetSymbolLayout.AddView(39214), SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5760)));
                    int count = RegistryOptionsSymbolLayout.AddView(orderList);
                    // The upper bound is inclusive, so the element at position count is visited.
                    // Both the start index and the step come from lookups.
                    for (int index = IconSettingsSymbolLayout.AddView(5764); (index <= count); index += IconSettingsSymbolLayout.AddView(5804))
                    {
                        // A fresh matcher per account. Its reasonDisposed field receives the
                        // account's key, and its AddView is used as the Where predicate in the
                        // duplicate check further down.
                        RegistryContextSymbolLayout.MenuItemInfoSymbolLayout accountMatch = new RegistryContextSymbolLayout.MenuItemInfoSymbolLayout();
                        int accountStart = CommandTableSymbolLayout.AddView();
                        Interop.Redemption.RDOAccount account = SymbolDictionarySymbolLayout.AddView(orderList, index);
                        // These start empty so any branch that does not set a field passes an
                        // empty string into the new entry.
                        string userName = string.Empty;
                        string serverName = string.Empty;
                        string emailAddress = string.Empty;
                        accountMatch.reasonDisposed = AssemblySymbolLayout.AddView(account);
                        bool accountFlag = QueueDictionarySymbolLayout.AddView(account);
                        int accountId = DirectoryInvokerSymbolLayout.AddView(account);
                        // The numeric form of the type is what the stored entry receives. The enum
                        // form drives the switch and the log line.
                        int accountTypeValue = ((int)(ControlLayoutSymbolLayout.AddView(account)));
                        Interop.Redemption.rdoAccountType accountType = ControlLayoutSymbolLayout.AddView(account);
                        switch (accountType)
                        {
                            // POP3, IMAP and HTTP all read address, user and server from the typed
                            // view of the account, then pass that view to
                            // SymbolDesignerSymbolLayout.AddView once the reads are done.
                            case Interop.Redemption.rdoAccountType.atPOP3:
                                Interop.Redemption.RDOPOP3Account pop3Account = ResourceAttributeSymbolLayout.AddView(account);
                                if ((pop3Account != null))
                                {
                                    emailAddress = AssemblyHelperSymbolLayout.AddView(pop3Account);
                                    userName = FileQueueSymbolLayout.AddView(pop3Account);
                                    serverName = ConfigDesignerSymbolLayout.AddView(pop3Account);
                                    int releasedPop3 = SymbolDesignerSymbolLayout.AddView(pop3Account);
                                }
                                break;
                            case Interop.Redemption.rdoAccountType.atIMAP:
                                Interop.Redemption.RDOIMAPAccount imapAccount = ClientAttributeSymbolLayout.AddView(account);
                                if ((imapAccount != null))
                                {
                                    emailAddress = ReferenceFactorySymbolLayout.AddView(imapAccount);
                                    userName = EditorTypeSymbolLayout.AddView(imapAccount);
                                    serverName = IconSerializerSymbolLayout.AddView(imapAccount);
                                    int releasedImap = SymbolDesignerSymbolLayout.AddView(imapAccount);
                                }
                                break;
                            // If the HTTP view cannot be obtained, the address becomes the shared
                            // fallback string that the unsupported types below also use.
                            case Interop.Redemption.rdoAccountType.atHTTP:
                                Interop.Redemption.RDOHTTPAccount httpAccount = StubCollectionSymbolLayout.AddView(account);
                                if ((httpAccount != null))
                                {
                                    emailAddress = ProcessSettingsSymbolLayout.AddView(httpAccount);
                                    userName = DeviceTypeSymbolLayout.AddView(httpAccount);
                                    serverName = DialogSetSymbolLayout.AddView(httpAccount);
                                    int releasedHttp = SymbolDesignerSymbolLayout.AddView(httpAccount);
                                }
                                else
                                {
                                    emailAddress = OptionsSetSymbolLayout.AddView(39299);
                                }
                                break;
                            // EAS sets only user and address, so serverName stays empty for these
                            // entries.
                            case Interop.Redemption.rdoAccountType.atEAS:
                                Interop.Redemption.RDOEASAccount easAccount = ControlTableSymbolLayout.AddView(account);
                                if ((easAccount != null))
                                {
                                    userName = DeploymentTreeSymbolLayout.AddView(easAccount);
                                    emailAddress = ResourceScopeSymbolLayout.AddView(easAccount);
                                }
                                else
                                {
                                    emailAddress = OptionsSetSymbolLayout.AddView(39299);
                                }
                                break;
                            // An Exchange account goes from its address entry to a contact through
                            // this class's AddView overload. If the account view exists but the
                            // address entry or contact is null, both strings stay empty rather
                            // than taking the fallback string.
                            case Interop.Redemption.rdoAccountType.atExchange:
                                Interop.Redemption.RDOExchangeAccount exchangeAccount = OptionsTokenSymbolLayout.AddView(account);
                                if ((exchangeAccount != null))
                                {
                                    Interop.Redemption.RDOAddressEntry addressEntry = LineInfoSymbolLayout.AddView(exchangeAccount);
                                    if ((addressEntry != null))
                                    {
                                        TalvaFen.Data.Objects.Objects.OutlookContact contact = this.AddView(addressEntry);
                                        if ((contact != null))
                                        {
                                            userName = LineManagerSymbolLayout.AddView(contact);
                                            emailAddress = DiskCollectionSymbolLayout.AddView(contact);
                                        }
                                    }
                                }
                                else
                                {
                                    emailAddress = OptionsSetSymbolLayout.AddView(39299);
                                }
                                break;
                            // MAPI, LDAP, Other and any unlisted type never read details. They
                            // only take the fallback address string.
                            case Interop.Redemption.rdoAccountType.atMAPI:
                                emailAddress = OptionsSetSymbolLayout.AddView(39299);
                                break;
                            case Interop.Redemption.rdoAccountType.atLDAP:
                                emailAddress = OptionsSetSymbolLayout.AddView(39299);
                                break;
                            case Interop.Redemption.rdoAccountType.atOther:
                                emailAddress = OptionsSetSymbolLayout.AddView(39299);
                                break;
                            default:
                                emailAddress = OptionsSetSymbolLayout.AddView(39299);
                                break;
                        }
                        // Type, match key and address are logged for every account before any
                        // filtering, including ones that are skipped later.
                        TalvaFen.Logging.LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
                        string message = OptionsSetSymbolLayout.AddView(39302);
                        object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5768));
                        args[IconSettingsSymbolLayout.AddView(5772)] = accountType.ToString();
                        args[IconSettingsSymbolLayout.AddView(5776)] = accountMatch.reasonDisposed;
                        args[IconSettingsSymbolLayout.AddView(5780)] = emailAddress;
                        EditorSerializerSymbolLayout.AddView(logger, message, args);
                        // An address for which TreeNodeTypeSymbolLayout.AddView returns true is
                        // dropped silently. The account is neither added nor logged as invalid.
                        if (!(TreeNodeTypeSymbolLayout.AddView(emailAddress)))
                        {
                            // An address that fails the QueueContextSymbolLayout.AddView check
                            // goes to the invalid-address log in the else branch with its key. One
                            // that passes must also have a key that passes the TreeNodeType check
                            // before it is considered.
                            if (QueueContextSymbolLayout.AddView(emailAddress))
                            {
                                if (!(TreeNodeTypeSymbolLayout.AddView(accountMatch.reasonDisposed)))
                                {
                                    // An account is added only when no existing entry satisfies
                                    // the matcher's predicate. A second account that the predicate
                                    // matches to an earlier entry keeps the first one's data.
                                    if (!(System.Linq.Enumerable.Any(System.Linq.Enumerable.Where(accounts, new System.Func<TalvaFen.Data.Objects.Objects.OutlookEmailAccounts, bool>(accountMatch.AddView)))))
                                    {
                                        // isFirst is computed from the list's count at the moment
                                        // of insertion, so it depends on insertion order, which
                                        // follows the order list.
                                        bool isFirst = DialogTypeSymbolLayout.AddView(accounts) == (IconSettingsSymbolLayout.AddView(5784));
                                        QueueTableSymbolLayout.AddView(accounts, TextFileSettingsSymbolLayout.AddView(accountMatch.reasonDisposed, userName, emailAddress, serverName, accountTypeValue, isFirst, accountFlag));
                                    }
                                }
                            }
                            else
                            {
                                TalvaFen.Logging.LoggingHelper invalidLogger = SymbolAttributeSymbolLayout.AddView();
                                string invalidMessage = OptionsSetSymbolLayout.AddView(39395);
                                object[] invalidArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5788));
                                invalidArgs[IconSettingsSymbolLayout.AddView(5792)] = accountMatch.reasonDisposed;
                                invalidArgs[IconSettingsSymbolLayout.AddView(5796)] = emailAddress;
                                EditorSerializerSymbolLayout.AddView(invalidLogger, invalidMessage, invalidArgs);
                            }
                        }
                        // The account is passed to the release helper after all reads, whether or
                        // not it was added, and its timing is then logged.
                        int releasedAccount = SymbolDesignerSymbolLayout.AddView(account);
                        int accountEnd = CommandTableSymbolLayout.AddView();
                        MemoryLayoutSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), accountStart, accountEnd, OptionsSetSymbolLayout.AddView(39476), SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5800)));
                    }
                }
                // This runs even when rdoAccounts is null, after every account has been handled.
                int releasedAccounts = SymbolDesignerSymbolLayout.AddView(rdoAccounts);
                AspectQueueSymbolLayout.AddView(PageContextSymbolLayout.AddView(), StoreFactorySymbolLayout.ShowIcon(this), accounts);
            }
            int totalEnd = CommandTableSymbolLayout.AddView();
            MemoryLayoutSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), totalStart, totalEnd, OptionsSetSymbolLayout.AddView(39569), SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5808)));
            // Returns the list built above, or the one supplied by the early call.
            return accounts;
        }
        
        /// <summary>
        /// Checks, in order, the Application from get_AddView, the field reasonDisposed and whether
        /// ca is zero. The first condition that holds decides the result, and each of the four
        /// results comes from a looked-up integer compared with zero.
        /// </summary>
        public bool IsInitialized()
        {
            if ((this.get_AddView() == null))
            {
                return (IconSettingsSymbolLayout.AddView(5812) != 0);
            }
            else if ((reasonDisposed == null))
            {
                return (IconSettingsSymbolLayout.AddView(5816) != 0);
            }
            else if ((ca == 0u))
            {
                return (IconSettingsSymbolLayout.AddView(5820) != 0);
            }
            return (IconSettingsSymbolLayout.AddView(5824) != 0);
        }
        
        /// <summary>
        /// Returns the Application exactly as get_AddView gives it. After ExtractOptions has run,
        /// that is whatever value set_AddView received there.
        /// </summary>
        internal Microsoft.Office.Interop.Outlook.Application fh()
        {
            return this.get_AddView();
        }
        
        /// <summary>
        /// A null handler is ignored. Otherwise a target resolved from VectorServiceSymbolLayout
        /// and a looked-up string is passed, together with the Application and the handler, to
        /// ProcessSetSymbolLayout.AddView.
        /// </summary>
        internal void AddView(Microsoft.Office.Interop.Outlook.ApplicationEvents_11_ItemSendEventHandler handler)
        {
            if ((handler != null))
            {
                ProcessSetSymbolLayout.AddView(FormFactorySymbolLayout.AddView(FormResolverSymbolLayout.AddView(VectorServiceSymbolLayout.AddView()), OptionsSetSymbolLayout.AddView(39624)), this.get_AddView(), handler);
            }
        }
        
        /// <summary>
        /// This mirrors the overload above, with the same resolution, but hands the three values to
        /// OptionsResolverSymbolLayout.AddView. Both must keep resolving the same target for a
        /// handler passed to one to be matched by the other.
        /// </summary>
        internal void ShowIcon(Microsoft.Office.Interop.Outlook.ApplicationEvents_11_ItemSendEventHandler handler)
        {
            if ((handler != null))
            {
                OptionsResolverSymbolLayout.AddView(FormFactorySymbolLayout.AddView(FormResolverSymbolLayout.AddView(VectorServiceSymbolLayout.AddView()), OptionsSetSymbolLayout.AddView(39624)), this.get_AddView(), handler);
            }
        }
        
        /// <summary>
        /// Fetches the Explorer once and caches it in cb. When the fetch gives null, a message goes
        /// to ResourceSerializerSymbolLayout, cb stays null and the next call tries again.
        /// </summary>
        internal Microsoft.Office.Interop.Outlook.Explorer ez()
        {
            if ((cb == null))
            {
                Microsoft.Office.Interop.Outlook.Explorer explorer = PathSerializerSymbolLayout.AddView(this.get_AddView());
                if ((explorer != null))
                {
                    cb = explorer;
                    AssemblyStreamSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(39641));
                }
                else
                {
                    ResourceSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(39690));
                }
            }
            return cb;
        }
        
        /// <summary>
        /// Reads rows from the folder's items through a MAPITable and collects one string per row
        /// into values. values is assigned before the try, so the caller always receives a list,
        /// holding the rows read before any exception.
        /// </summary>
        internal void ShowIcon(Interop.Redemption.RDOFolder folder, int maxCount, out System.Collections.Generic.List<string> values)
        {
            string folderName = string.Empty;
            string value = string.Empty;
            int start;
            start = CommandTableSymbolLayout.AddView();
            values = BitmapStackSymbolLayout.AddView();
            Interop.Redemption.RDOItems items = null;
            Interop.Redemption.MAPITable table = null;

            try
            {
                folderName = ImageQueueSymbolLayout.AddView(folder);
                // The items and table are kept in locals declared outside the try so the finally
                // block can release whichever were created.
                items = FunctionOptionsSymbolLayout.AddView(folder);
                table = PartitionDictionarySymbolLayout.AddView();
                WindowHelperSymbolLayout.AddView(table, items);
                FunctionDictionarySymbolLayout.AddView(DockingPaneSettingsSymbolLayout.AddView(table));
                Interop.Redemption.MAPITable columnsTable = table;
                // The column array is built from a looked-up size, and two of its slots are filled
                // with looked-up tags before being set on the table.
                int[] columns = MenuTableSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5828));
                columns[IconSettingsSymbolLayout.AddView(5832)] = IconSettingsSymbolLayout.AddView(5836);
                columns[IconSettingsSymbolLayout.AddView(5840)] = IconSettingsSymbolLayout.AddView(5844);
                DeploymentDictionarySymbolLayout.AddView(columnsTable, columns);
                // Before reading, the table is configured with a looked-up MAPITags value and a
                // boolean, and ConnectionLoaderSymbolLayout.AddView is then called on it.
                FunctionSettingsSymbolLayout.AddView(table, ((object)(Interop.Redemption.MAPITags)(IconSettingsSymbolLayout.AddView(5848))), ((object)(IconSettingsSymbolLayout.AddView(5852) != 0)));
                ConnectionLoaderSymbolLayout.AddView(table);
                while (true)
                {
                    // The dynamic call site is created on first use and kept in a static field of
                    // the nested FileTreeSymbolLayout, so every instance shares it.
                    if ((RegistryContextSymbolLayout.FileTreeSymbolLayout.reasonDisposed == null))
                    {
                        RegistryContextSymbolLayout.FileTreeSymbolLayout.reasonDisposed = ActivityScopeSymbolLayout.AddView(ServerTableSymbolLayout.AddView(((Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags)(IconSettingsSymbolLayout.AddView(5856))), FormResolverSymbolLayout.AddView(ProjectStackSymbolLayout.AddView()), FormResolverSymbolLayout.AddView(SymbolHelperSymbolLayout.AddView())));
                    }
                    // Each row comes from a dynamic call on the table. A null row is the only
                    // end-of-data exit besides the maxCount limit.
                    System.Collections.Generic.IEnumerable<object> row = SelectionSymbolLayout.AddView(RegistryContextSymbolLayout.FileTreeSymbolLayout.reasonDisposed.Target, RegistryContextSymbolLayout.FileTreeSymbolLayout.reasonDisposed, DockingPaneStreamSymbolLayout.AddView(table));
                    if ((row == null))
                    {
                        break;
                    }
                    // Only rows with more elements than a looked-up minimum contribute. Shorter
                    // rows are skipped without adding anything.
                    if ((System.Linq.Enumerable.Count(row) > (IconSettingsSymbolLayout.AddView(5860))))
                    {
                        // The first chosen element is the default, and the second replaces it
                        // unless TreeNodeTypeSymbolLayout.AddView returns true for it.
                        value = PartitionTableSymbolLayout.AddView(System.Linq.Enumerable.ElementAt(row, IconSettingsSymbolLayout.AddView(5864)));
                        string alternateValue = PartitionTableSymbolLayout.AddView(System.Linq.Enumerable.ElementAt(row, IconSettingsSymbolLayout.AddView(5868)));
                        if (!(TreeNodeTypeSymbolLayout.AddView(alternateValue)))
                        {
                            value = alternateValue;
                        }
                        FormServiceSymbolLayout.AddView(values, value);
                    }
                    // One looked-up maxCount value disables the limit. Any other value stops the
                    // loop once values holds at least that many entries, checked after each row.
                    if ((maxCount != (IconSettingsSymbolLayout.AddView(5872))))
                    {
                        if ((System.Linq.Enumerable.Count(values) >= maxCount))
                        {
                            break;
                        }
                    }
                }
                // Returning inside the try still runs the finally block, so timing and release
                // happen on success too.
                return;
            }
            catch (System.Exception ex)
            {
                // The folder name is logged, which is still empty if reading it was what failed,
                // followed by the exception itself.
                TalvaFen.Logging.LoggingHelper errorLogger = SymbolAttributeSymbolLayout.AddView();
                string errorMessage = OptionsSetSymbolLayout.AddView(39753);
                object[] errorArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5876));
                errorArgs[IconSettingsSymbolLayout.AddView(5880)] = folderName;
                MenuItemDesignerSymbolLayout.AddView(errorLogger, errorMessage, errorArgs);
                BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(39798), ex);
            }
            finally
            {
                // Timing is logged whether the read succeeded or threw. The table is then released
                // before the items it was bound to, each only if it was created.
                TalvaFen.Logging.LoggingHelper timingLogger = SymbolAttributeSymbolLayout.AddView();
                int timingStart = start;
                int timingEnd = CommandTableSymbolLayout.AddView();
                string timingMessage = OptionsSetSymbolLayout.AddView(39823);
                object[] timingArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5884));
                timingArgs[IconSettingsSymbolLayout.AddView(5888)] = folderName;
                MemoryLayoutSymbolLayout.AddView(timingLogger, timingStart, timingEnd, timingMessage, timingArgs);
                if ((table != null))
                {
                    int releasedTable = SymbolDesignerSymbolLayout.AddView(table);
                }
                if ((items != null))
                {
                    int releasedItems = SymbolDesignerSymbolLayout.AddView(items);
                }
            }
        }
        
        /// <summary>
        /// Teardown run by Dispose. It calls the parameterless ShowIcon, releases reasonDisposed,
        /// then the sessions in cc, then the cached Explorer, then the Application, and logs each
        /// stage. An exception in the session part is logged and does not stop the Explorer and
        /// Application release.
        /// </summary>
        private void ExtractOptions()
        {
            ShowIcon();
            ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(39872));
            ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(39929));
            if ((reasonDisposed != null))
            {
                int releasedMain = SymbolDesignerSymbolLayout.AddView(reasonDisposed);
                // reasonDisposed is overwritten with a static value after release, so a second
                // pass skips this branch only if that value is null.
                reasonDisposed = PluginSetSymbolLayout.reasonDisposed;
            }
            ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(39978));
            try
            {
                if ((cc != null))
                {
                    ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(40039));
                    // currentSession starts from a static value. If no key equals ca, that value
                    // is what gets released after the loop, when it is not null.
                    Interop.Redemption.RDOSession currentSession = EmulatorServiceSymbolLayout.reasonDisposed;
                    System.Collections.Generic.Dictionary<uint, Interop.Redemption.RDOSession>.Enumerator enumerator = ActionDesignerSymbolLayout.AddView(cc);
                    try
                    {
                        while (BuilderLayoutSymbolLayout.AddView(ref enumerator))
                        {
                            System.Collections.Generic.KeyValuePair<uint, Interop.Redemption.RDOSession> pair = StoreSiteSymbolLayout.AddView(ref enumerator);
                            uint sessionKey = BitmapDictionarySymbolLayout.AddView(ref pair);
                            Interop.Redemption.RDOSession session = BookmarkFactorySymbolLayout.AddView(ref pair);
                            // The session whose key equals ca is held back while every other
                            // session is released and logged with its key. The held one is
                            // released last, after cc has been passed on.
                            if ((ca == sessionKey))
                            {
                                currentSession = session;
                            }
                            else
                            {
                                int releasedSession = SymbolDesignerSymbolLayout.AddView(session);
                                TalvaFen.Logging.LoggingHelper sessionLogger = SymbolAttributeSymbolLayout.AddView();
                                string sessionMessage = OptionsSetSymbolLayout.AddView(40076);
                                object[] sessionArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5892));
                                sessionArgs[IconSettingsSymbolLayout.AddView(5896)] = sessionKey;
                                EditorSerializerSymbolLayout.AddView(sessionLogger, sessionMessage, sessionArgs);
                            }
                        }
                    }
                    finally
                    {
                        // The Dictionary enumerator is a struct, taken and advanced by ref, and
                        // disposed here even if a release throws.
                        enumerator.Dispose();
                    }
                    // This runs only after the enumeration has finished. Changing a Dictionary
                    // while it is being enumerated throws, so any call that alters cc must stay
                    // after the loop.
                    ReferenceConverterSymbolLayout.AddView(cc);
                    if ((currentSession != null))
                    {
                        TalvaFen.Logging.LoggingHelper currentLogger = SymbolAttributeSymbolLayout.AddView();
                        string currentMessage = OptionsSetSymbolLayout.AddView(40117);
                        object[] currentArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5900));
                        currentArgs[IconSettingsSymbolLayout.AddView(5904)] = ca;
                        EditorSerializerSymbolLayout.AddView(currentLogger, currentMessage, currentArgs);
                        int releasedCurrent = SymbolDesignerSymbolLayout.AddView(currentSession);
                    }
                }
            }
            catch (System.Exception ex)
            {
                BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(40174), ex);
            }
            // The Explorer is released and cb replaced with a static value. If that value is null,
            // ez fetches a new Explorer on its next call.
            if ((cb != null))
            {
                ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(40237));
                int releasedExplorer = SymbolDesignerSymbolLayout.AddView(cb);
                cb = AddinTableSymbolLayout.reasonDisposed;
                ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(40296));
            }
            // The Application is released last, after the objects obtained from it, and replaced
            // through set_AddView.
            if ((this.get_AddView() != null))
            {
                ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(40381));
                int releasedApplication = SymbolDesignerSymbolLayout.AddView(this.get_AddView());
                set_AddView(ConfigInfoSymbolLayout.reasonDisposed);
                ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(40446));
            }
        }
        
        /// <summary>
        /// Resolves the store from cg by storeId, then opens the folder by folderId with
        /// Type.Missing as the optional argument. When the store lookup fails, the folder's initial
        /// static value is returned.
        /// </summary>
        internal Interop.Redemption.RDOFolder ShowIcon(string folderId, string storeId, object options)
        {
            Interop.Redemption.RDOFolder folder = DiskAttributeSymbolLayout.reasonDisposed;
            Interop.Redemption.RDOStore store = ComponentListSymbolLayout.reasonDisposed;
            if (ReferenceScopeSymbolLayout.AddView(cg, storeId, ref store))
            {
                folder = StreamFactorySymbolLayout.AddView(store, folderId, System.Type.Missing);
            }
            return folder;
        }
        
        /// <summary>
        /// Converts an Outlook report item into its RDO counterpart through a dynamic call that is
        /// cached in the static field of ServerProviderSymbolLayout. Both out strings start empty,
        /// so the path with no converted item leaves them empty. The converted item is released
        /// after both reads, and each path returns a different looked-up result.
        /// </summary>
        internal bool AddView(Microsoft.Office.Interop.Outlook.ReportItem reportItem, out string reportValue, out string reportDetail)
        {
            reportValue = string.Empty;
            reportDetail = string.Empty;
            
            if ((RegistryContextSymbolLayout.ServerProviderSymbolLayout.reasonDisposed == null))
            {
                RegistryContextSymbolLayout.ServerProviderSymbolLayout.reasonDisposed = NetworkLayoutSymbolLayout.AddView(ServerTableSymbolLayout.AddView(((Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags)(IconSettingsSymbolLayout.AddView(5908))), FormResolverSymbolLayout.AddView(DatabaseInfoSymbolLayout.AddView()), FormResolverSymbolLayout.AddView(SymbolHelperSymbolLayout.AddView())));
            }
            Interop.Redemption.RDOReportItem rdoReport = MenuItemContextSymbolLayout.AddView(RegistryContextSymbolLayout.ServerProviderSymbolLayout.reasonDisposed.Target, RegistryContextSymbolLayout.ServerProviderSymbolLayout.reasonDisposed, ActivatorCollectionSymbolLayout.AddView(this.get_AddView(), reportItem, System.Type.Missing));
            if ((rdoReport != null))
            {
                reportValue = ActivityFactorySymbolLayout.AddView(rdoReport);
                reportDetail = ComponentTokenSymbolLayout.AddView(rdoReport);
                int released = SymbolDesignerSymbolLayout.AddView(rdoReport);
                return (IconSettingsSymbolLayout.AddView(5912) != 0);
            }
            return (IconSettingsSymbolLayout.AddView(5916) != 0);
        }
        
        /// <summary>
        /// Appends a pair to target for each source pair whose key fails the
        /// ProjectStreamSymbolLayout.AddView check. target is only added to, never replaced.
        /// </summary>
        private void AddView(ref System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> target, System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>> source)
        {
            System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>.Enumerator enumerator = BuilderSetSymbolLayout.AddView(source);
            try
            {
                while (DomainResolverSymbolLayout.AddView(ref enumerator))
                {
                    System.Collections.Generic.KeyValuePair<string, string> pair = AddinSiteSymbolLayout.AddView(ref enumerator);
                    if (!(ProjectStreamSymbolLayout.AddView(MenuItemCollectionSymbolLayout.AddView(ref pair))))
                    {
                        string value = SelectionSettingsSymbolLayout.AddView(ref pair);
                        // When ActionSettingsSymbolLayout.AddView matches the value against a
                        // looked-up string, the value is first transformed with
                        // PageContextSymbolLayout's result. Every kept value then goes through
                        // ResourceSiteSymbolLayout.AddView with a looked-up string and
                        // string.Empty.
                        if (ActionSettingsSymbolLayout.AddView(value, OptionsSetSymbolLayout.AddView(38293)))
                        {
                            value = DatabaseAttributeSymbolLayout.AddView(PageContextSymbolLayout.AddView(), value);
                        }
                        value = ResourceSiteSymbolLayout.AddView(value, OptionsSetSymbolLayout.AddView(38298), string.Empty);
                        ToolbarSetSymbolLayout.AddView(target, new System.Collections.Generic.KeyValuePair<string, string>(MenuItemCollectionSymbolLayout.AddView(ref pair), value));
                    }
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        
        /// <summary>
        /// Opens the contact's entry ID as an RDOMail and reads two values from it: one through a
        /// dynamic call cached in CommandCollectionSymbolLayout, one by a looked-up property name.
        /// The mail is released before the outs are assigned. tagValue is always set, but
        /// propertyValue only when the named value passes the TreeNodeType check.
        /// </summary>
        internal bool AddView(Microsoft.Office.Interop.Outlook.ContactItem contact, out string propertyValue, out string tagValue)
        {
            propertyValue = string.Empty;
            tagValue = string.Empty;
            if ((contact != null))
            {
                string entryId = SolutionTypeSymbolLayout.AddView(contact);
                Interop.Redemption.RDOMail mail = this.AddView(entryId, SymbolConverterSymbolLayout.reasonDisposed);
                if ((mail != null))
                {
                    if ((RegistryContextSymbolLayout.CommandCollectionSymbolLayout.reasonDisposed == null))
                    {
                        RegistryContextSymbolLayout.CommandCollectionSymbolLayout.reasonDisposed = SelectionSetSymbolLayout.AddView(ServerTableSymbolLayout.AddView((Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags)(IconSettingsSymbolLayout.AddView(5920)), FormResolverSymbolLayout.AddView(PackageStackSymbolLayout.AddView()), FormResolverSymbolLayout.AddView(SymbolHelperSymbolLayout.AddView())));
                    }
                    string taggedValue = ProcessHelperSymbolLayout.AddView(RegistryContextSymbolLayout.CommandCollectionSymbolLayout.reasonDisposed.Target, RegistryContextSymbolLayout.CommandCollectionSymbolLayout.reasonDisposed, ControlConverterSymbolLayout.AddView(mail, ((object)(Interop.Redemption.MAPITags)(IconSettingsSymbolLayout.AddView(5924)))));
                    string namedValue = StoreLayoutSymbolLayout.AddView(ControlConverterSymbolLayout.AddView(mail, OptionsSetSymbolLayout.AddView(40537)));
                    int released = SymbolDesignerSymbolLayout.AddView(mail);
                    if (!(TreeNodeTypeSymbolLayout.AddView(namedValue)))
                    {
                        propertyValue = namedValue;
                    }
                    tagValue = taggedValue;
                    return (IconSettingsSymbolLayout.AddView(5928) != 0);
                }
            }
            return (IconSettingsSymbolLayout.AddView(5932) != 0);
        }
        
        /// <summary>
        /// Reads a named property from the mail opened by the address entry's ID. A value failing
        /// the QueueContextSymbolLayout.AddView check becomes empty. Any exception is swallowed,
        /// and the method returns whatever result held at that point.
        /// </summary>
        private string fd(Interop.Redemption.RDOAddressEntry addressEntry)
        {
            string result = string.Empty;
            if ((addressEntry != null))
            {
                try
                {
                    string entryId = ConfigDictionarySymbolLayout.AddView(addressEntry);
                    if (!(ProjectStreamSymbolLayout.AddView(entryId)))
                    {
                        Interop.Redemption.RDOMail mail = this.AddView(entryId, SymbolConverterSymbolLayout.reasonDisposed);
                        if ((mail != null))
                        {
                            result = StoreLayoutSymbolLayout.AddView(ControlConverterSymbolLayout.AddView(mail, OptionsSetSymbolLayout.AddView(40707)));
                            int released = SymbolDesignerSymbolLayout.AddView(mail);
                            if (!(QueueContextSymbolLayout.AddView(result)))
                            {
                                result = string.Empty;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            return result;
        }
        
        /// <summary>
        /// Reads the same looked-up property as fd but from a contact item, and keeps the value
        /// unless the TreeNodeType check returns true. There is no try, so exceptions reach the
        /// caller.
        /// </summary>
        private string fe(Interop.Redemption.RDOContactItem contactItem)
        {
            string result = string.Empty;
            if ((contactItem != null))
            {
                string entryId = XmlFileTableSymbolLayout.AddView(contactItem);
                Interop.Redemption.RDOMail mail = this.AddView(entryId, SymbolConverterSymbolLayout.reasonDisposed);
                if ((mail != null))
                {
                    string value = StoreLayoutSymbolLayout.AddView(ControlConverterSymbolLayout.AddView(mail, OptionsSetSymbolLayout.AddView(40707)));
                    int released = SymbolDesignerSymbolLayout.AddView(mail);
                    if (!(TreeNodeTypeSymbolLayout.AddView(value)))
                    {
                        result = value;
                    }
                }
            }
            return result;
        }
        
        /// <summary>
        /// Uses the same store lookup through cg as the folder overload. On a miss it returns null
        /// instead of the initial static value.
        /// </summary>
        internal Interop.Redemption.RDOStore fc(string storeId)
        {
            Interop.Redemption.RDOStore store;
            store = ComponentListSymbolLayout.reasonDisposed;
            if (ReferenceScopeSymbolLayout.AddView(cg, storeId, ref store))
            {
                return store;
            }
            return null;
        }
        
        /// <summary>
        /// Logs the process ID together with an info string. The string starts from a looked-up
        /// default and is replaced only if both calls in the try succeed; failures there are
        /// ignored. A second log line then reports through ContextSerializerSymbolLayout or
        /// ResourceSerializerSymbolLayout, depending on whether the Application is present.
        /// </summary>
        internal void EnableSelection()
        {
            uint processId = MemorySerializerSymbolLayout.AddView();
            string info = OptionsSetSymbolLayout.AddView(21824);
            try
            {
                int infoCode = ConnectionProviderSymbolLayout.AddView();
                info = EmulatorInvokerSymbolLayout.AddView(ref infoCode);
            }
            catch
            {
            }
            TalvaFen.Logging.LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
            string message = OptionsSetSymbolLayout.AddView(40877);
            object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5936));
            args[IconSettingsSymbolLayout.AddView(5940)] = processId;
            args[IconSettingsSymbolLayout.AddView(5944)] = info;
            EditorSerializerSymbolLayout.AddView(logger, message, args);
            if ((this.get_AddView() != null))
            {
                TalvaFen.Logging.LoggingHelper readyLogger = SymbolAttributeSymbolLayout.AddView();
                string readyMessage = OptionsSetSymbolLayout.AddView(40980);
                object[] readyArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5948));
                readyArgs[IconSettingsSymbolLayout.AddView(5952)] = processId;
                ContextSerializerSymbolLayout.AddView(readyLogger, readyMessage, readyArgs);
            }
            else
            {
                ResourceSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(41073));
            }
        }
        
        public void Dispose()
        {
            // Teardown runs before the static field co is reset, and co is shared by every
            // instance of the class.
            this.ExtractOptions();
            RegistryContextSymbolLayout.co = StoreTokenSymbolLayout.reasonDisposed;
        }
        
        /// <summary>
        /// Returns the folder name with no timing or release, so the caller still owns the folder.
        /// </summary>
        internal string fl(Interop.Redemption.RDOFolder folder)
        {
            return ImageQueueSymbolLayout.AddView(folder);
        }
        
        internal string ShowIcon(Interop.Redemption.RDOMail mail)
        {
            return ComponentEditorSymbolLayout.AddView(mail);
        }
        
        /// <summary>
        /// Times the single read of the store name and logs the difference of the two readings
        /// alongside the name.
        /// </summary>
        internal string ShowIcon(Interop.Redemption.RDOStore store)
        {
            int start;
            start = CommandTableSymbolLayout.AddView();
            string name;
            name = TemplateEditorSymbolLayout.AddView(store);
            int end;
            end = CommandTableSymbolLayout.AddView();
            TalvaFen.Logging.LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
            string message = OptionsSetSymbolLayout.AddView(41122);
            object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5956));
            args[IconSettingsSymbolLayout.AddView(5960)] = (end - start);
            args[IconSettingsSymbolLayout.AddView(5964)] = name;
            ContextSerializerSymbolLayout.AddView(logger, message, args);
            return name;
        }
        
        /// <summary>
        /// Returns the folder's name, or folderId itself when the folder cannot be opened or the
        /// lookup throws. A null folderId returns null with no lookup and no log. The timing log
        /// records the elapsed readings, the input ID and the result.
        /// </summary>
        internal string ShowIcon(string folderId)
        {
            int start;
            start = CommandTableSymbolLayout.AddView();
            string result;
            result = folderId;
            if ((result != null))
            {
                try
                {
                    Interop.Redemption.RDOFolder folder = this.AddView(folderId, System.Type.Missing);
                    if ((folder != null))
                    {
                        result = ImageQueueSymbolLayout.AddView(folder);
                        int released = SymbolDesignerSymbolLayout.AddView(folder);
                    }
                }
                catch
                {
                }
                finally
                {
                    int end;
                    end = CommandTableSymbolLayout.AddView();
                    TalvaFen.Logging.LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
                    string message = OptionsSetSymbolLayout.AddView(41165);
                    object[] args = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(5968));
                    args[IconSettingsSymbolLayout.AddView(5972)] = (end - start);
                    args[IconSettingsSymbolLayout.AddView(5976)] = folderId;
                    args[IconSettingsSymbolLayout.AddView(5980)] = result;
                    ContextSerializerSymbolLayout.AddView(logger, message, args);
                }
            }
            return result;
        }
    }
}
