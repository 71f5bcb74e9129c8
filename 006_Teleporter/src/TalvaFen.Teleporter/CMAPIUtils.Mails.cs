/*
 * Wraps Outlook and Redemption objects so that callers get mail, contact, report, folder and store
 * data as plain strings, records and saved files. Most methods follow the same path: an Outlook
 * item is turned into a Redemption object, or a Redemption item is opened by entry ID and store,
 * then a few values are read from it and the object is passed to
 * AddinTokenStoreService.LoadAssistant. Several of these calls rely on binder-built dynamic call
 * sites that are cached in static rootValues fields and built on first use. Public entry points
 * log their inputs and outcomes through LoggingHelper and turn Redemption failures into empty
 * strings or a boolean result rather than letting them propagate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Office.Interop.Outlook;
using Exception = System.Exception;
using ContactItem = Microsoft.Office.Interop.Outlook.ContactItem;
using Redemption = Interop.Redemption;

namespace TalvaFen.Teleporter
{
    internal sealed partial class CMAPIUtils : TalvaFen.Data.Objects.Interfaces.ILiveOutlook, IDisposable
    {
        /// <summary>
        /// Turns an Outlook ReportItem into a Redemption report item and copies two of its string
        /// values out: m comes from ControlLayoutStoreService and x from MenuItemTreeStoreService.
        /// When the conversion gives null, both outputs stay empty and the second constant result
        /// is returned.
        /// </summary>
        internal bool LoadAssistant(ReportItem e, out string m, out string x)
        {
            m = string.Empty;
            x = string.Empty;
            // The dynamic call site is built only once, on first use, and cached in a static
            // field, so later calls skip building the binder.
            if (VectorHelperStoreService.rootValues == null)
            {
                VectorHelperStoreService.rootValues = VectorOptionsStoreService.LoadAssistant(ActivatorEditorStoreService.LoadAssistant((CSharpBinderFlags)ServerLayoutStoreService.LoadAssistant(5908), EditorTreeStoreService.LoadAssistant(DatabaseListStoreService.LoadAssistant()), EditorTreeStoreService.LoadAssistant(FileContextStoreService.LoadAssistant())));
            }
            // A call site is always invoked through its own Target delegate, with the site itself
            // as the first argument. Here the remaining argument is the result of
            // DiskSiteStoreService applied to this object's LoadAssistant() value and the report
            // item.
            Redemption.RDOReportItem item = ActionSerializerStoreService.LoadAssistant(VectorHelperStoreService.rootValues.Target, VectorHelperStoreService.rootValues, DiskSiteStoreService.LoadAssistant(this.LoadAssistant(), e, Type.Missing));
            // Both strings are read before the report item is handed to AddinTokenStoreService,
            // because the item is not used after that call.
            if (item != null)
            {
                m = ControlLayoutStoreService.LoadAssistant(item);
                x = MenuItemTreeStoreService.LoadAssistant(item);
                int num = AddinTokenStoreService.LoadAssistant(item);
                return ServerLayoutStoreService.LoadAssistant(5912) != 0;
            }
            return ServerLayoutStoreService.LoadAssistant(5916) != 0;
        }

        /// <summary>
        /// Copies pairs from m into e, possibly rewriting each value on the way, while keeping each
        /// key as it is. A pair whose key makes the XmlFileLoaderStoreService test return true is
        /// skipped completely, and the order of m is kept in e.
        /// </summary>
        private void LoadAssistant(ref List<KeyValuePair<string, string>> e, List<KeyValuePair<string, string>> m)
        {
            List<KeyValuePair<string, string>>.Enumerator enumerator = StubStreamStoreService.LoadAssistant(m);
            try
            {
                while (WindowListStoreService.LoadAssistant(ref enumerator))
                {
                    KeyValuePair<string, string> current = FormScopeStoreService.LoadAssistant(ref enumerator);
                    // A pair is copied only when the test on its key comes back false.
                    if (!XmlFileLoaderStoreService.LoadAssistant(FileDesignerStoreService.LoadAssistant(ref current)))
                    {
                        string s = PaneTableStoreService.LoadAssistant(ref current);
                        // When the PageListStoreService check matches, the value is first passed
                        // through FileSetStoreService together with RegistryOptionsStoreService's
                        // result. Only after that does the MemoryEventArgsStoreService step run on
                        // it.
                        if (PageListStoreService.LoadAssistant(s, ProcessEventArgsStoreService.LoadAssistant(38293)))
                        {
                            s = FileSetStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant(), s);
                        }
                        // This step runs on every copied value, whether or not it was rewritten
                        // above.
                        s = MemoryEventArgsStoreService.LoadAssistant(s, ProcessEventArgsStoreService.LoadAssistant(38298), string.Empty);
                        DirectoryFactoryStoreService.LoadAssistant(e, new KeyValuePair<string, string>(FileDesignerStoreService.LoadAssistant(ref current), s));
                    }
                }
            }
            finally
            {
                // The enumerator is a struct, so it is held in a local and disposed in finally,
                // which means it is released even if one of the helper calls throws part way
                // through the loop.
                enumerator.Dispose();
            }
        }

        /// <summary>
        /// Finds the mail-store record behind an Outlook contact and reads two properties from it:
        /// x gets the value read through the cached dynamic site, and m gets a second property only
        /// when that value passes the TextFileTypeStoreService test. A null contact, or one whose
        /// record cannot be opened, leaves both outputs empty.
        /// </summary>
        internal bool LoadAssistant(ContactItem e, out string m, out string x)
        {
            m = string.Empty;
            x = string.Empty;
            if (e != null)
            {
                string sender = DockingPaneListStoreService.LoadAssistant(e);
                // The string read from the contact serves as the entry ID, and
                // StubAttributeStoreService.rootValues serves as the store argument for the
                // lookup.
                Redemption.RDOMail item = this.LoadAssistant(sender, StubAttributeStoreService.rootValues);
                if (item != null)
                {
                    if (ProcessOptionsStoreService.rootValues == null)
                    {
                        ProcessOptionsStoreService.rootValues = OptionsEditorStoreService.LoadAssistant(ActivatorEditorStoreService.LoadAssistant((CSharpBinderFlags)ServerLayoutStoreService.LoadAssistant(5920), EditorTreeStoreService.LoadAssistant(VectorTypeStoreService.LoadAssistant()), EditorTreeStoreService.LoadAssistant(FileContextStoreService.LoadAssistant())));
                    }
                    // The MAPITags value is read through a dynamic call site, built once and
                    // cached in ProcessOptionsStoreService, which turns the property result into
                    // the string returned as x.
                    string key = PathManagerStoreService.LoadAssistant(ProcessOptionsStoreService.rootValues.Target, ProcessOptionsStoreService.rootValues, DomainTokenStoreService.LoadAssistant(item, (object)(Redemption.MAPITags)ServerLayoutStoreService.LoadAssistant(5924)));
                    string str2 = ProjectSettingsStoreService.LoadAssistant(DomainTokenStoreService.LoadAssistant(item, ProcessEventArgsStoreService.LoadAssistant(40537)));
                    int num = AddinTokenStoreService.LoadAssistant(item);
                    // m is overwritten only when the TextFileTypeStoreService test returns false,
                    // so otherwise it keeps the empty string set at the start.
                    if (!TextFileTypeStoreService.LoadAssistant(str2))
                    {
                        m = str2;
                    }
                    x = key;
                    return ServerLayoutStoreService.LoadAssistant(5928) != 0;
                }
            }
            return ServerLayoutStoreService.LoadAssistant(5932) != 0;
        }

        /// <summary>
        /// Follows a Redemption address entry to its record and returns one property of it, or an
        /// empty string. Any exception raised during the lookup is swallowed, so a broken or
        /// unreachable entry also gives an empty string.
        /// </summary>
        private string fd(Redemption.RDOAddressEntry e)
        {
            string str = string.Empty;
            if (e != null)
            {
                try
                {
                    string id = StubManagerStoreService.LoadAssistant(e);
                    if (!XmlFileLoaderStoreService.LoadAssistant(id))
                    {
                        Redemption.RDOMail item = this.LoadAssistant(id, StubAttributeStoreService.rootValues);
                        if (item != null)
                        {
                            str = ProjectSettingsStoreService.LoadAssistant(DomainTokenStoreService.LoadAssistant(item, ProcessEventArgsStoreService.LoadAssistant(40707)));
                            int num = AddinTokenStoreService.LoadAssistant(item);
                            // The property is kept only when SymbolInvokerStoreService accepts it,
                            // and otherwise it is dropped back to the empty string.
                            if (!SymbolInvokerStoreService.LoadAssistant(str))
                            {
                                str = string.Empty;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            return str;
        }

        /// <summary>
        /// Does the same lookup as fd but starts from a Redemption contact item and has no
        /// exception handling, so lookup failures reach the caller. The property is returned only
        /// when the TextFileTypeStoreService test on it is false, and otherwise an empty string is
        /// returned.
        /// </summary>
        private string fe(Redemption.RDOContactItem e)
        {
            string str = string.Empty;
            if (e != null)
            {
                string id = MethodStreamStoreService.LoadAssistant(e);
                Redemption.RDOMail item = this.LoadAssistant(id, StubAttributeStoreService.rootValues);
                if (item != null)
                {
                    string str2 = ProjectSettingsStoreService.LoadAssistant(DomainTokenStoreService.LoadAssistant(item, ProcessEventArgsStoreService.LoadAssistant(40707)));
                    int num = AddinTokenStoreService.LoadAssistant(item);
                    if (!TextFileTypeStoreService.LoadAssistant(str2))
                    {
                        str = str2;
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Looks up a Redemption store by the string e in cg, in the manner of a try-get: the ref
        /// variable starts at OptionsStoreService.rootValues, and it is returned only when the
        /// lookup reports success, otherwise null is returned.
        /// </summary>
        internal Redemption.RDOStore fc(string e)
        {
            Redemption.RDOStore rootValues = OptionsStoreService.rootValues;
            // When the lookup fails, whatever the helper wrote into rootValues is thrown away and
            // null is returned instead.
            if (AspectFactoryStoreService.LoadAssistant(this.cg, e, ref rootValues))
            {
                return rootValues;
            }
            return null;
        }

        /// <summary>
        /// Logs a uint value together with a process-derived string, then writes one of two further
        /// log entries depending on whether get_LoadAssistant() is null.
        /// </summary>
        internal void SplitNetwork()
        {
            uint entryFolder = ServerDesignerStoreService.LoadAssistant();
            string str = ProcessEventArgsStoreService.LoadAssistant(21824);
            // If getting the process ID or the name derived from it throws, str keeps the default
            // text read before the try block.
            try
            {
                int pID = NetworkFactoryStoreService.LoadAssistant();
                str = ConfigTokenStoreService.LoadAssistant(ref pID);
            }
            catch
            {
            }
            LoggingHelper context = TreeNodeSiteStoreService.LoadAssistant();
            string message = ProcessEventArgsStoreService.LoadAssistant(40877);
            object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5936));
            args[ServerLayoutStoreService.LoadAssistant(5940)] = entryFolder;
            args[ServerLayoutStoreService.LoadAssistant(5944)] = str;
            DialogCollectionStoreService.LoadAssistant(context, message, args);
            // Only the non-null branch logs entryFolder a second time, while the other branch logs
            // a fixed message with no arguments.
            if (this.get_LoadAssistant() != null)
            {
                LoggingHelper helper2 = TreeNodeSiteStoreService.LoadAssistant();
                string str3 = ProcessEventArgsStoreService.LoadAssistant(40980);
                object[] objArray2 = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5948));
                objArray2[ServerLayoutStoreService.LoadAssistant(5952)] = entryFolder;
                TemplateServiceStoreService.LoadAssistant(helper2, str3, objArray2);
            }
            else
            {
                DeploymentDictionaryStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(41073));
            }
        }

        /// <summary>
        /// Calls DisableClient on Instance, then resets the field instance to
        /// OptionsQueueStoreService.rootValues, so the next use of the singleton depends on what
        /// that value is.
        /// </summary>
        public void Dispose()
        {
            Instance.DisableClient();
            instance = OptionsQueueStoreService.rootValues;
        }

        internal string fl(Redemption.RDOFolder e)
        {
            return DomainSiteStoreService.LoadAssistant(e);
        }

        internal string FreeBookmark(Redemption.RDOMail e)
        {
            return SymbolServiceStoreService.LoadAssistant(e);
        }

        /// <summary>
        /// Returns a value read from the store and logs it together with the difference of two
        /// RegistryFactoryStoreService readings taken before and after the read.
        /// </summary>
        internal string FreeBookmark(Redemption.RDOStore e)
        {
            int pID = RegistryFactoryStoreService.LoadAssistant();
            string str = GroupTokenStoreService.LoadAssistant(e);
            int num2 = RegistryFactoryStoreService.LoadAssistant();
            LoggingHelper context = TreeNodeSiteStoreService.LoadAssistant();
            string message = ProcessEventArgsStoreService.LoadAssistant(41122);
            object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5956));
            // Example: with readings of 1000 before and 1015 after, the logged difference is 15.
            args[ServerLayoutStoreService.LoadAssistant(5960)] = num2 - pID;
            args[ServerLayoutStoreService.LoadAssistant(5964)] = str;
            TemplateServiceStoreService.LoadAssistant(context, message, args);
            return str;
        }

        /// <summary>
        /// Opens the folder named by e and returns a value read from it. If the folder is null or
        /// the open throws, the input e is returned unchanged. A null input returns null at once,
        /// and nothing is logged for it.
        /// </summary>
        internal string FreeBookmark(string e)
        {
            int pID = RegistryFactoryStoreService.LoadAssistant();
            string str = e;
            // Everything inside this branch is timed and logged in finally, including the catch
            // path, so every non-null input produces one log entry.
            if (str != null)
            {
                try
                {
                    Redemption.RDOFolder item = this.LoadAssistant(e, Type.Missing);
                    if (item != null)
                    {
                        str = DomainSiteStoreService.LoadAssistant(item);
                        int num2 = AddinTokenStoreService.LoadAssistant(item);
                    }
                    // The return value is fixed before finally runs, so the log records the same
                    // str that the caller receives.
                    return str;
                }
                catch
                {
                    return str;
                }
                finally
                {
                    // The difference between this reading and pID is logged as the duration,
                    // together with the input and the result.
                    int num3 = RegistryFactoryStoreService.LoadAssistant();
                    LoggingHelper context = TreeNodeSiteStoreService.LoadAssistant();
                    string message = ProcessEventArgsStoreService.LoadAssistant(41165);
                    object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5968));
                    args[ServerLayoutStoreService.LoadAssistant(5972)] = num3 - pID;
                    args[ServerLayoutStoreService.LoadAssistant(5976)] = e;
                    args[ServerLayoutStoreService.LoadAssistant(5980)] = str;
                    TemplateServiceStoreService.LoadAssistant(context, message, args);
                }
            }
            return str;
        }

        /// <summary>
        /// Maps the string e, opened within the folder named by m, to another value read from the
        /// resulting mail. A null e returns an empty string. If e matches the
        /// WindowFactoryStoreService check, e is returned unchanged without opening anything. Every
        /// other outcome, including errors, returns either e or the value read from the mail.
        /// </summary>
        internal string fj(string e, string m)
        {
            string str = e;
            if (str != null)
            {
                // The comparison kind is taken from a constant cast to StringComparison, and only
                // when this check fails does the method go on to the folder lookup.
                if (!WindowFactoryStoreService.LoadAssistant(str, ProcessEventArgsStoreService.LoadAssistant(41218), (StringComparison)ServerLayoutStoreService.LoadAssistant(5984)))
                {
                    try
                    {
                        // The folder is opened through Instance rather than through this, so the
                        // lookup always goes through that shared instance.
                        Redemption.RDOFolder item = Instance.LoadAssistant(m, Type.Missing);
                        if (item != null)
                        {
                            string str2 = PageAttributeStoreService.LoadAssistant(item);
                            string str3 = DomainSiteStoreService.LoadAssistant(item);
                            int num = AddinTokenStoreService.LoadAssistant(item);
                            LoggingHelper helper2 = TreeNodeSiteStoreService.LoadAssistant();
                            string str4 = ProcessEventArgsStoreService.LoadAssistant(41235);
                            object[] objArray2 = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5988));
                            objArray2[ServerLayoutStoreService.LoadAssistant(5992)] = m;
                            objArray2[ServerLayoutStoreService.LoadAssistant(5996)] = str3;
                            objArray2[ServerLayoutStoreService.LoadAssistant(6000)] = str2;
                            DialogCollectionStoreService.LoadAssistant(helper2, str4, objArray2);
                            // str2, which is read from the folder, serves as the second argument
                            // when opening e. When it fails the TextFileTypeStoreService test, str
                            // stays equal to e.
                            if (!TextFileTypeStoreService.LoadAssistant(str2))
                            {
                                Redemption.RDOMail mail = this.LoadAssistant(e, str2);
                                if (mail != null)
                                {
                                    str = SymbolServiceStoreService.LoadAssistant(mail);
                                    int num2 = AddinTokenStoreService.LoadAssistant(mail);
                                }
                            }
                        }
                        else
                        {
                            LoggingHelper helper4 = TreeNodeSiteStoreService.LoadAssistant();
                            string str5 = ProcessEventArgsStoreService.LoadAssistant(41310);
                            object[] objArray3 = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6004));
                            objArray3[ServerLayoutStoreService.LoadAssistant(6008)] = m;
                            DeploymentConverterStoreService.LoadAssistant(helper4, str5, objArray3);
                        }
                        return str;
                    }
                    catch (Exception exception)
                    {
                        FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(41373), exception);
                        return str;
                    }
                    finally
                    {
                        // The finally block logs e and the final str for the found path, the
                        // missing-folder path and the exception path alike.
                        LoggingHelper helper5 = TreeNodeSiteStoreService.LoadAssistant();
                        string str6 = ProcessEventArgsStoreService.LoadAssistant(41386);
                        object[] objArray4 = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6012));
                        objArray4[ServerLayoutStoreService.LoadAssistant(6016)] = e;
                        objArray4[ServerLayoutStoreService.LoadAssistant(6020)] = str;
                        TemplateServiceStoreService.LoadAssistant(helper5, str6, objArray4);
                    }
                }
                return str;
            }
            return string.Empty;
        }

        /// <summary>
        /// Opens the mail with entry ID e, finds its parent folder and fills m and x through the
        /// LoadAssistant overload that takes an archive flag. If the mail or the folder cannot be
        /// found, or anything throws, both outputs end up empty.
        /// </summary>
        internal void FreeBookmark(string e, out string m, out string x)
        {
            Redemption.RDOMail item = null;
            try
            {
                // An empty string is passed as the second lookup argument, and Type.Missing stands
                // for the third.
                item = this.LoadAssistant(e, (object)string.Empty, Type.Missing);
                if (item != null)
                {
                    if (ReferenceDesignerStoreService.rootValues == null)
                    {
                        ReferenceDesignerStoreService.rootValues = PackageProviderStoreService.LoadAssistant(ActivatorEditorStoreService.LoadAssistant((CSharpBinderFlags)ServerLayoutStoreService.LoadAssistant(6024), EditorTreeStoreService.LoadAssistant(MemoryLayoutStoreService.LoadAssistant()), EditorTreeStoreService.LoadAssistant(FileContextStoreService.LoadAssistant())));
                    }
                    string str;
                    // The folder is obtained from the item through a dynamic call site that is
                    // cached in ReferenceDesignerStoreService after its first use.
                    Redemption.RDOFolder folder = PaneProviderStoreService.LoadAssistant(ReferenceDesignerStoreService.rootValues.Target, ReferenceDesignerStoreService.rootValues, TextFileLoaderStoreService.LoadAssistant(item));
                    if (folder != null)
                    {
                        str = DomainSiteStoreService.LoadAssistant(folder);
                        int num = AddinTokenStoreService.LoadAssistant(folder);
                        // Whether the folder counts as an archive folder is decided by
                        // ClientDesignerStoreService from Instance and the folder value str, and
                        // the result changes how the overload below fills the outputs.
                        bool isArchiveFolder = ClientDesignerStoreService.LoadAssistant(Instance, str);
                        // The overload receives x before m, which is the reverse of this method's
                        // parameter order, so keep the two outputs in this order when changing
                        // either signature.
                        this.LoadAssistant(item, out x, out m, isArchiveFolder);
                        return;
                    }
                }
            }
            catch (Exception exception)
            {
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(41425), exception);
            }
            finally
            {
                // The item is passed to AddinTokenStoreService in finally, so this happens both
                // after a successful fill and after a logged exception.
                if (item != null)
                {
                    int num2 = AddinTokenStoreService.LoadAssistant(item);
                }
            }
            // This line is reached only when the early return was not taken, which covers the
            // not-found and exception cases and guarantees both out parameters are assigned.
            m = x = string.Empty;
        }

        /// <summary>
        /// Turns an Outlook MailItem into a Redemption mail through a dynamic call site built once
        /// and cached in MenuItemSettingsStoreService. It passes DiskSiteStoreService this object's
        /// LoadAssistant() value, the item and a constant flag.
        /// </summary>
        internal Redemption.RDOMail LoadAssistant(MailItem e)
        {
            if (MenuItemSettingsStoreService.rootValues == null)
            {
                MenuItemSettingsStoreService.rootValues = ProcessFactoryStoreService.LoadAssistant(ActivatorEditorStoreService.LoadAssistant((CSharpBinderFlags)ServerLayoutStoreService.LoadAssistant(6028), EditorTreeStoreService.LoadAssistant(TreeNodeCollectionStoreService.LoadAssistant()), EditorTreeStoreService.LoadAssistant(FileContextStoreService.LoadAssistant())));
            }
            return MenuItemScopeStoreService.LoadAssistant(MenuItemSettingsStoreService.rootValues.Target, MenuItemSettingsStoreService.rootValues, DiskSiteStoreService.LoadAssistant(this.LoadAssistant(), e, ServerLayoutStoreService.LoadAssistant(6032) != 0));
        }

        /// <summary>
        /// Derived on every read from two helper calls, with nothing cached between reads.
        /// </summary>
        public int OutlookVersion
        {
            get
            {
                return TextFileResolverStoreService.LoadAssistant(TreeNodeServiceStoreService.LoadAssistant());
            }
        }

        /// <summary>
        /// Runs the unread-mail fetch on a separate thread so that the caller is not blocked. id,
        /// payload and callback are stored on a ProjectOptionsStoreService instance along with this
        /// object, and its LoadAssistant method becomes the thread's entry point.
        /// </summary>
        public void FetchAllUnReadMails(string id, object payload, TalvaFen.Data.Objects.GenericCallback callback)
        {
            ProjectOptionsStoreService helper = new ProjectOptionsStoreService();
            helper.rootValues = this;
            helper.ed = callback;
            helper.ee = id;
            helper.ef = payload;
            // The thread object is kept in cj, so a later call to this method replaces that
            // reference.
            cj = DeploymentAttributeStoreService.LoadAssistant(new ParameterizedThreadStart(helper.LoadAssistant));
            ConnectionTableStoreService<string, object, TalvaFen.Data.Objects.GenericCallback> e = new ConnectionTableStoreService<string, object, TalvaFen.Data.Objects.GenericCallback>(helper.ee, helper.ef, helper.ed);
            // The priority is set before the packed id, payload and callback are handed to cj,
            // which runs the entry method with that packed object.
            CommandInfoStoreService.LoadAssistant(cj, (ThreadPriority)ServerLayoutStoreService.LoadAssistant(6044));
            SelectionSerializerStoreService.LoadAssistant(cj, e);
        }

        /// <summary>
        /// Under the versionEnabled lock, and only when SymbolListStoreService accepts cl and e,
        /// passes ci by reference to DirectoryEventArgsStoreService, logs the resulting number, and
        /// when that number is zero passes ck to DeploymentDesignerStoreService.
        /// </summary>
        private void DisableClient(string e)
        {
            object versionEnabled = this.versionEnabled;
            bool lockTaken = ServerLayoutStoreService.LoadAssistant(6048) != 0;
            try
            {
                // The lock is entered with a lockTaken flag. If entering it throws before the lock
                // is held, finally does not try to release it.
                ConfigTypeStoreService.LoadAssistant(versionEnabled, ref lockTaken);
                if (SymbolListStoreService.LoadAssistant(this.cl, e))
                {
                    int num = DirectoryEventArgsStoreService.LoadAssistant(ref ci);
                    LoggingHelper context = TreeNodeSiteStoreService.LoadAssistant();
                    string message = ProcessEventArgsStoreService.LoadAssistant(41521);
                    object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6052));
                    args[ServerLayoutStoreService.LoadAssistant(6056)] = num;
                    DialogCollectionStoreService.LoadAssistant(context, message, args);
                    // Only the zero result triggers the call with ck, and every other number is
                    // just logged.
                    if (num == 0)
                    {
                        bool flag3 = DeploymentDesignerStoreService.LoadAssistant(this.ck);
                    }
                }
            }
            finally
            {
                // The lock is released only if it was actually acquired.
                if (lockTaken)
                {
                    NodeStreamStoreService.LoadAssistant(versionEnabled);
                }
            }
        }

        /// <summary>
        /// Does the same counter step as DisableClient(string) but without taking the
        /// versionEnabled lock and without the check on cl. Callers must therefore hold whatever
        /// ordering they need themselves.
        /// </summary>
        private void EditBitmap()
        {
            int num = DirectoryEventArgsStoreService.LoadAssistant(ref ci);
            LoggingHelper context = TreeNodeSiteStoreService.LoadAssistant();
            string message = ProcessEventArgsStoreService.LoadAssistant(41521);
            object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6060));
            args[ServerLayoutStoreService.LoadAssistant(6064)] = num;
            DialogCollectionStoreService.LoadAssistant(context, message, args);
            if (num == 0)
            {
                bool flag = DeploymentDesignerStoreService.LoadAssistant(this.ck);
            }
        }

        /// <summary>
        /// Builds an OutlookMailRecord from a Redemption mail by reading its IDs, store value,
        /// dates and one MAPI property, then passing them all to BookmarkConverterStoreService. Any
        /// exception gives StreamTableStoreService.rootValues instead and logs the error, so
        /// callers never see a thrown error from here.
        /// </summary>
        internal static OutlookMailRecord LoadAssistant(Redemption.RDOMail e)
        {
            OutlookMailRecord rootValues = StreamTableStoreService.rootValues;
            try
            {
                KeyValuePair<string, string> replyTo = default(KeyValuePair<string, string>);
                string msgId = ToolbarInvokerStoreService.LoadAssistant(e);
                string entryId = SymbolServiceStoreService.LoadAssistant(e);
                Redemption.RDOStore store = ToolboxLoaderStoreService.LoadAssistant(e);
                string str3 = GroupTokenStoreService.LoadAssistant(store);
                int num = AddinTokenStoreService.LoadAssistant(store);
                string str4 = MenuTypeStoreService.LoadAssistant(e);
                string inReplyTo = string.Empty;
                // cc, bcc and to all start from the same static list reference, and only the
                // attachments list comes from a call of its own.
                List<KeyValuePair<string, string>> cc = PartitionStreamStoreService.rootValues;
                List<KeyValuePair<string, string>> bcc = PartitionStreamStoreService.rootValues;
                List<KeyValuePair<string, string>> to = PartitionStreamStoreService.rootValues;
                List<OutlookAttachmentRecord> attachments = FormStoreService.LoadAssistant();
                if (CMAPIUtils.DeviceSetStoreService.rootValues == null)
                {
                    CMAPIUtils.DeviceSetStoreService.rootValues = OptionsEditorStoreService.LoadAssistant(ActivatorEditorStoreService.LoadAssistant((CSharpBinderFlags)ServerLayoutStoreService.LoadAssistant(6068), EditorTreeStoreService.LoadAssistant(VectorTypeStoreService.LoadAssistant()), EditorTreeStoreService.LoadAssistant(FileContextStoreService.LoadAssistant())));
                }
                string str7 = PathManagerStoreService.LoadAssistant(CMAPIUtils.DeviceSetStoreService.rootValues.Target, CMAPIUtils.DeviceSetStoreService.rootValues, DomainTokenStoreService.LoadAssistant(e, (object)(Redemption.MAPITags)ServerLayoutStoreService.LoadAssistant(6072)));
                DateTime sentDate = DialogContextStoreService.LoadAssistant(e);
                DateTime messageDate = TreeNodeDictionaryStoreService.LoadAssistant(e);
                int priority = ServerLayoutStoreService.LoadAssistant(6076);
                int interpretAs = VectorTableStoreService.LoadAssistant(e);
                // The reply-to pair is built from an empty in-reply-to string and the property
                // value str7 read just above.
                EmulatorResolverStoreService.LoadAssistant(ref replyTo, inReplyTo, str7);
                // The order of these arguments is fixed by BookmarkConverterStoreService. Message
                // date comes before sent date, and several flags and the priority come from
                // constants.
                rootValues = BookmarkConverterStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6080) != 0, entryId, str4, str3, ServerLayoutStoreService.LoadAssistant(6084), replyTo, cc, bcc, to, msgId, string.Empty, string.Empty, attachments, null, ServerLayoutStoreService.LoadAssistant(6088) != 0, ServerLayoutStoreService.LoadAssistant(6092) != 0, interpretAs, XmlFileSerializerStoreService.LoadAssistant(ref messageDate), XmlFileSerializerStoreService.LoadAssistant(ref sentDate), priority);
            }
            catch (Exception exception)
            {
                // The fallback is assigned again here because the failure may happen after
                // rootValues was already replaced.
                rootValues = StreamTableStoreService.rootValues;
                SymbolManagerStoreService.LoadAssistant(ProcessEventArgsStoreService.LoadAssistant(41582), exception);
            }
            return rootValues;
        }

        /// <summary>
        /// Saves the attachment at the given position of the mail to path, counting positions from
        /// the constant start value and advancing by the constant step only over attachments
        /// iterated. It returns one constant result on a successful save, another when the save
        /// throws, and a third after logging when the mail or position is not found.
        /// </summary>
        public bool SaveAttachment(string StoreID, string EntryID, int Position, string path)
        {
            Redemption.RDOMail item = this.LoadAssistant(EntryID, StoreID);
            if (item != null)
            {
                try
                {
                    Redemption.RDOAttachments attachments = TemplateAttributeStoreService.LoadAssistant(item);
                    int num = ServerLayoutStoreService.LoadAssistant(6096);
                    // The collection is walked with an explicit IEnumerator so that finally can
                    // dispose it even when the loop returns early.
                    IEnumerator enumerator = FormAttributeStoreService.LoadAssistant(attachments);
                    try
                    {
                        while (MenuItemQueueStoreService.LoadAssistant(enumerator))
                        {
                            Redemption.RDOAttachment attachment = AddinScopeStoreService.LoadAssistant(PaneConverterStoreService.LoadAssistant(enumerator));
                            // An attachment is saved only when both conditions hold: the MAPI
                            // property test passes and the running counter equals Position.
                            // Example: with start 1 and step 1, Position 3 matches the third
                            // attachment iterated, provided that attachment passes the test.
                            if (TextFileTypeStoreService.LoadAssistant(ProjectSettingsStoreService.LoadAssistant(EditorStackStoreService.LoadAssistant(attachment, (object)(Redemption.MAPITags)ServerLayoutStoreService.LoadAssistant(6100)))) && (Position == num))
                            {
                                try
                                {
                                    TreeNodeOptionsStoreService.LoadAssistant(attachment, path);
                                    int num2 = AddinTokenStoreService.LoadAssistant(attachment);
                                    int num3 = AddinTokenStoreService.LoadAssistant(attachments);
                                    return ServerLayoutStoreService.LoadAssistant(6104) != 0;
                                }
                                catch (Exception exception)
                                {
                                    FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(41643), exception);
                                    int num4 = AddinTokenStoreService.LoadAssistant(attachment);
                                    int num5 = AddinTokenStoreService.LoadAssistant(attachments);
                                    return ServerLayoutStoreService.LoadAssistant(6108) != 0;
                                }
                            }
                            // The counter advances for every attachment reached here, including
                            // those that failed the property test, so Position counts every
                            // attachment.
                            num += ServerLayoutStoreService.LoadAssistant(6112);
                            int num6 = AddinTokenStoreService.LoadAssistant(attachment);
                        }
                    }
                    finally
                    {
                        // The enumerator is disposed only if it implements IDisposable, which is
                        // the same rule a foreach loop follows.
                        IDisposable disposable = PluginEventArgsStoreService.LoadAssistant(enumerator);
                        if (disposable != null)
                        {
                            XmlFileManagerStoreService.LoadAssistant(disposable);
                        }
                    }
                    int num7 = AddinTokenStoreService.LoadAssistant(attachments);
                }
                finally
                {
                    int num8 = AddinTokenStoreService.LoadAssistant(item);
                }
            }
            // This not-found log is reached only when the mail is null or the loop ends without a
            // match, because both save branches return earlier.
            LoggingHelper context = TreeNodeSiteStoreService.LoadAssistant();
            string message = ProcessEventArgsStoreService.LoadAssistant(41672);
            object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6116));
            args[ServerLayoutStoreService.LoadAssistant(6120)] = StoreID;
            args[ServerLayoutStoreService.LoadAssistant(6124)] = EntryID;
            args[ServerLayoutStoreService.LoadAssistant(6128)] = Position;
            DeploymentConverterStoreService.LoadAssistant(context, message, args);
            return ServerLayoutStoreService.LoadAssistant(6132) != 0;
        }

        /// <summary>
        /// Extracts the attachment at pos of the mail to a folder path. It returns the full path
        /// only when the attachment's name compares equal to attachmentName. A missing mail, a name
        /// mismatch or an empty target folder returns an empty string, and the empty-folder case
        /// also shows a message box.
        /// </summary>
        public string GetExtractedAttachmentPath(string entryID, string attachmentName, int pos)
        {
            Redemption.RDOMail item = this.LoadAssistant(entryID, StubAttributeStoreService.rootValues);
            if (item != null)
            {
                Redemption.RDOAttachments attachments = TemplateAttributeStoreService.LoadAssistant(item);
                try
                {
                    // pos is shifted by a constant before indexing, so callers pass positions on
                    // their own numbering rather than the collection's.
                    Redemption.RDOAttachment attachment = StoreOptionsStoreService.LoadAssistant(attachments, pos + ServerLayoutStoreService.LoadAssistant(6136));
                    // A comparison result of 0 means the two names are equal, and only then is
                    // anything written.
                    if (ViewConverterStoreService.LoadAssistant(attachmentName, DockingPaneStreamStoreService.LoadAssistant(attachment)) == 0)
                    {
                        string str = ServerLoaderStoreService.LoadAssistant(NetworkManagerStoreService.LoadAssistant());
                        if (!XmlFileLoaderStoreService.LoadAssistant(str))
                        {
                            // Only the file-name part of attachmentName is kept. Example: a name
                            // of C:\in\report.pdf with target folder D:\out gives the file name
                            // report.pdf joined onto D:\out by CommandListStoreService.
                            string path = CommandListStoreService.LoadAssistant(str, System.IO.Path.GetFileName(attachmentName));
                            TreeNodeOptionsStoreService.LoadAssistant(attachment, path);
                            int num2 = AddinTokenStoreService.LoadAssistant(attachment);
                            return path;
                        }
                        // The message box result is not checked, and the method returns empty
                        // whatever the user clicks.
                        MessageBoxResult result = DriveQueueStoreService.LoadAssistant(MenuItemTokenStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(41765), (MessageBoxButton)ServerLayoutStoreService.LoadAssistant(6140));
                        int num3 = AddinTokenStoreService.LoadAssistant(attachment);
                        return string.Empty;
                    }
                    int num4 = AddinTokenStoreService.LoadAssistant(attachment);
                }
                finally
                {
                    int num5 = AddinTokenStoreService.LoadAssistant(attachments);
                    int num6 = AddinTokenStoreService.LoadAssistant(item);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Saves the whole mail to path in the format given by a constant cast to rdoSaveAsType. It
        /// logs the entry ID and path on success and returns one constant result. A missing mail or
        /// an exception gives a different constant result.
        /// </summary>
        public bool SaveMail(string StoreId, string EntryId, string path)
        {
            Redemption.RDOMail item = null;
            try
            {
                item = this.LoadAssistant(EntryId, StoreId);
                if (item != null)
                {
                    Redemption.rdoSaveAsType fMSGUnicode = (Redemption.rdoSaveAsType) ServerLayoutStoreService.LoadAssistant(6144);
                    ToolbarStoreService.LoadAssistant(item, path, fMSGUnicode);
                    LoggingHelper context = TreeNodeSiteStoreService.LoadAssistant();
                    string message = ProcessEventArgsStoreService.LoadAssistant(41888);
                    object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6148));
                    args[ServerLayoutStoreService.LoadAssistant(6152)] = EntryId;
                    args[ServerLayoutStoreService.LoadAssistant(6156)] = path;
                    DialogCollectionStoreService.LoadAssistant(context, message, args);
                    return ServerLayoutStoreService.LoadAssistant(6160) != 0;
                }
            }
            catch (Exception exception)
            {
                // The error message is formatted with EntryId and path so the log shows which mail
                // and which target failed.
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ConnectionTokenStoreService.LoadAssistant(ProcessEventArgsStoreService.LoadAssistant(41957), EntryId, path), exception);
            }
            finally
            {
                // The item is passed on in finally, so this happens on both the success and the
                // failure path.
                if (item != null)
                {
                    int num = AddinTokenStoreService.LoadAssistant(item);
                }
            }
            return ServerLayoutStoreService.LoadAssistant(6164) != 0;
        }

        /// <summary>
        /// Returns a value read from the mail's parent store, or an empty string when the mail or
        /// its store is null.
        /// </summary>
        internal static string DisableClient(Redemption.RDOMail e)
        {
            string str = string.Empty;
            if (e != null)
            {
                Redemption.RDOStore store = ToolboxLoaderStoreService.LoadAssistant(e);
                if (store != null)
                {
                    str = GroupTokenStoreService.LoadAssistant(store);
                    int num = AddinTokenStoreService.LoadAssistant(store);
                }
            }
            return str;
        }
    }
}
