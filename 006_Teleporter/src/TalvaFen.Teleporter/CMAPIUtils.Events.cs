/*
 * Attaches caller-supplied Redemption event handlers to Outlook folders and stores, detaches them
 * again, and looks up folders, mail items and folder item counts by entry ID and store ID. The
 * itemAdd start routine walks a folder collection, opens each folder that passes its filter and
 * hands the folder's RDOItems, keyed by folder, to a helper together with cf, which ew returns as
 * a Dictionary<string, RDOItems>. The store start routine obtains ch, walks its stores, records
 * them through helpers that take cg, and then passes every enumerated cg entry to a per-store
 * overload with the ten store handlers. The twelve-handler FreeBookmark reverses both: it detaches
 * from cf's items and from each non-null store enumerated from cg, and replaces ch. The lookups
 * catch exceptions raised in their main body and log them, and every step writes log lines through
 * argument arrays whose slots are chosen by ServerLayoutStoreService values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;

using TalvaFen.Logging;
using System.Collections.ObjectModel;
using Interop.Redemption;


namespace TalvaFen.Teleporter
{
    internal sealed partial class CMAPIUtils : ILiveOutlook, IDisposable
    {
        /// <summary>
        /// Запускаем помощника
        /// </summary>
        private void LoadAssistant(IRDOItemsEvents_ItemAddEventHandler itemAdd)
        {
            int startTime = RegistryFactoryStoreService.LoadAssistant();

            #region Загружаем нужные параметры

            // The folder collection comes from two chained helpers. The same
            // MethodTokenStoreService call also supplies the first argument when the two-argument
            // folder lookup derives a store ID from an entry ID.
            ObservableCollection<FolderClass> folders = EmulatorOptionsStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant());

            // folderCount is taken from the collection before the loop and is never changed by it.
            // The closing log therefore reports this value no matter how many folders pass the
            // filter or open successfully.
            int folderCount = IconResolverStoreService.LoadAssistant(folders);

            #endregion

            #region Перебираем все выбранные папки

            // The enumerator is driven by hand: MenuItemQueueStoreService is the advance step and
            // PartitionInvokerStoreService yields the current FolderClass.
            IEnumerator<FolderClass> folderEnumerator = DiskSerializerStoreService.LoadAssistant(folders);

            // There is no catch here, so an exception from any folder ends the loop and propagates
            // to the caller. The finally still passes the enumerator to XmlFileManagerStoreService
            // first.
            try
            {
                while (MenuItemQueueStoreService.LoadAssistant(folderEnumerator))
                {
                    FolderClass folder = PartitionInvokerStoreService.LoadAssistant(folderEnumerator);

                    // Only folders whose GroupDictionaryStoreService value, cast to int, equals
                    // this ServerLayoutStoreService value are handled. All others are skipped
                    // without a log line.
                    if ((int)GroupDictionaryStoreService.LoadAssistant(folder) == ServerLayoutStoreService.LoadAssistant(4848))
                    {
                        // folderKey is used twice: in the test against cf just below, and as the
                        // key passed with the folder's items after a successful open. The same
                        // helper result is computed again as the first argument of the open call.
                        string folderKey = BitmapContextStoreService.LoadAssistant(folder);

                        // The folder is opened only when this test on cf and folderKey is false. A
                        // folder whose key already passes the test is neither reopened nor
                        // subscribed again.
                        if (!EditorManagerStoreService.LoadAssistant(cf, folderKey))
                        {
                            #region Если папка не открыта

                            // Открываем папку
                            RDOFolder rdoFolder = this.LoadAssistant(BitmapContextStoreService.LoadAssistant(folder), ReferenceEventArgsStoreService.LoadAssistant(folder), Type.Missing);

                            // A null folder takes the else branch, which logs the folder's details
                            // and shows a user message. The call that stores items with cf and
                            // folderKey is then skipped, so nothing is recorded for that key.
                            if (rdoFolder != null)
                            {
                                // Открываем эту папку
                                RDOItems items = MethodLoaderStoreService.LoadAssistant(rdoFolder);

                                // Подписываемся на события папки
                                ContextStreamStoreService.LoadAssistant(FileInfoStoreService.LoadAssistant(EditorTreeStoreService.LoadAssistant(ResourceProviderStoreService.LoadAssistant()), ProcessEventArgsStoreService.LoadAssistant(32794)), items, itemAdd);

                                // The unconditional call above uses ContextStreamStoreService, the
                                // same helper FreeBookmark uses to detach handlers. This
                                // ComponentListStoreService call is the one the store routine uses
                                // to attach storeAdd. Together they remove itemAdd and then add it
                                // once, and the add step runs only when a handler was supplied.
                                if (itemAdd != null)
                                {
                                    ComponentListStoreService.LoadAssistant(FileInfoStoreService.LoadAssistant(EditorTreeStoreService.LoadAssistant(ResourceProviderStoreService.LoadAssistant()), ProcessEventArgsStoreService.LoadAssistant(32794)), items, itemAdd);
                                }

                                // Добавляем в словарь
                                FormLoaderStoreService.LoadAssistant(cf, folderKey, items);

                                // Only the folder object is passed to AddinTokenStoreService here.
                                // Its items, just handed over with cf and folderKey, are not.
                                AddinTokenStoreService.LoadAssistant(rdoFolder);
                            }
                            else
                            {
                                // Записываем предупреждение в лог
                                object[] warningArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4852));
                                // Slots in the warning array are chosen by
                                // ServerLayoutStoreService indexes rather than literals, and
                                // BitmapServiceStoreService creates the array from another such
                                // value. The other argument arrays in this file follow the same
                                // pattern.
                                warningArgs[ServerLayoutStoreService.LoadAssistant(4856)] = OutlineFactoryStoreService.LoadAssistant(folder);
                                warningArgs[ServerLayoutStoreService.LoadAssistant(4860)] = ReferenceEditorStoreService.LoadAssistant(folder);
                                DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(32809), warningArgs);

                                // Показываем сообщение пользователю
                                string message = AspectStackStoreService.LoadAssistant(ProcessEventArgsStoreService.LoadAssistant(32872), PcitureListStoreService.LoadAssistant(EditorServiceStoreService.LoadAssistant(folder)));
                                string caption = ProcessEventArgsStoreService.LoadAssistant(23530);
                                // The message text is built from the folder through two nested
                                // helpers. The boolean argument is true exactly when
                                // ServerLayoutStoreService returns a non-zero value, and
                                // SystemMessageCallback on IconTreeStoreService's result is passed
                                // wrapped as an Action<object>.
                                OutlineStreamStoreService.LoadAssistant(ContextDesignerStoreService.LoadAssistant(TreeNodeServiceStoreService.LoadAssistant()), null, ProcessEventArgsStoreService.LoadAssistant(23649), ProcessEventArgsStoreService.LoadAssistant(23664), caption, ServerLayoutStoreService.LoadAssistant(4864) != 0, message, QueueQueueStoreService.LoadAssistant(), new Action<object>(IconTreeStoreService.LoadAssistant().SystemMessageCallback));
                            }

                            #endregion
                        }
                    }
                }
            }
            finally
            {
                // If DiskSerializerStoreService produced no enumerator, the cleanup helper is not
                // called.
                if (folderEnumerator != null)
                {
                    XmlFileManagerStoreService.LoadAssistant(folderEnumerator);
                }
            }

            #endregion

            #region Выводим сообщение в лог

            RegistryFactoryStoreService.LoadAssistant();

            object[] resultArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4868));
            // The closing summary carries a single value, folderCount, placed in the slot that
            // ServerLayoutStoreService selects.
            resultArgs[ServerLayoutStoreService.LoadAssistant(4872)] = folderCount;
            DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(32921), resultArgs);

            #endregion        
        }

        /// <summary>
        /// Отключаем папки от событий
        /// </summary>
        private void FreeBookmark(IRDOItemsEvents_ItemAddEventHandler itemAdd)
        {
            // wi starts from a ServerLayoutStoreService value and is replaced by cf.Count() only
            // when cf is non-null. With cf null, the summary still reports this starting value
            // alongside the elapsed time.
            int wi = ServerLayoutStoreService.LoadAssistant(4876);

            #region Загружаем нужные параметры

            // The entry log is written before startTime is read, so its cost is outside the
            // measured interval.
            ComponentEventArgsStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(33030));

            int startTime = RegistryFactoryStoreService.LoadAssistant();

            #endregion

            #region Перебираем все папки в обработке и отключаем их события

            if (cf != null)
            {
                // Count() is the LINQ extension over the key/value pairs. For example, with three
                // folder entries wi becomes 3, and that number goes into the summary log.
                wi = cf.Count();

                // Dictionary<string, RDOItems>.Enumerator is a struct, which is why the advance
                // and current-item helpers take it by ref. Passing a copy would move the copy and
                // leave this variable where it was.
                Dictionary<string, RDOItems>.Enumerator folderEnumerator = BookmarkProviderStoreService.LoadAssistant(cf);

                try
                {
                    while (ResourceSettingsStoreService.LoadAssistant(ref folderEnumerator))
                    {
                        KeyValuePair<string, RDOItems> pair = AddinAttributeStoreService.LoadAssistant(ref folderEnumerator);

                        RDOItems items = ConfigListStoreService.LoadAssistant(ref pair);

                        // This test runs once per entry, so a null itemAdd produces one log line
                        // per folder, and the detach call and AddinTokenStoreService still run for
                        // each. The twelve-handler FreeBookmark calls this method only with a
                        // non-null itemAdd.
                        if (itemAdd == null)
                        {
                            DeploymentDictionaryStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(33105));
                        }

                        #region Отключаем папку от событий

                        // Detaching uses the same
                        // EditorTreeStoreService/ProcessEventArgsStoreService first argument as
                        // the folder subscription in the itemAdd start routine. It therefore
                        // addresses the same event that routine attached to.
                        ContextStreamStoreService.LoadAssistant(FileInfoStoreService.LoadAssistant(EditorTreeStoreService.LoadAssistant(ResourceProviderStoreService.LoadAssistant()), ProcessEventArgsStoreService.LoadAssistant(32794)), items, itemAdd);

                        // After detaching, the RDOItems object is passed to
                        // AddinTokenStoreService, the same call the start routine makes on each
                        // folder object once it is finished with it.
                        AddinTokenStoreService.LoadAssistant(items);

                        #endregion

                        object[] folderArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4880));
                        // Each folder gets its own log line, whose argument
                        // ProjectResolverStoreService reads from the current pair.
                        folderArgs[ServerLayoutStoreService.LoadAssistant(4884)] = ProjectResolverStoreService.LoadAssistant(ref pair);
                        TemplateServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(33188), folderArgs);
                    }
                }
                finally
                {
                    // Disposal runs even when a detach throws. With no catch, such an exception
                    // leaves the method after disposal, and MenuAttributeStoreService is never
                    // reached.
                    folderEnumerator.Dispose();
                }

                // This call runs only after the enumerator is disposed. Any change it makes to cf
                // therefore cannot trip the Dictionary enumerator, which throws if its dictionary
                // is modified mid-enumeration.
                MenuAttributeStoreService.LoadAssistant(cf);
            }

            #endregion

            #region Выводим сообщение в лог

            int endTime = RegistryFactoryStoreService.LoadAssistant();

            object[] resultArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4888));
            resultArgs[ServerLayoutStoreService.LoadAssistant(4892)] = wi;
            // Elapsed time is the difference between two RegistryFactoryStoreService readings. For
            // example, readings of 1000 and 1250 put 250 in the summary next to wi.
            resultArgs[ServerLayoutStoreService.LoadAssistant(4896)] = endTime - startTime;
            DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(33255), resultArgs);

            #endregion
        }

        /// <summary>
        /// Возвращаем список соединений с папками
        /// </summary>
        internal Dictionary<string, RDOItems> ew()
        {
            // ew writes a log line when DiskScopeStoreService reports zero for cf, but returns cf
            // in either case. Callers get the same reference whether or not the log fired.
            if (DiskScopeStoreService.LoadAssistant(cf) == 0)
            {
                DeploymentDictionaryStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(33322));
            }

            return cf;
        }

        /// <summary>
        /// Получаем письмо из соединения с Outlook
        /// </summary>
        internal RDOMail LoadAssistant(string entryId, string storeId)
        {
            // The call binds to the three-argument mail overload. Casting storeId to object makes
            // the (string, string, object) folder overload inapplicable, since object has no
            // implicit conversion to string.
            try
            {
                return this.LoadAssistant(entryId, (object)storeId, Type.Missing);
            }
            catch(Exception)
            { 
            }

            #region Записываем предупреждение в лог

            // This warning is reached only when the call above throws. A normal return, even one
            // whose value is null, leaves the method at that return without logging here.
            object[] warningArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4900));
            warningArgs[ServerLayoutStoreService.LoadAssistant(4904)] = entryId;
            warningArgs[ServerLayoutStoreService.LoadAssistant(4908)] = storeId;
            DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(33423), warningArgs);
            // Callers receive null instead of the exception; the entry and store IDs are recorded
            // in the warning above.
            return null;

            #endregion
        }

        /// <summary>
        /// Получаем папку из соединения с Outlook
        /// </summary>
        internal RDOFolder LoadAssistant(string entryId, object flags)
        {
            #region Получаем хранилище папки

            // The caller does not supply a store ID. It is derived from entryId through
            // ContextEventArgsStoreService and the MethodTokenStoreService result.
            string storeId = ContextEventArgsStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), entryId);

            #endregion


            // With a string storeId and an object flags, overload resolution prefers the (string,
            // string, object) folder overload over the (string, object, object) mail one, because
            // string is the better conversion for the second argument.
            return this.LoadAssistant(entryId, storeId, flags);
        }



        /// <summary>
        /// Получаем папку из соединения с Outlook
        /// </summary>
        private RDOFolder LoadAssistant(string entryId, string storeId, object flags)
        {
            // store stays null unless AspectFactoryStoreService fills it through its ref
            // parameter.
            RDOStore store = null;

            // Записываем в лог
            object[] startArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4912));
            // The entry log records both IDs before any lookup, so a failure can be matched to the
            // request that caused it.
            startArgs[ServerLayoutStoreService.LoadAssistant(4916)] = entryId;
            startArgs[ServerLayoutStoreService.LoadAssistant(4920)] = storeId;
            TemplateServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(33536), startArgs);

            // Three routes leave this try: the session open, the store open, or a fall-through
            // after the user message and warning. The finally adds the exit log to each route,
            // including the two returns.
            try
            {
                // When TextFileTypeStoreService accepts storeId, no store lookup happens. The
                // folder is opened through NodeContextStoreService from this.LoadAssistant()'s
                // result, entryId, Type.Missing and the caller's flags.
                if (TextFileTypeStoreService.LoadAssistant(storeId))
                {
                    // Хранилище не указано, открываем папку через сессию
                    return NodeContextStoreService.LoadAssistant(this.LoadAssistant(), entryId, Type.Missing, flags);
                }

                // AspectFactoryStoreService both answers the test and sets store through ref. Only
                // a true result reaches StubTableStoreService, which receives that store with
                // entryId and flags.
                if (AspectFactoryStoreService.LoadAssistant(cg, storeId, ref store))
                {
                    #region Если хранилище получилось

                    return StubTableStoreService.LoadAssistant(store, entryId, flags);

                    #endregion
                }

                #region Показываем сообщение пользователю

                // Unlike the folder case in the itemAdd start routine, this message uses a fixed
                // text id with no folder or store details. The storeId appears only in the warning
                // log after it.
                string message = ProcessEventArgsStoreService.LoadAssistant(33635);
                string caption = ProcessEventArgsStoreService.LoadAssistant(23530);
                OutlineStreamStoreService.LoadAssistant(ContextDesignerStoreService.LoadAssistant(TreeNodeServiceStoreService.LoadAssistant()), null, ProcessEventArgsStoreService.LoadAssistant(23649), ProcessEventArgsStoreService.LoadAssistant(23664), caption, ServerLayoutStoreService.LoadAssistant(4924) != 0, message, QueueQueueStoreService.LoadAssistant(), new Action<object>(IconTreeStoreService.LoadAssistant().SystemMessageCallback));

                #endregion

                // Записываем предупреждение в лог
                object[] warningArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4928));
                warningArgs[ServerLayoutStoreService.LoadAssistant(4932)] = storeId;
                DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(33698), warningArgs);
            }
            catch (Exception i)
            {
                #region Записываем ошибку в лог

                // An exception on any route is logged and swallowed. Control then continues past
                // the finally to the final warning and the null return.
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(33819), i);

                #endregion
            }
            finally
            {
                #region Выходим

                // The exit log sits in finally, so it is written exactly once per call, whether
                // the method returned a folder, fell through or caught an exception.
                object[] endArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4936));
                endArgs[ServerLayoutStoreService.LoadAssistant(4940)] = entryId;
                TemplateServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(33850), endArgs);

                #endregion
            }

            // Записываем предупреждение в лог
            DeploymentDictionaryStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(33907));

            // Every path that does not return inside the try ends here with null, after the extra
            // DeploymentDictionaryStoreService warning.
            return null;
        }

        /// <summary>
        /// Получаем письмо из соединения с Outlook
        /// </summary>
        internal RDOMail LoadAssistant(string entryId, object storeId, object flags)
        {
            // store stays null unless AspectFactoryStoreService sets it through ref.
            RDOStore store = null;

            // startTime spans the whole lookup and is paired with endTime in finally. The session
            // branch also records its own inner pair of readings.
            int startTime = RegistryFactoryStoreService.LoadAssistant();

            // mail starts as NodeListStoreService.rootValues and is overwritten only by the store
            // open or the session open. Every other path returns this initial value.
            RDOMail mail = NodeListStoreService.rootValues;

            // storeId arrives as object and ProjectSettingsStoreService turns it into the string
            // storeKey. Branching and lookup use storeKey, while the missing-mail warning in
            // finally still logs the original storeId.
            string storeKey = ProjectSettingsStoreService.LoadAssistant(storeId);

            try
            {
                // A false TextFileTypeStoreService result selects the store route. There, storeKey
                // must resolve through cg; otherwise a warning names storeKey and mail keeps its
                // initial value.
                if (!TextFileTypeStoreService.LoadAssistant(storeKey))
                {
                    if (AspectFactoryStoreService.LoadAssistant(cg, storeKey, ref store))
                    {
                        #region Если это хранилище из списка открытых

                        // AspectFactoryStoreService can return true while leaving store null. That
                        // case logs a warning whose argument array has no filled slots and falls
                        // through without a mail.
                        if (store != null)
                        {
                            // Получаем нужное письмо
                            mail = SymbolSerializerStoreService.LoadAssistant(store, entryId, Type.Missing);

                            // Returning from inside the try still runs finally. A found mail is
                            // followed by the end log, and a null result from
                            // SymbolSerializerStoreService also triggers the missing-mail warning.
                            return mail;
                        }

                        // Записываем предупреждение в лог
                        DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(33982), BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4944)));

                        #endregion
                    }
                    else
                    {
                        #region Записываем предупреждение в лог

                        object[] warningArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4948));
                        warningArgs[ServerLayoutStoreService.LoadAssistant(4952)] = storeKey;
                        DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(34073), warningArgs);

                        #endregion
                    }
                }
                else
                {
                    #region Если хранилище не указано

                    // openStart and openEnd bracket only the session open.
                    // ComponentServiceStoreService therefore logs that step separately from the
                    // overall duration logged in finally.
                    int openStart = RegistryFactoryStoreService.LoadAssistant();

                    // Записываем в лог
                    DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(34120), BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4956)));

                    // On this route storeId has no further role: the session open receives
                    // entryId, Type.Missing and the caller's flags.
                    mail = RegistryInvokerStoreService.LoadAssistant(this.LoadAssistant(), entryId, Type.Missing, flags);

                    int openEnd = RegistryFactoryStoreService.LoadAssistant();

                    ComponentServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), openStart, openEnd, ProcessEventArgsStoreService.LoadAssistant(34354), BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4960)));

                    #endregion
                }
            }
            catch (Exception bb)
            {
                #region Записываем ошибку в лог

                // The error is logged and swallowed. mail keeps whatever value it held when the
                // exception occurred, and finally reports it if that value is null.
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(34423), bb);

                #endregion
            }
            finally
            {
                // This warning logs entryId and the original storeId whenever mail ended up null,
                // whichever branch or the catch produced that result.
                if (mail == null)
                {
                    // Записываем предупреждение в лог
                    object[] missingArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4964));
                    missingArgs[ServerLayoutStoreService.LoadAssistant(4968)] = entryId;
                    missingArgs[ServerLayoutStoreService.LoadAssistant(4972)] = storeId;
                    DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(34464), missingArgs);
                }

                #region Записываем в лог

                int endTime = RegistryFactoryStoreService.LoadAssistant();

                object[] endArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4976));
                endArgs[ServerLayoutStoreService.LoadAssistant(4980)] = entryId;
                // Both readings are passed to ComponentServiceStoreService rather than their
                // difference. For example, 500 and 530 travel together with entryId in the
                // argument array.
                ComponentServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), startTime, endTime, ProcessEventArgsStoreService.LoadAssistant(34577), endArgs);

                #endregion
            }


            // Reached after the catch, or whenever the try finished without returning; the
            // found-in-store case returned earlier.
            return mail;
        }

        /// <summary>
        /// Получаем количество сообщений в папке
        /// </summary>
        internal int LoadAssistant(RDOFolder folder)
        {
            // The entry text id is reused by the error log in the catch, while finally writes a
            // different one. Every call therefore produces an entry line and an exit line.
            ComponentEventArgsStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(34626));

            // ec starts from a ServerLayoutStoreService value. It keeps that value when folder is
            // null or when anything throws before the count is assigned.
            int ec = ServerLayoutStoreService.LoadAssistant(4984);

            try
            {
                if (folder != null)
                {
                    #region Если папка открыта

                    // Записываем в лог
                    object[] folderArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4988));
                    folderArgs[ServerLayoutStoreService.LoadAssistant(4992)] = NetworkStreamStoreService.LoadAssistant(folder);
                    // Both log values are read from the folder before its items are opened, so a
                    // failure here skips counting and ec keeps its starting value.
                    folderArgs[ServerLayoutStoreService.LoadAssistant(4996)] = fl(folder);
                    DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(34651), folderArgs);

                    RDOItems items = MethodLoaderStoreService.LoadAssistant(folder);

                    // The count comes from the folder's RDOItems, which is then passed to
                    // AddinTokenStoreService. The folder itself is not passed.
                    ec = ReferenceConverterStoreService.LoadAssistant(items);

                    AddinTokenStoreService.LoadAssistant(items);

                    #endregion
                }
            }
            catch (Exception i)
            {
                #region Записываем ошибку в лог

                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(34626), i);

                #endregion
            }
            finally
            {
                ComponentEventArgsStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(34698));
            }

            // Returns the item count, or ec's starting value when folder is null or an error was
            // caught.
            return ec;
        }

        /// <summary>
        /// Запускаем помощника
        /// </summary>
        private void LoadAssistant(IRDOStoreEvents_OnNewMailEventHandler newMail, IRDOStoreEvents_OnMessageMoved3EventHandler messageMoved, IRDOStoreEvents_OnMessageCopiedEventHandler messageCopied, IRDOStoreEvents_OnMessageCreatedExEventHandler messageCreated, IRDOStoreEvents_OnMessageDeletedExEventHandler messageDeleted, IRDOStoreEvents_OnFolderCreatedEventHandler folderCreated, IRDOStoreEvents_OnFolderModifiedEventHandler folderModified, IRDOStoreEvents_OnFolderCopiedEventHandler folderCopied, IRDOStoreEvents_OnFolderDeletedEventHandler folderDeleted, IRDOStoreEvents_OnFolderMoved3EventHandler folderMoved, IRDOStoresEvents_StoreAddEventHandler storeAdd)
        {
            #region Переменные

            // startTime measures the whole routine, and the summary log reports a later
            // RegistryFactoryStoreService reading minus it.
            int startTime = RegistryFactoryStoreService.LoadAssistant();

            // defaultStoreKey stays string.Empty if obtaining the default store throws, because
            // the catch below is empty. The store comparisons in the loop then run against that
            // value.
            string defaultStoreKey = string.Empty;

            #endregion

            #region Подключаемся к Outlook

            // ch is created only when null, so a repeated call reuses the existing one. The
            // teardown FreeBookmark replaces ch with DeviceSettingsStoreService.rootValues.
            if (ch == null)
            {
                ch = SelectionQueueStoreService.LoadAssistant(this.LoadAssistant());
            }

            // storeAdd is attached only when both it and ch are non-null. The matching detach in
            // FreeBookmark uses the same ProjectHelperStoreService-based first argument and text
            // id.
            if (storeAdd != null && ch != null)
            {
                // Подписываемся на событие добавления хранилища
                ComponentListStoreService.LoadAssistant(FileInfoStoreService.LoadAssistant(EditorTreeStoreService.LoadAssistant(ProjectHelperStoreService.LoadAssistant()), ProcessEventArgsStoreService.LoadAssistant(34789)), ch, storeAdd);
            }

            RDOStore defaultStore;

            try
            {
                // The default store is used only to obtain its key through FreeBookmark(RDOStore)
                // and is then passed to AddinTokenStoreService. A failure at any point leaves
                // defaultStoreKey unchanged, and if the store itself cannot be obtained,
                // AddinTokenStoreService is not called.
                defaultStore = FileManagerStoreService.LoadAssistant(ch);
                defaultStoreKey = FreeBookmark(defaultStore);

                AddinTokenStoreService.LoadAssistant(defaultStore);
            }
            catch {}

            #endregion

            #region Перебираем локальные хранилища Outlook

            try
            {
                // Store discovery runs only when PaneOptionsStoreService reports zero for cg.
                // Otherwise the loop is skipped, but the re-attach pass over cg below still runs.
                if (PaneOptionsStoreService.LoadAssistant(cg) == 0)
                {
                    // storeCount is read once before the first pass, and the upper bound is
                    // inclusive (<=). Both the starting index and the step come from
                    // ServerLayoutStoreService; from a start of s with a step of 1, indexes run s,
                    // s+1 and so on, up to and including storeCount.
                    for (int storeCount = BookmarkQueueStoreService.LoadAssistant(ch), storeIndex = ServerLayoutStoreService.LoadAssistant(5000); storeIndex <= storeCount; storeIndex += ServerLayoutStoreService.LoadAssistant(5020))
                    {
                        #region Получаем хранилище

                        // Both locals are reset each pass, so the catch below only ever deals with
                        // objects obtained in the current iteration.
                        RDOStore store = OptionsStoreService.rootValues;

                        RDOStore openedStore = OptionsStoreService.rootValues;

                        try
                        {
                            // The index is boxed to object, and Type.Missing fills the last
                            // argument of BitmapTableStoreService.
                            store = BitmapTableStoreService.LoadAssistant(ch, (object)storeIndex, Type.Missing);

                            string storeKey = FreeBookmark(store);

                            // The store name is used only in the log lines below.
                            string storeName = PathCollectionStoreService.LoadAssistant(store);

                            // When ControlTreeStoreService rejects the
                            // ComponentAttributeStoreService value, a store whose key compares to
                            // zero against defaultStoreKey is logged as skipped, passed to
                            // AddinTokenStoreService and not recorded. Otherwise the same match
                            // only writes an informational log, and the store is processed like
                            // any other.
                            if (!ControlTreeStoreService.LoadAssistant(ComponentAttributeStoreService.LoadAssistant()))
                            {
                                if (ViewConverterStoreService.LoadAssistant(storeKey, defaultStoreKey) == 0)
                                {
                                    // Записываем предупреждение в лог и пропускаем хранилище
                                    object[] skipArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5004));
                                    skipArgs[ServerLayoutStoreService.LoadAssistant(5008)] = storeName;
                                    DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(34806), skipArgs);

                                    AddinTokenStoreService.LoadAssistant(store);
                                    // continue inside the try still advances storeIndex by the
                                    // loop step, and no catch code runs.
                                    continue;
                                }
                            }
                            else if (ViewConverterStoreService.LoadAssistant(storeKey, defaultStoreKey) == 0)
                            {
                                // Записываем в лог
                                object[] defaultArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5012));
                                defaultArgs[ServerLayoutStoreService.LoadAssistant(5016)] = storeName;
                                DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(34944), defaultArgs);
                            }

                            // When ControlInfoStoreService accepts cg and storeKey, the entry from
                            // ActionConverterStoreService becomes openedStore. The store just
                            // fetched by index is then passed to AddinTokenStoreService, leaving
                            // one object for that key.
                            if (ControlInfoStoreService.LoadAssistant(cg, storeKey))
                            {
                                #region Если это хранилище уже есть в списке открытых

                                // Получаем хранилище
                                openedStore = ActionConverterStoreService.LoadAssistant(cg, storeKey);
                                AddinTokenStoreService.LoadAssistant(store);

                                #endregion
                            }
                            else
                            {
                                #region Если этого хранилища еще нет в списке

                                // Пытаемся открыть
                                openedStore = this.LoadAssistant(store);

                                ResourceFactoryStoreService.LoadAssistant(cg, storeKey, openedStore);

                                #endregion
                            }
                        }
                        catch (Exception alz)
                        {
                            #region Записываем ошибку в лог

                            // Cleanup prefers openedStore: if one was obtained, it is passed to
                            // AddinTokenStoreService and reset, and store is left alone. Only when
                            // openedStore is null is store passed instead.
                            if (openedStore != null)
                            {
                                AddinTokenStoreService.LoadAssistant(openedStore);

                                openedStore = OptionsStoreService.rootValues;
                            }
                            else if (store != null)
                            {
                                AddinTokenStoreService.LoadAssistant(store);
                            }

                            // The failing store is logged and the loop moves on to the next index.
                            // The outer catch uses the same text id.
                            FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(35017), alz);

                            #endregion
                        }

                        #endregion
                    }
                }
            }
            catch (Exception ese)
            {
                // The outer catch covers failures outside the per-store try, such as reading the
                // store count, and abandons any remaining indexes.
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(35017), ese);
            }

            #endregion

            #region Включаем заново все хранилища, которые в обработке

            // Every entry enumerated from cg, whether found in this run or earlier, is handed to
            // the per-store overload with the ten store handlers. storeAdd is not among them
            // because it was attached to ch above.
            Dictionary<string, RDOStore>.Enumerator storeEnumerator = PcitureStackStoreService.LoadAssistant(cg);

            try
            {
                // The struct enumerator is passed by ref for the same reason as in the folder
                // teardown.
                while (TreeNodeTypeStoreService.LoadAssistant(ref storeEnumerator))
                {
                    KeyValuePair<string, RDOStore> pair = DialogLoaderStoreService.LoadAssistant(ref storeEnumerator);

                    RDOStore ao = PackageDesignerStoreService.LoadAssistant(ref pair);

                    try
                    {
                        // A failure for one store is logged and does not stop the remaining
                        // stores.
                        this.LoadAssistant(ao, newMail, messageMoved, messageCopied, messageCreated, messageDeleted, folderCreated, folderModified, folderCopied, folderDeleted, folderMoved);
                    }
                    catch (Exception aon)
                    {
                        #region Записываем ошибку в лог

                        FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(35094), aon);

                        #endregion
                    }
                }
            }
            finally
            {
                storeEnumerator.Dispose();
            }

            #endregion

            #region Выводим в лог

            object[] resultArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5024));
            // The elapsed time is computed inline. For example, readings of 2000 and 2600 would
            // log 600.
            resultArgs[ServerLayoutStoreService.LoadAssistant(5028)] = RegistryFactoryStoreService.LoadAssistant() - startTime;
            DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(35197), resultArgs);

            #endregion
        }

        /// <summary>
        /// Завершаем помощника
        /// </summary>
        internal void FreeBookmark(IRDOItemsEvents_ItemAddEventHandler itemAdd, IRDOStoreEvents_OnNewMailEventHandler newMail, IRDOStoreEvents_OnMessageMoved3EventHandler messageMoved, IRDOStoreEvents_OnMessageCopiedEventHandler messageCopied, IRDOStoreEvents_OnMessageCreatedExEventHandler messageCreated, IRDOStoreEvents_OnMessageDeletedExEventHandler messageDeleted, IRDOStoreEvents_OnFolderCreatedEventHandler folderCreated, IRDOStoreEvents_OnFolderModifiedEventHandler folderModified, IRDOStoreEvents_OnFolderCopiedEventHandler folderCopied, IRDOStoreEvents_OnFolderDeletedEventHandler folderDeleted, IRDOStoreEvents_OnFolderMoved3EventHandler folderMoved, IRDOStoresEvents_StoreAddEventHandler storeAdd)
        {
            int startTime = RegistryFactoryStoreService.LoadAssistant();

            // Обрабатываем папки
            if (itemAdd != null)
            {
                // Folder detaching runs only for a non-null itemAdd. With a null one, cf's entries
                // are left untouched.
                FreeBookmark(itemAdd);
            }

            // Отключаем события приложения
            if (ch != null)
            {
                // storeAdd is removed from ch before ch is passed to AddinTokenStoreService,
                // mirroring the attach order in the store start routine.
                if (storeAdd != null)
                {
                    // Отключаем событие добавления хранилища
                    ContextStreamStoreService.LoadAssistant(FileInfoStoreService.LoadAssistant(EditorTreeStoreService.LoadAssistant(ProjectHelperStoreService.LoadAssistant()), ProcessEventArgsStoreService.LoadAssistant(34789)), ch, storeAdd);
                }

                AddinTokenStoreService.LoadAssistant(ch);

                // ch is replaced after being passed to AddinTokenStoreService, so the old
                // reference is not kept. The start routine's null check then decides whether a new
                // one is created.
                ch = DeviceSettingsStoreService.rootValues;
            }

            try
            {
                // Store teardown is wrapped twice. The inner try lets the other stores continue
                // after one fails; the outer try logs failures in getting or disposing the
                // enumerator or in DockingPaneManagerStoreService.
                Dictionary<string, RDOStore>.Enumerator storeEnumerator = PcitureStackStoreService.LoadAssistant(cg);

                try
                {
                    while (TreeNodeTypeStoreService.LoadAssistant(ref storeEnumerator))
                    {
                        KeyValuePair<string, RDOStore> pair = DialogLoaderStoreService.LoadAssistant(ref storeEnumerator);

                        try
                        {
                            RDOStore abr = PackageDesignerStoreService.LoadAssistant(ref pair);

                            // Entries whose store is null are skipped without a log line.
                            if (abr != null)
                            {
                                #region Отключаем хранилище от событий

                                // Each handler is detached only if non-null, each with its own
                                // text id and the ToolbarOptionsStoreService-based first argument.
                                // Null arguments are simply passed over.
                                if (newMail != null)
                                {
                                    ContextStreamStoreService.LoadAssistant(FileInfoStoreService.LoadAssistant(EditorTreeStoreService.LoadAssistant(ToolbarOptionsStoreService.LoadAssistant()), ProcessEventArgsStoreService.LoadAssistant(35294)), abr, newMail);
                                }

                                if (folderCreated != null)
                                {
                                    ContextStreamStoreService.LoadAssistant(FileInfoStoreService.LoadAssistant(EditorTreeStoreService.LoadAssistant(ToolbarOptionsStoreService.LoadAssistant()), ProcessEventArgsStoreService.LoadAssistant(35313)), abr, folderCreated);
                                }

                                if (folderModified != null)
                                {
                                    ContextStreamStoreService.LoadAssistant(FileInfoStoreService.LoadAssistant(EditorTreeStoreService.LoadAssistant(ToolbarOptionsStoreService.LoadAssistant()), ProcessEventArgsStoreService.LoadAssistant(35344)), abr, folderModified);
                                }

                                if (folderCopied != null)
                                {
                                    ContextStreamStoreService.LoadAssistant(FileInfoStoreService.LoadAssistant(EditorTreeStoreService.LoadAssistant(ToolbarOptionsStoreService.LoadAssistant()), ProcessEventArgsStoreService.LoadAssistant(35377)), abr, folderCopied);
                                }

                                if (folderDeleted != null)
                                {
                                    ContextStreamStoreService.LoadAssistant(FileInfoStoreService.LoadAssistant(EditorTreeStoreService.LoadAssistant(ToolbarOptionsStoreService.LoadAssistant()), ProcessEventArgsStoreService.LoadAssistant(35406)), abr, folderDeleted);
                                }

                                if (folderMoved != null)
                                {
                                    ContextStreamStoreService.LoadAssistant(FileInfoStoreService.LoadAssistant(EditorTreeStoreService.LoadAssistant(ToolbarOptionsStoreService.LoadAssistant()), ProcessEventArgsStoreService.LoadAssistant(35437)), abr, folderMoved);
                                }

                                if (messageMoved != null)
                                {
                                    ContextStreamStoreService.LoadAssistant(FileInfoStoreService.LoadAssistant(EditorTreeStoreService.LoadAssistant(ToolbarOptionsStoreService.LoadAssistant()), ProcessEventArgsStoreService.LoadAssistant(35466)), abr, messageMoved);
                                }

                                if (messageCopied != null)
                                {
                                    ContextStreamStoreService.LoadAssistant(FileInfoStoreService.LoadAssistant(EditorTreeStoreService.LoadAssistant(ToolbarOptionsStoreService.LoadAssistant()), ProcessEventArgsStoreService.LoadAssistant(35497)), abr, messageCopied);
                                }

                                if (messageCreated != null)
                                {
                                    ContextStreamStoreService.LoadAssistant(FileInfoStoreService.LoadAssistant(EditorTreeStoreService.LoadAssistant(ToolbarOptionsStoreService.LoadAssistant()), ProcessEventArgsStoreService.LoadAssistant(35528)), abr, messageCreated);
                                }

                                if (messageDeleted != null)
                                {
                                    ContextStreamStoreService.LoadAssistant(FileInfoStoreService.LoadAssistant(EditorTreeStoreService.LoadAssistant(ToolbarOptionsStoreService.LoadAssistant()), ProcessEventArgsStoreService.LoadAssistant(35565)), abr, messageDeleted);
                                }

                                // The name is read before the store goes to
                                // AddinTokenStoreService, so the log line after it does not touch
                                // the store.
                                string storeName = PathCollectionStoreService.LoadAssistant(abr);

                                AddinTokenStoreService.LoadAssistant(abr);

                                // Записываем в лог
                                object[] storeArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5032));
                                storeArgs[ServerLayoutStoreService.LoadAssistant(5036)] = storeName;
                                TemplateServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(35602), storeArgs);

                                #endregion
                            }
                        }
                        catch (Exception aal)
                        {
                            #region Записываем ошибку в лог

                            // A failure for one store is logged and the loop continues with the
                            // next entry.
                            FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(35653), aal);

                            #endregion
                        }
                    }
                }
                finally
                {
                    storeEnumerator.Dispose();
                }

                // DockingPaneManagerStoreService receives cg only after the enumerator is
                // disposed. If an exception escapes the loop, the outer catch is taken and this
                // call is skipped.
                DockingPaneManagerStoreService.LoadAssistant(cg);
            }
            catch (Exception aam)
            {
                #region Записываем ошибку в лог

                // Failures outside the per-store try are logged here, and the summary log below
                // still runs.
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(35734), aam);

                #endregion
            }

            #region Выводим сообщение в лог

            object[] resultArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5040));
            // The summary reports elapsed time the same way as the start routine, as the current
            // reading minus startTime.
            resultArgs[ServerLayoutStoreService.LoadAssistant(5044)] = RegistryFactoryStoreService.LoadAssistant() - startTime;
            DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(35783), resultArgs);

            #endregion
        }
    }
}
