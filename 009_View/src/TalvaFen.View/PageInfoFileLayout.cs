namespace TalvaFen.View
{
    using System;
    using System.Threading;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using TalvaFen.Data.Objects.Objects;
    using TalvaFen.Data.Objects;
    using System.Collections.Concurrent;
    using TalvaFen.Data.Virtuallization.Core;
    using TalvaFen.Logging;

    #region [CoreLayerImpl]
    internal sealed class PageInfoFileLayout
    {
        #region Constructor
        private CancellationTokenSource cancellationSource;
        private Thread workerThread;
        private ConcurrentStack<SearchRequest> requests;
        private string shownFolder; // the folder whose lists the worker loaded last: the view model's person is shown (ShowUser) as it is selected, before its job runs
        private readonly int idleDelay = FunctionEventArgsFileLayout.LoadAssistant(1536);

        private PageInfoFileLayout()
        {
            TextFileInvokerFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(12327));
            this.requests = new ConcurrentStack<SearchRequest>();
        }

        private static PageInfoFileLayout instance = PathTreeFileLayout.rootValues;
        private static object syncRoot = MenuItemEventArgsFileLayout.LoadAssistant();

        #endregion

        #region Methods


        internal void Start()
        {
            if (this.cancellationSource == null)
            {
                this.cancellationSource = FormStackFileLayout.LoadAssistant();
                DeviceConverterFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(9402), StoreTypeFileLayout.LoadAssistant(FunctionEventArgsFileLayout.LoadAssistant(1280)));
                this.workerThread = BuilderSerializerFileLayout.LoadAssistant(new ThreadStart(this.ProcessQueue));
                if (!PcitureQueueFileLayout.LoadAssistant(this.workerThread, (ApartmentState)FunctionEventArgsFileLayout.LoadAssistant(1284)))
                {
                    TemplateLayoutFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(9471));
                }

                PluginProviderFileLayout.LoadAssistant(this.workerThread, MethodOptionsFileLayout.LoadAssistant(9574));
                ActionListFileLayout.LoadAssistant(this.workerThread, (ThreadPriority)FunctionEventArgsFileLayout.LoadAssistant(1288));
                EditorTableFileLayout.LoadAssistant(this.workerThread);
            }
            else
            {
                DeviceConverterFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(9607), StoreTypeFileLayout.LoadAssistant(FunctionEventArgsFileLayout.LoadAssistant(1292)));
            }
        }


        internal void Stop()
        {
            try
            {
                if (this.cancellationSource != null)
                {
                    DeviceConverterFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(9698), StoreTypeFileLayout.LoadAssistant(FunctionEventArgsFileLayout.LoadAssistant(1296)));
                    FunctionInvokerFileLayout.LoadAssistant(this.cancellationSource);
                }
            }
            catch (Exception exception)
            {
                SelectionContextFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(9765), exception);
            }
        }


        internal void ProcessQueue()
        {
            SearchRequest request = default(SearchRequest);
            string threadName = MethodOptionsFileLayout.LoadAssistant(9808);
            int threadId;
            try
            {
                threadId = ClientServiceFileLayout.LoadAssistant();
                threadName = ConfigDictionaryFileLayout.LoadAssistant(ref threadId);
            }
            catch (Exception exception)
            {
                SelectionContextFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(9815), exception);
            }

            LoggingHelper logger = ContextInfoFileLayout.LoadAssistant();
            string message = MethodOptionsFileLayout.LoadAssistant(9866);
            object[] args = StoreTypeFileLayout.LoadAssistant(FunctionEventArgsFileLayout.LoadAssistant(1300));
            args[FunctionEventArgsFileLayout.LoadAssistant(1304)] = AddinInvokerFileLayout.LoadAssistant();
            args[FunctionEventArgsFileLayout.LoadAssistant(1308)] = threadName;
            DeviceConverterFileLayout.LoadAssistant(logger, message, args);

            CancellationToken token = FileTableFileLayout.LoadAssistant(this.cancellationSource);
            while (!DeviceStackFileLayout.LoadAssistant(ref token))
            {
                if (!EditorOptionsFileLayout.LoadAssistant(this.requests))
                {
                    try
                    {
                        bool taken;
                        lock (this.requests)
                        {
                            taken = TextFileStackFileLayout.LoadAssistant(this.requests, ref request);
                            DomainInvokerFileLayout.LoadAssistant(this.requests);
                        }
                        if (taken)
                        {

                            SearchKind kind = request.Kind;
                            switch ((int)kind - FunctionEventArgsFileLayout.LoadAssistant(1312))
                            {
                                case 0:
                                    this.ProcessFolder(request.Payload);
                                    break;

                                case 1:
                                    this.ProcessSearch(request.Payload);
                                    break;

                                case 3:
                                    this.ProcessMailSearch(request.Payload);
                                    break;

                                case 4:
                                    this.ProcessAttachmentSearch(request.Payload);
                                    break;

                                default:
                                    LoggingHelper unknownLogger = ContextInfoFileLayout.LoadAssistant();
                                    string unknownMessage = MethodOptionsFileLayout.LoadAssistant(10004);
                                    object[] unknownArgs = StoreTypeFileLayout.LoadAssistant(FunctionEventArgsFileLayout.LoadAssistant(1316));
                                    unknownArgs[FunctionEventArgsFileLayout.LoadAssistant(1320)] = PaneProviderFileLayout.LoadAssistant(request);
                                    FileLoaderFileLayout.LoadAssistant(unknownLogger, unknownMessage, unknownArgs);
                                    break;
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        SelectionContextFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(10087), exception);
                    }
                }

                token = FileTableFileLayout.LoadAssistant(this.cancellationSource);
                if (!DeviceStackFileLayout.LoadAssistant(ref token))
                {
                    AspectFileLayout.LoadAssistant(this.idleDelay);
                }

                token = FileTableFileLayout.LoadAssistant(this.cancellationSource);
            }
        }

        #endregion

        #region Singleton Base

        public static PageInfoFileLayout Instance
        {
            get
            {
                if (PageInfoFileLayout.instance == null)
                {
                    object lockObject = PageInfoFileLayout.syncRoot;
                    bool lockTaken = FunctionEventArgsFileLayout.LoadAssistant(1324) != 0;
                    try
                    {
                        DatabaseFileLayout.LoadAssistant(lockObject, ref lockTaken);
                        if (PageInfoFileLayout.instance == null)
                        {
                            PageInfoFileLayout.instance = new PageInfoFileLayout();
                        }
                    }
                    finally
                    {
                        if (lockTaken)
                        {
                            EmulatorLayoutFileLayout.LoadAssistant(lockObject);
                        }
                    }
                }

                return PageInfoFileLayout.instance;
            }
        }

        #endregion




        internal void QueueSearch(string searchText, bool option)
        {
            CancellationTokenSource source = FormStackFileLayout.LoadAssistant();
            SearchRequest request = new SearchRequest();
            SearchPayload payload = XmlFileResolverFileLayout.LoadAssistant(FileTableFileLayout.LoadAssistant(source), string.Empty, string.Empty, searchText, option);
            request.Payload = payload;
            request.Kind = (SearchKind)FunctionEventArgsFileLayout.LoadAssistant(1328);
            this.Enqueue(request);
        }

        private void Enqueue(SearchRequest request)
        {
            SearchPayload payload = request.Payload;
            lock (this.requests)
            {
                if (this.IsAlreadyQueued(request.Kind, payload))
                {
                    return;
                }

                WindowManagerFileLayout.LoadAssistant(this.requests, request);
            }
        }

        internal void QueueFolder(string folder, string name, bool option)
        {
            SearchPayload payload = XmlFileResolverFileLayout.LoadAssistant(FileTableFileLayout.LoadAssistant(FormStackFileLayout.LoadAssistant()), folder, name, string.Empty, option);
            SearchRequest request = new SearchRequest();
            request.Payload = payload;
            request.Kind = (SearchKind)FunctionEventArgsFileLayout.LoadAssistant(1332);
            this.Enqueue(request);
        }

        internal void QueueFolderSearch(string folder, string searchText)
        {
            SearchPayload payload = XmlFileResolverFileLayout.LoadAssistant(FileTableFileLayout.LoadAssistant(FormStackFileLayout.LoadAssistant()), folder, string.Empty, searchText, FunctionEventArgsFileLayout.LoadAssistant(1336) != 0);
            SearchRequest request = new SearchRequest();
            request.Payload = payload;
            request.Kind = (SearchKind)FunctionEventArgsFileLayout.LoadAssistant(1340);
            this.Enqueue(request);
        }

        internal void QueueFolderFilter(string folder, string searchText)
        {
            SearchPayload payload = XmlFileResolverFileLayout.LoadAssistant(FileTableFileLayout.LoadAssistant(FormStackFileLayout.LoadAssistant()), folder, string.Empty, searchText, FunctionEventArgsFileLayout.LoadAssistant(1344) != 0);
            SearchRequest request = new SearchRequest();
            request.Payload = payload;
            request.Kind = (SearchKind)FunctionEventArgsFileLayout.LoadAssistant(1348);
            this.Enqueue(request);
        }

        private void RunSearch(string searchText, ref CancellationToken token)
        {
            int start = ProcessContextFileLayout.LoadAssistant();
            try
            {
                if (DeviceStackFileLayout.LoadAssistant(ref token))
                {
                    LoggingHelper cancelLogger = ContextInfoFileLayout.LoadAssistant();
                    string cancelMessage = MethodOptionsFileLayout.LoadAssistant(10130);
                    object[] cancelArgs = StoreTypeFileLayout.LoadAssistant(FunctionEventArgsFileLayout.LoadAssistant(1352));
                    cancelArgs[FunctionEventArgsFileLayout.LoadAssistant(1356)] = searchText;
                    TemplateTokenFileLayout.LoadAssistant(cancelLogger, cancelMessage, cancelArgs);
                    return;
                }

                this.LoadItems(searchText, ref token);
                if (DeviceStackFileLayout.LoadAssistant(ref token))
                {
                    LoggingHelper itemsLogger = ContextInfoFileLayout.LoadAssistant();
                    string itemsMessage = MethodOptionsFileLayout.LoadAssistant(10312);
                    object[] itemsArgs = StoreTypeFileLayout.LoadAssistant(FunctionEventArgsFileLayout.LoadAssistant(1360));
                    itemsArgs[FunctionEventArgsFileLayout.LoadAssistant(1364)] = searchText;
                    TemplateTokenFileLayout.LoadAssistant(itemsLogger, itemsMessage, itemsArgs);
                    return;
                }

                TreeNodeStreamFileLayout.LoadAssistant(DialogDictionaryFileLayout.LoadAssistant(), (TalvaFenSubViewType)FunctionEventArgsFileLayout.LoadAssistant(1368));
                this.LoadContacts(searchText);
                if (DeviceStackFileLayout.LoadAssistant(ref token))
                {
                    LoggingHelper contactsLogger = ContextInfoFileLayout.LoadAssistant();
                    string contactsMessage = MethodOptionsFileLayout.LoadAssistant(10480);
                    object[] contactsArgs = StoreTypeFileLayout.LoadAssistant(FunctionEventArgsFileLayout.LoadAssistant(1372));
                    contactsArgs[FunctionEventArgsFileLayout.LoadAssistant(1376)] = searchText;
                    TemplateTokenFileLayout.LoadAssistant(contactsLogger, contactsMessage, contactsArgs);
                }
            }
            catch (Exception exception)
            {
                SelectionContextFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(10664), exception);
            }
            finally
            {
                LoggingHelper logger = ContextInfoFileLayout.LoadAssistant();
                string message = EditorTreeFileLayout.LoadAssistant(MethodOptionsFileLayout.LoadAssistant(10691), searchText);
                object[] args = StoreTypeFileLayout.LoadAssistant(FunctionEventArgsFileLayout.LoadAssistant(1380));
                args[FunctionEventArgsFileLayout.LoadAssistant(1384)] = start;
                args[FunctionEventArgsFileLayout.LoadAssistant(1388)] = ProcessContextFileLayout.LoadAssistant();
                DeviceConverterFileLayout.LoadAssistant(logger, message, args);
                DialogDictionaryFileLayout.LoadAssistant().EditBitmap(searchText);
            }
        }

        private void LoadItems(string searchText, ref CancellationToken token)
        {
            int start = ProcessContextFileLayout.LoadAssistant();

            filter searchFilter;
            VirtualCollection<OutlookMailRecord> mails = null;
            VirtualCollection<OutlookMailRecord> otherMails = null;
            VirtualCollection<AttachmentItem> attachments = null;

            try
            {
                ServerHelperFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant());
                searchFilter = this.CreateFilter(ActivityResolverFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant()));
                GroupTypeFileLayout.LoadAssistant(searchFilter, searchText);
                ActivityScopeFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), searchFilter, ref mails, ref otherMails, ref attachments);
                StoreEventArgsFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), mails);
                ActionContextFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), otherMails);
                FileFactoryFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), attachments);
            }
            finally
            {
                int end = ProcessContextFileLayout.LoadAssistant();
                LoggingHelper logger = ContextInfoFileLayout.LoadAssistant();
                string message = MethodOptionsFileLayout.LoadAssistant(10728);
                object[] args = StoreTypeFileLayout.LoadAssistant(FunctionEventArgsFileLayout.LoadAssistant(1392));
                args[FunctionEventArgsFileLayout.LoadAssistant(1396)] = searchText;
                args[FunctionEventArgsFileLayout.LoadAssistant(1400)] = end - start;
                DeviceConverterFileLayout.LoadAssistant(logger, message, args);
            }
        }

        private void LoadContacts(string searchText)
        {
            List<string> senders = null;
            List<string> recipients = null;
            List<string> others = null;
            int start = ProcessContextFileLayout.LoadAssistant();
            DriveFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), searchText, ref senders, ref recipients, ref others);
            IEnumerable<ContactItem> senderContacts = senders
                .ConvertAll<ContactItem>(x => VectorEventArgsFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), x))
                .Where(x => x != null);
            IEnumerable<ContactItem> recipientContacts = recipients
                .ConvertAll<ContactItem>(x => VectorEventArgsFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), x))
                .Where(x => x != null);
            IEnumerable<ContactItem> otherContacts = others
                .ConvertAll<ContactItem>(x => VectorEventArgsFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), x))
                .Where(x => x != null);

            ProjectFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), senderContacts);
            ActivatorDesignerFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), recipientContacts);
            ToolbarLayoutFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), otherContacts);
            int end = ProcessContextFileLayout.LoadAssistant();
            LoggingHelper logger = ContextInfoFileLayout.LoadAssistant();
            string message = MethodOptionsFileLayout.LoadAssistant(10803);
            object[] args = StoreTypeFileLayout.LoadAssistant(FunctionEventArgsFileLayout.LoadAssistant(1404));
            args[FunctionEventArgsFileLayout.LoadAssistant(1408)] = searchText;
            args[FunctionEventArgsFileLayout.LoadAssistant(1412)] = end - start;
            DeviceConverterFileLayout.LoadAssistant(logger, message, args);
        }

        private filter CreateFilter(string folder)
        {
            filter filter = PartitionTypeFileLayout.LoadAssistant();
            PageTypeFileLayout.LoadAssistant(filter, folder);
            ContextCollectionFileLayout.LoadAssistant(filter, ResourceStackFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant()));
            return filter;
        }

        private void ProcessSearch(SearchPayload payload)
        {
            CancellationToken cancellationToken = ToolboxListFileLayout.LoadAssistant(payload);
            this.RunSearch(AspectTableFileLayout.LoadAssistant(payload), ref cancellationToken);
        }

        private void ProcessFolder(SearchPayload payload)
        {
            int start = ProcessContextFileLayout.LoadAssistant();
            string name = ActivitySetFileLayout.LoadAssistant(payload);
            string folder = StoreQueueFileLayout.LoadAssistant(payload);
            CancellationToken cancellationToken;
            ObservableCollection<ContactItem> directContacts = null;
            VirtualCollection<OutlookMailRecord> mails = null;
            VirtualCollection<AttachmentItem> attachments = null;
            VirtualCollection<LinkItem> links = null;
            filter filter;
            long mailCount = 0, attachmentCount = 0, linkCount = 0;
            if (LineQueueFileLayout.LoadAssistant(payload) || PcitureInvokerFileLayout.LoadAssistant(folder, this.shownFolder, FunctionEventArgsFileLayout.LoadAssistant(1416) != 0) != 0 || PcitureInvokerFileLayout.LoadAssistant(folder, ActivityResolverFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant()), FunctionEventArgsFileLayout.LoadAssistant(1416) != 0) != 0)
            {
                this.shownFolder = folder;
                EmulatorFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), folder, name);
                try
                {
                    LoggingHelper startLogger = ContextInfoFileLayout.LoadAssistant();
                    string startMessage = MethodOptionsFileLayout.LoadAssistant(10884);
                    object[] startArgs = StoreTypeFileLayout.LoadAssistant(FunctionEventArgsFileLayout.LoadAssistant(1420));
                    startArgs[FunctionEventArgsFileLayout.LoadAssistant(1424)] = AddinInvokerFileLayout.LoadAssistant();
                    TemplateTokenFileLayout.LoadAssistant(startLogger, startMessage, startArgs);
                    cancellationToken = ToolboxListFileLayout.LoadAssistant(payload);
                    ControlDesignerFileLayout.LoadAssistant(OutlineSettingsFileLayout.LoadAssistant(), folder, name);
                    if (DeviceStackFileLayout.LoadAssistant(ref cancellationToken))
                    {
                        ReferenceLoaderFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(10977));
                        return;
                    }

                    ServerHelperFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant());
                    if (DiskDesignerFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), folder) != null)
                    {
                        OutlineListFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), folder, name);
                        if (DeviceStackFileLayout.LoadAssistant(ref cancellationToken))
                        {
                            ReferenceLoaderFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(11135));
                            return;
                        }

                        filter = this.CreateFilter(folder);
                        DomainManagerFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), folder, FunctionEventArgsFileLayout.LoadAssistant(1428) != 0, ref mailCount, ref attachmentCount, ref linkCount);
                        DeviceProviderFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), mailCount, attachmentCount, linkCount);
                        if (DeviceStackFileLayout.LoadAssistant(ref cancellationToken))
                        {
                            ReferenceLoaderFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(11361));
                            return;
                        }

                        MemoryTreeFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), folder, filter, ref mails, ref attachments, ref links, cancellationToken, FunctionEventArgsFileLayout.LoadAssistant(1432));
                        if (DeviceStackFileLayout.LoadAssistant(ref cancellationToken))
                        {
                            ReferenceLoaderFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(11361));
                            return;
                        }

                        ConfigProviderFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), mails);
                        CommandLayoutFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), attachments);
                        GroupManagerFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), links);
                        ActivatorScopeFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), mails);
                        PluginSettingsFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), attachments);
                        SelectionFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), links);
                        PaneStreamFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), folder);
                        if (DeviceStackFileLayout.LoadAssistant(ref cancellationToken))
                        {
                            ReferenceLoaderFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(11593));
                            return;
                        }

                        LoggingHelper contactsLogger = ContextInfoFileLayout.LoadAssistant();
                        string contactsMessage = MethodOptionsFileLayout.LoadAssistant(11773);
                        object[] contactsArgs = StoreTypeFileLayout.LoadAssistant(FunctionEventArgsFileLayout.LoadAssistant(1436));
                        contactsArgs[FunctionEventArgsFileLayout.LoadAssistant(1440)] = folder;
                        TemplateTokenFileLayout.LoadAssistant(contactsLogger, contactsMessage, contactsArgs);
                        List<PersonInfoRecord> personRecords = ActivityTreeFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), folder, FunctionEventArgsFileLayout.LoadAssistant(1444) != 0);
                        directContacts = MemoryFileLayout.LoadAssistant(personRecords
                            .ConvertAll<ContactItem>(x => VectorEventArgsFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), DatabaseSettingsFileLayout.LoadAssistant(x)))
                            .Where(x => x != null));
                        PaneContextFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), directContacts);
                        if (DeviceStackFileLayout.LoadAssistant(ref cancellationToken))
                        {
                            ReferenceLoaderFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(11824));
                            return;
                        }

                        ObservableCollection<ContactItem> otherContacts = MemoryFileLayout.LoadAssistant(ActivityTreeFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), folder, FunctionEventArgsFileLayout.LoadAssistant(1448) != 0)
                            .ConvertAll<ContactItem>(x => VectorEventArgsFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), DatabaseSettingsFileLayout.LoadAssistant(x)))
                            .Where(x => x != null
                                ? (DialogTokenFileLayout.LoadAssistant(directContacts, x) ? 1 : 0) == FunctionEventArgsFileLayout.LoadAssistant(4908)
                                : FunctionEventArgsFileLayout.LoadAssistant(4912) != 0));
                        AssemblyFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), otherContacts);
                        ReferenceLoaderFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(12000));
                        this.ShowMainSubView();
                    }
                    else
                    {
                        SelectionOptionsFileLayout.LoadAssistant(DialogDictionaryFileLayout.LoadAssistant());
                    }
                }
                catch (Exception exception)
                {
                    SelectionContextFileLayout.LoadAssistant(ContextInfoFileLayout.LoadAssistant(), MethodOptionsFileLayout.LoadAssistant(12061), exception);
                    SelectionOptionsFileLayout.LoadAssistant(DialogDictionaryFileLayout.LoadAssistant());
                }
                finally
                {
                    LoggingHelper endLogger = ContextInfoFileLayout.LoadAssistant();
                    string endMessage = EditorTreeFileLayout.LoadAssistant(MethodOptionsFileLayout.LoadAssistant(12110), AssemblyTypeFileLayout.LoadAssistant(folder));
                    object[] endArgs = StoreTypeFileLayout.LoadAssistant(FunctionEventArgsFileLayout.LoadAssistant(1460));
                    endArgs[FunctionEventArgsFileLayout.LoadAssistant(1464)] = start;
                    endArgs[FunctionEventArgsFileLayout.LoadAssistant(1468)] = ProcessContextFileLayout.LoadAssistant();
                    DeviceConverterFileLayout.LoadAssistant(endLogger, endMessage, endArgs);
                }
                return;
            }

            // The person's lists are those loaded last: a selection with no person between (the splash) hid them.
            this.ShowMainSubView();

            LoggingHelper logger = ContextInfoFileLayout.LoadAssistant();
            string message = MethodOptionsFileLayout.LoadAssistant(12173);
            object[] args = StoreTypeFileLayout.LoadAssistant(FunctionEventArgsFileLayout.LoadAssistant(1472));
            args[FunctionEventArgsFileLayout.LoadAssistant(1476)] = AssemblyTypeFileLayout.LoadAssistant(ActivityResolverFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant()));
            DeviceConverterFileLayout.LoadAssistant(logger, message, args);
        }

        /// <summary>The main window leaves the splash (no sub view yet) for the person's lists (the main sub view).</summary>
        private void ShowMainSubView()
        {
            if ((int)DriveServiceFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant()) == FunctionEventArgsFileLayout.LoadAssistant(1452))
            {
                if (LineSetFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant()) == default(TalvaFenSubViewType))
                {
                    LineSerializerFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), (TalvaFenSubViewType)FunctionEventArgsFileLayout.LoadAssistant(1456));
                }
            }
        }

        private void ProcessAttachmentSearch(SearchPayload payload)
        {
            string searchText = AspectTableFileLayout.LoadAssistant(payload);
            string folder = StoreQueueFileLayout.LoadAssistant(payload);
            if (CommandSiteFileLayout.LoadAssistant(searchText))
            {
                return;
            }
            if (!AssistantListFileLayout.LoadAssistant(folder))
            {
                return;
            }

            ServerHelperFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant());
            filter filter = this.CreateFilter(folder);
            GroupTypeFileLayout.LoadAssistant(filter, searchText);
            VirtualCollection<AttachmentItem> attachments = ResourceProviderFileLayout.rootValues;
            TemplateDesignerFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), filter, folder, searchText, ref attachments);
            FileFactoryFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), attachments);
            StoreEventArgsFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), XmlFileStreamFileLayout.rootValues);
            ActionContextFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), XmlFileStreamFileLayout.rootValues);
            ProjectFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), FunctionManagerFileLayout.LoadAssistant());
            ActivatorDesignerFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), FunctionManagerFileLayout.LoadAssistant());
            ToolbarLayoutFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), FunctionManagerFileLayout.LoadAssistant());
            TextFileOptionsFileLayout.LoadAssistant(DialogDictionaryFileLayout.LoadAssistant(), (TalvaFenViewType)FunctionEventArgsFileLayout.LoadAssistant(1480));
            TreeNodeStreamFileLayout.LoadAssistant(DialogDictionaryFileLayout.LoadAssistant(), (TalvaFenSubViewType)FunctionEventArgsFileLayout.LoadAssistant(1484));
            ReferenceQueueFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), FunctionEventArgsFileLayout.LoadAssistant(1488));
        }

        private void ProcessMailSearch(SearchPayload payload)
        {
            string searchText = AspectTableFileLayout.LoadAssistant(payload);
            string folder = StoreQueueFileLayout.LoadAssistant(payload);
            filter filter;
            VirtualCollection<OutlookMailRecord> mails = null;
            VirtualCollection<OutlookMailRecord> otherMails = null;
            VirtualCollection<AttachmentItem> attachments = null;
            if (CommandSiteFileLayout.LoadAssistant(searchText))
            {
                return;
            }
            if (!AssistantListFileLayout.LoadAssistant(folder))
            {
                return;
            }

            ServerHelperFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant());
            filter = this.CreateFilter(folder);
            GroupTypeFileLayout.LoadAssistant(filter, searchText);
            NetworkAttributeFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), filter, folder, searchText, ref mails, ref otherMails, ref attachments);
            FileFactoryFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), attachments);
            StoreEventArgsFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), mails);
            ActionContextFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), otherMails);
            TextFileOptionsFileLayout.LoadAssistant(DialogDictionaryFileLayout.LoadAssistant(), (TalvaFenViewType)FunctionEventArgsFileLayout.LoadAssistant(1492));
            TreeNodeStreamFileLayout.LoadAssistant(DialogDictionaryFileLayout.LoadAssistant(), (TalvaFenSubViewType)FunctionEventArgsFileLayout.LoadAssistant(1496));
            ReferenceQueueFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), FunctionEventArgsFileLayout.LoadAssistant(1500));
            this.LoadRelatedContacts(folder, searchText);
        }

        internal void LoadRelatedContacts(string folder, string searchText)
        {
            ObservableCollection<ContactItem> otherContacts = NodeListFileLayout.rootValues;
            ObservableCollection<ContactItem> matchingContacts = NodeListFileLayout.rootValues;
            ObservableCollection<ContactItem> relatedContacts = NodeListFileLayout.rootValues;
            int start = ProcessContextFileLayout.LoadAssistant();
            if (!CommandSiteFileLayout.LoadAssistant(searchText))
            {
                List<PersonInfoRecord> personRecords = ActivityTreeFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), folder, FunctionEventArgsFileLayout.LoadAssistant(1504) != 0);
                matchingContacts = MemoryFileLayout.LoadAssistant(personRecords
                    .ConvertAll<ContactItem>(x => VectorEventArgsFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), DatabaseSettingsFileLayout.LoadAssistant(x)))
                    .Where(x => QueueConverterFileLayout.LoadAssistant(x, searchText)));

                relatedContacts = MemoryFileLayout.LoadAssistant(ActivityTreeFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), folder, FunctionEventArgsFileLayout.LoadAssistant(1508) != 0)
                    .ConvertAll<ContactItem>(x => VectorEventArgsFileLayout.LoadAssistant(ContextDictionaryFileLayout.LoadAssistant(), DatabaseSettingsFileLayout.LoadAssistant(x)))
                    .Where(x => x != null
                        ? (DialogTokenFileLayout.LoadAssistant(matchingContacts, x) ? 1 : 0) == FunctionEventArgsFileLayout.LoadAssistant(4916)
                        : FunctionEventArgsFileLayout.LoadAssistant(4920) != 0)
                    .Where(x => QueueConverterFileLayout.LoadAssistant(x, searchText)));
            }

            if (matchingContacts == null)
            {
                matchingContacts = ActivatorTreeFileLayout.LoadAssistant();
            }

            if (relatedContacts == null)
            {
                relatedContacts = ActivatorTreeFileLayout.LoadAssistant();
            }

            if (otherContacts == null)
            {
                otherContacts = ActivatorTreeFileLayout.LoadAssistant();
            }

            ProjectFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), matchingContacts);
            ActivatorDesignerFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), relatedContacts);
            ToolbarLayoutFileLayout.LoadAssistant(DeviceDesignerFileLayout.LoadAssistant(), otherContacts);
            int end = ProcessContextFileLayout.LoadAssistant();
            LoggingHelper logger = ContextInfoFileLayout.LoadAssistant();
            string message = MethodOptionsFileLayout.LoadAssistant(12214);
            object[] args = StoreTypeFileLayout.LoadAssistant(FunctionEventArgsFileLayout.LoadAssistant(1512));
            args[FunctionEventArgsFileLayout.LoadAssistant(1516)] = searchText;
            args[FunctionEventArgsFileLayout.LoadAssistant(1520)] = folder;
            args[FunctionEventArgsFileLayout.LoadAssistant(1524)] = end - start;
            DeviceConverterFileLayout.LoadAssistant(logger, message, args);
        }

        private bool IsAlreadyQueued(SearchKind kind, SearchPayload payload)
        {
            SearchRequest latest = default(SearchRequest);
            if (!EditorOptionsFileLayout.LoadAssistant(this.requests))
            {
                if (ProjectProviderFileLayout.LoadAssistant(this.requests, ref latest) && kind == latest.Kind)
                {
                    if (OptionsAttributeFileLayout.LoadAssistant(latest.Payload, payload))
                    {
                        return FunctionEventArgsFileLayout.LoadAssistant(1528) != 0;
                    }
                }
            }

            return FunctionEventArgsFileLayout.LoadAssistant(1532) != 0;
        }

        private sealed class SearchRequest
        {
            public SearchPayload Payload;

            public SearchKind Kind;

        }

        #region [Nested Type]
        private enum SearchKind
        {
            None,

            Folder,

            Search,

            Contacts,

            Mail,

            Attachments

        }
        #endregion
    }
    #endregion
}
