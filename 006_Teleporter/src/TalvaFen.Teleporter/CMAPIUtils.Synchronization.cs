/*
 * Copies contact fields between a data-layer contact object and a Redemption contact item, builds
 * and sends a mail item with an attachment, and reads routing and address lists from a mail item's
 * property values. It also classifies folders against their store's properties and rebuilds the
 * store and folder lists shared through a common registry. LoadAssistant(ContactItem, ref
 * RDOContactItem) mostly follows one pattern: test the target field with
 * XmlFileLoaderStoreService, try source values in a fixed order, and write only a value that fails
 * that same test. Two dynamic call sites are built once, cached in static fields of
 * ProjectLayoutStoreService and reused on later calls. The mapping methods return results through
 * out parameters and lists that are always assigned before the early return.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;
using Interop.Redemption;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace TalvaFen.Teleporter
{
    internal sealed partial class CMAPIUtils : ILiveOutlook, IDisposable
    {
        #region « Assistant »
        /// <summary>
        /// Fills fields on m from e, mostly only where m's current value passes the
        /// XmlFileLoaderStoreService test, so values already on m are kept. The steps are
        /// independent: each reads its own field on m and its own source getters on e, so their
        /// order matters only where two steps touch the same field.
        /// </summary>
        private void LoadAssistant(TalvaFen.Data.Objects.Objects.ContactItem e, ref Interop.Redemption.RDOContactItem m)
        {
            // The source value on e is read up to three times here, not cached, so each read goes
            // back to e.
            if (!XmlFileLoaderStoreService.LoadAssistant(LineDesignerStoreService.LoadAssistant(e)))
            {
                // A second check on the same value must also pass before it is copied into m.
                if (ReferenceListStoreService.LoadAssistant(LineDesignerStoreService.LoadAssistant(e)))
                    AssemblyListStoreService.LoadAssistant(m, LineDesignerStoreService.LoadAssistant(e));
            }

            // Unlike the first step, this and the later ones test the target field on m first and
            // copy from e only when that test passes.
            if (XmlFileLoaderStoreService.LoadAssistant(DatabaseEventArgsStoreService.LoadAssistant(m)))
            {
                 ImageSiteStoreService.LoadAssistant(m, XmlFileDictionaryStoreService.LoadAssistant(e));
            }

            if (XmlFileLoaderStoreService.LoadAssistant(SelectionLoaderStoreService.LoadAssistant(m)))
            {
                // Fallback chain: each later source is read only while the current value still
                // passes the test. For example, if the first getter gives a value that fails the
                // test, the next two are never read. ReferenceStackStoreService is the last
                // fallback here and in two other chains.
                String value = DatabaseCollectionStoreService.LoadAssistant(e);
                if (XmlFileLoaderStoreService.LoadAssistant(value))
                    value = NodeDictionaryStoreService.LoadAssistant(e);
                if (XmlFileLoaderStoreService.LoadAssistant(value))
                    value = ReferenceStackStoreService.LoadAssistant(e);

                // The write is skipped when every source passes the test, so m is left unchanged.
                if (!XmlFileLoaderStoreService.LoadAssistant(value))
                    FormSiteStoreService.LoadAssistant(m, value);
            }

            // A dynamic call site is built only on first use and stored in a static field, so
            // every later call reuses the same site and its binding cache.
            if (ProjectLayoutStoreService.ec == null)
            {
                int binderFlags = ServerLayoutStoreService.LoadAssistant(5444);
                int expressionType = ServerLayoutStoreService.LoadAssistant(5448);
                Type context = EditorTreeStoreService.LoadAssistant(FileContextStoreService.LoadAssistant());
                CSharpArgumentInfo[] arguments = NodeSerializerStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5452));

                // The argument-info array size, the slot index and the flags all come from
                // ServerLayoutStoreService, so changing one of them means changing the others to
                // match.
                arguments[ServerLayoutStoreService.LoadAssistant(5456)] = ReferenceFactoryStoreService.LoadAssistant((CSharpArgumentInfoFlags)ServerLayoutStoreService.LoadAssistant(5460), StubAttributeStoreService.rootValues);
                ProjectLayoutStoreService.ec = MenuServiceStoreService.LoadAssistant(ToolboxProviderStoreService.LoadAssistant((CSharpBinderFlags)binderFlags, (ExpressionType)expressionType, context, arguments));
            }

            // Target and site are read into locals once here and passed together below, as a
            // CallSite delegate must be called with its own site.
            Func<CallSite, object, bool> convertTarget = ProjectLayoutStoreService.ec.Target;
            CallSite<Func<CallSite, object, bool>> convertSite = ProjectLayoutStoreService.ec;

            // The second site is also cached statically on first use. It binds a member named by
            // the loaded string, with no type arguments and two argument infos.
            if (ProjectLayoutStoreService.rootValues == null)
            {
                int binderFlags = ServerLayoutStoreService.LoadAssistant(5464);
                String memberName = ProcessEventArgsStoreService.LoadAssistant(37817);
                Type context = EditorTreeStoreService.LoadAssistant(FileContextStoreService.LoadAssistant());
                CSharpArgumentInfo[] arguments = NodeSerializerStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(5468));

                // Each of the two argument slots gets its own flags value, and both use the same
                // StubAttributeStoreService.rootValues name list.
                arguments[ServerLayoutStoreService.LoadAssistant(5472)] = ReferenceFactoryStoreService.LoadAssistant((CSharpArgumentInfoFlags)ServerLayoutStoreService.LoadAssistant(5476), StubAttributeStoreService.rootValues);
                arguments[ServerLayoutStoreService.LoadAssistant(5480)] = ReferenceFactoryStoreService.LoadAssistant((CSharpArgumentInfoFlags)ServerLayoutStoreService.LoadAssistant(5484), StubAttributeStoreService.rootValues);
                ProjectLayoutStoreService.rootValues = GroupTreeStoreService.LoadAssistant(OptionsLayoutStoreService.LoadAssistant((CSharpBinderFlags)binderFlags, memberName, null, context, arguments));
            }

            // Calls the member site with a type value and a MAPI property read from m, then passes
            // the dynamic result to the first site, whose target returns bool. The fallback fill
            // below runs only when that returns true.
            if (ConfigResolverStoreService.LoadAssistant(convertTarget, convertSite, OutlineProviderStoreService.LoadAssistant(ProjectLayoutStoreService.rootValues.Target, ProjectLayoutStoreService.rootValues, EditorTreeStoreService.LoadAssistant(VectorTypeStoreService.LoadAssistant()), PluginListStoreService.LoadAssistant(m, (MAPITags)ServerLayoutStoreService.LoadAssistant(5488)))))
            {
                // Same ordered fallback as above, ending in ReferenceStackStoreService. The result
                // is written to m through a MAPI tag taken from ServerLayoutStoreService.
                String value = DiskStackStoreService.LoadAssistant(e);
                if (XmlFileLoaderStoreService.LoadAssistant(value))
                    value = DriveLoaderStoreService.LoadAssistant(e);
                if (XmlFileLoaderStoreService.LoadAssistant(value))
                    value = ReferenceStackStoreService.LoadAssistant(e);

                if (!XmlFileLoaderStoreService.LoadAssistant(value))
                    SelectionInvokerStoreService.LoadAssistant(m, (MAPITags)ServerLayoutStoreService.LoadAssistant(5492), value);
            }
            
            // Only two sources are tried in this chain, with no third fallback.
            if (XmlFileLoaderStoreService.LoadAssistant(DirectoryProviderStoreService.LoadAssistant(m)))
            {
                String value = ResourceStoreService.LoadAssistant(e);
                if (XmlFileLoaderStoreService.LoadAssistant(value))
                    value = ClientContextStoreService.LoadAssistant(e);

                if (!XmlFileLoaderStoreService.LoadAssistant(value))
                    DeviceResolverStoreService.LoadAssistant(m, value);
            }

            // Splits a text value from e on Functions.SpaceToken, using split options loaded as a
            // constant, and hands the pieces to the loop below.
            String[] s = ActionScopeStoreService.LoadAssistant(NetworkEventArgsStoreService.LoadAssistant(e), Functions.SpaceToken, (StringSplitOptions)ServerLayoutStoreService.LoadAssistant(5496));

            // The start, bound and step all come from loaded values and a count helper. The index
            // is compared with 0 and with a loaded constant inside the loop, so the mapping of
            // tokens to fields depends on those constants.
            for (int index = ServerLayoutStoreService.LoadAssistant(5500); index < (int)TemplateScopeStoreService.LoadAssistant(s); index += ServerLayoutStoreService.LoadAssistant(5508))
            {
                if (index == 0)
                {
                    // The token at index 0 is written through its own setter.
                    MethodContextStoreService.LoadAssistant(m, s[index]);
                }
                else if (index == ServerLayoutStoreService.LoadAssistant(5504))
                {
                    // The token at the index matching the loaded constant is written through a
                    // second setter, replacing whatever that field held.
                    BookmarkResolverStoreService.LoadAssistant(m, s[index]);
                }
                else
                {
                    // Every other token is joined onto the current value of that same field with a
                    // loaded separator and written back. For example, with four tokens, the tokens
                    // after the second one are appended in turn to the field set by the second.
                    RDOContactItem ie = m;
                    BookmarkResolverStoreService.LoadAssistant(ie, WindowProviderStoreService.LoadAssistant(ToolboxConverterStoreService.LoadAssistant(ie), ProcessEventArgsStoreService.LoadAssistant(3255), s[index]));
                }
            }

            // Two-source fallback into one field of m, taken only when m's field passes the test.
            if (XmlFileLoaderStoreService.LoadAssistant(DiskCollectionStoreService.LoadAssistant(m)))
            {
                String spouse = FileQueueStoreService.LoadAssistant(e);
                if (XmlFileLoaderStoreService.LoadAssistant(spouse))
                    spouse = AspectCollectionStoreService.LoadAssistant(e);

                if (!XmlFileLoaderStoreService.LoadAssistant(spouse))
                    ControlStreamStoreService.LoadAssistant(m, spouse);
            }

            // Three-source fallback like the earlier ones, sharing NodeDictionaryStoreService and
            // ReferenceStackStoreService as its later sources.
            if (XmlFileLoaderStoreService.LoadAssistant(ConditionTableStoreService.LoadAssistant(m)))
            {
                String spouse = EditorEventArgsStoreService.LoadAssistant(e);
                if (XmlFileLoaderStoreService.LoadAssistant(spouse))
                    spouse = NodeDictionaryStoreService.LoadAssistant(e);
                if (XmlFileLoaderStoreService.LoadAssistant(spouse))
                    spouse = ReferenceStackStoreService.LoadAssistant(e);

                if (!XmlFileLoaderStoreService.LoadAssistant(spouse))
                {
                    WindowSettingsStoreService.LoadAssistant(m, spouse);
                }
            }

            if (XmlFileLoaderStoreService.LoadAssistant(DriveSiteStoreService.LoadAssistant(m)))
            {
                // Any exception while reading or writing this field is discarded, so the remaining
                // steps of the method still run.
                try
                {
                    String spouse = PcitureTreeStoreService.LoadAssistant(e);

                    if (!XmlFileLoaderStoreService.LoadAssistant(spouse))
                        AssistantInvokerStoreService.LoadAssistant(m, spouse);
                }
                catch (System.Exception)
                {
                }
            }           

            // The source getter is called twice, once for the test and once for the value that is
            // written.
            if (XmlFileLoaderStoreService.LoadAssistant(VectorSerializerStoreService.LoadAssistant(m)))
            {
                if (!XmlFileLoaderStoreService.LoadAssistant(ToolboxFactoryStoreService.LoadAssistant(e)))
                    StoreTreeStoreService.LoadAssistant(m, ToolboxFactoryStoreService.LoadAssistant(e));
            }

            if (XmlFileLoaderStoreService.LoadAssistant(PaneTypeStoreService.LoadAssistant(m)))
            {
                if (!XmlFileLoaderStoreService.LoadAssistant(EditorDesignerStoreService.LoadAssistant(e)))
                    DirectoryListStoreService.LoadAssistant(m, EditorDesignerStoreService.LoadAssistant(e));
            }

            // Categories are not simply overwritten: FreeBookmark combines m's current value with
            // e's, and the result is then written back to m.
            String contactItemCategories = FreeBookmark(VectorEventArgsStoreService.LoadAssistant(m), TreeNodeScopeStoreService.LoadAssistant(e));
            CommandSetStoreService.LoadAssistant(m, contactItemCategories);
        }

        /// <summary>
        /// Builds an Outlook item of the type given by a loaded constant from the application
        /// object, then sets its text fields. It adds the file at path e as an attachment and
        /// finishes with a call on the item that takes a boolean flag.
        /// </summary>
        internal void fb(String e)
        {
            // ClientStackStoreService turns the created item into a MailItem; the rest of the
            // method depends on that result.
            Outlook.MailItem mailItem = ClientStackStoreService.LoadAssistant(ImageContextStoreService.LoadAssistant(this.get_LoadAssistant(), (Outlook.OlItemType)ServerLayoutStoreService.LoadAssistant(5512)));

            MethodSettingsStoreService.LoadAssistant(mailItem, ProcessEventArgsStoreService.LoadAssistant(37844));

            String bodyText = ProcessEventArgsStoreService.LoadAssistant(37931);
            DateTime now = QueueQueueStoreService.LoadAssistant();
            // The body is the loaded text combined with the current time, formatted with a loaded
            // pattern and the value from OptionsSetStoreService.
            ClientCollectionStoreService.LoadAssistant(mailItem, AspectStackStoreService.LoadAssistant(bodyText, ServerInfoStoreService.LoadAssistant(ref now, ProcessEventArgsStoreService.LoadAssistant(37964), OptionsSetStoreService.LoadAssistant())));

            // Attachment.Add-style call: path e, with its position and display fields all left as
            // Type.Missing so their defaults apply.
            Outlook.Attachment attachment = RegistryProviderStoreService.LoadAssistant(BuilderTreeStoreService.LoadAssistant(mailItem), e, Type.Missing, Type.Missing, Type.Missing);
            ImageInvokerStoreService.LoadAssistant(mailItem, ProcessEventArgsStoreService.LoadAssistant(38003));

            // The flag passed to the final call is a loaded constant compared with zero, so a
            // value of 0 gives false and any other value gives true.
            OutlineTypeStoreService.LoadAssistant(mailItem, (object)(ServerLayoutStoreService.LoadAssistant(5516) != 0));
        }
        #endregion

        #region « Mapping Assistants »
        /// <summary>
        /// Reads a property array from e using the tag set cm. It returns one element only when
        /// another element matches the loaded string under the comparison in
        /// BitmapTreeStoreService, and String.Empty otherwise.
        /// </summary>
        internal String LoadAssistant(ref RDOMail e)
        {
            String spouse = String.Empty;
           
            // Both array indexes used below are loaded constants, so they must stay in step with
            // the layout of cm.
            Object[] categoryValues = SelectionEditorStoreService.LoadAssistant(e, cm);

            // A result of 0 from BitmapTreeStoreService counts as a match. Its third argument is a
            // loaded constant turned into a bool.
            if (BitmapTreeStoreService.LoadAssistant(ProjectSettingsStoreService.LoadAssistant(categoryValues[ServerLayoutStoreService.LoadAssistant(5520)]), ProcessEventArgsStoreService.LoadAssistant(35884), ServerLayoutStoreService.LoadAssistant(5524) != 0) == 0)
                spouse = ProjectSettingsStoreService.LoadAssistant(categoryValues[ServerLayoutStoreService.LoadAssistant(5528)]);

            return spouse;
        }

        internal bool LoadAssistant(Interop.Redemption.RDOMail e, out KeyValuePair<String, String> m, out List<KeyValuePair<String, String>> x, out List<KeyValuePair<String, String>> y, out List<KeyValuePair<String, String>> @as, out String by)
        {
            var exchangeAddressEntry = String.Empty;
            var exchUserAddressEntry = String.Empty;
            x = IconSettingsStoreService.LoadAssistant();
            y = IconSettingsStoreService.LoadAssistant();
            @as = IconSettingsStoreService.LoadAssistant();

            // The element order in @object is set by cn; the indexes used to read it are loaded
            // constants.
            Object[] @object = SelectionEditorStoreService.LoadAssistant(e, cn);

            by = ProjectSettingsStoreService.LoadAssistant(@object[ServerLayoutStoreService.LoadAssistant(5532)]);

            String @do = DialogSettingsStoreService.LoadAssistant(@object[ServerLayoutStoreService.LoadAssistant(5536)]);

            // When by passes the test there is nothing to parse: m is set to a default pair, with
            // null key and value, and the returned bool comes from a loaded constant.
            if (XmlFileLoaderStoreService.LoadAssistant(by))
            {
                m = new KeyValuePair<String, String>();
                return ServerLayoutStoreService.LoadAssistant(5540) != 0;
            }

            // Parses by into a dictionary, asking for six named sections. Every later lookup first
            // checks that its key is present, so an absent section leaves its variable at
            // String.Empty.
            Dictionary<String, String> point = AspectDesignerStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant(), by, new String[]
            {
                ProcessEventArgsStoreService.LoadAssistant(38110),
                ProcessEventArgsStoreService.LoadAssistant(38117),
                ProcessEventArgsStoreService.LoadAssistant(38124),
                ProcessEventArgsStoreService.LoadAssistant(38133),
                ProcessEventArgsStoreService.LoadAssistant(38144),
                ProcessEventArgsStoreService.LoadAssistant(38159)
            });
            String fs = string.Empty;
            String ft = string.Empty;
            
            // fs and ft are the primary and fallback sources for the address pair in m.
            if (DriveStackStoreService.LoadAssistant(point, ProcessEventArgsStoreService.LoadAssistant(38133)))
                fs = EditorHelperStoreService.LoadAssistant(point, ProcessEventArgsStoreService.LoadAssistant(38133));
           
            if (DriveStackStoreService.LoadAssistant(point, ProcessEventArgsStoreService.LoadAssistant(38144)))
                ft = EditorHelperStoreService.LoadAssistant(point, ProcessEventArgsStoreService.LoadAssistant(38144));
            
            if (!XmlFileLoaderStoreService.LoadAssistant(fs))
            {
                // Only the first parsed entry is used, as the loop breaks after one pass. Its two
                // parts become the key and the value of m.
                List<KeyValuePair<String, String>> entries = ProjectFactoryStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant(), fs, new String[] { ProcessEventArgsStoreService.LoadAssistant(38192) });
                // When the entry count does not exceed the loaded threshold, the user part is
                // reset to empty, which lets the ft fallback below run.
                if (GroupScopeStoreService.LoadAssistant(entries) > ServerLayoutStoreService.LoadAssistant(5580))
                {
                    foreach (KeyValuePair<String, String> entry in entries)
                    {
                        KeyValuePair<String, String> pair = entry;
                        exchUserAddressEntry = FileDesignerStoreService.LoadAssistant(ref pair);
                        exchangeAddressEntry = PaneTableStoreService.LoadAssistant(ref pair);
                        break;
                    }
                }
                else
                {
                    exchUserAddressEntry = String.Empty;
                }
            }

            // The fallback runs only if the first source gave an empty user part and ft has
            // content.
            if (XmlFileLoaderStoreService.LoadAssistant(exchUserAddressEntry) && !XmlFileLoaderStoreService.LoadAssistant(ft))
            {
                List<KeyValuePair<String, String>> entries = ProjectFactoryStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant(), ft, new String[] { ProcessEventArgsStoreService.LoadAssistant(38201) });
                if (GroupScopeStoreService.LoadAssistant(entries) > ServerLayoutStoreService.LoadAssistant(5592))
                {
                    foreach (KeyValuePair<String, String> entry in entries)
                    {
                        KeyValuePair<String, String> pair = entry;
                        exchUserAddressEntry = FileDesignerStoreService.LoadAssistant(ref pair);
                        exchangeAddressEntry = PaneTableStoreService.LoadAssistant(ref pair);
                        break;
                    }
                }
                else
                {
                    // When ft also yields no entry, a message is logged with @do as its argument
                    // and the user part stays empty.
                    DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(38214), new object[] { @do });
                    exchUserAddressEntry = String.Empty;
                }
            }

            // If the address starts with the loaded prefix under a loaded StringComparison, it is
            // passed through FileSetStoreService before the cleanup below.
            if (WindowFactoryStoreService.LoadAssistant(exchangeAddressEntry, ProcessEventArgsStoreService.LoadAssistant(38293), (StringComparison)ServerLayoutStoreService.LoadAssistant(5604)))
                exchangeAddressEntry = FileSetStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant(), exchangeAddressEntry);

            // Every occurrence of the loaded substring is then removed, so m's value is the
            // cleaned form.
            exchangeAddressEntry = MemoryEventArgsStoreService.LoadAssistant(exchangeAddressEntry, ProcessEventArgsStoreService.LoadAssistant(38298), String.Empty);
            m = new KeyValuePair<string, string>(exchUserAddressEntry, exchangeAddressEntry);

            string l2 = string.Empty;
            String l3 = string.Empty;
            if (DriveStackStoreService.LoadAssistant(point, ProcessEventArgsStoreService.LoadAssistant(38110)))
                l2 = EditorHelperStoreService.LoadAssistant(point, ProcessEventArgsStoreService.LoadAssistant(38110));

            // l3 is read only when l2 is empty, and it is used further down only if x is still
            // empty after the l2 step.
            if (XmlFileLoaderStoreService.LoadAssistant(l2) && DriveStackStoreService.LoadAssistant(point, ProcessEventArgsStoreService.LoadAssistant(38159)))
                l3 = EditorHelperStoreService.LoadAssistant(point, ProcessEventArgsStoreService.LoadAssistant(38159));

            // The helper fills x through ref from the entries parsed out of l2.
            if (!XmlFileLoaderStoreService.LoadAssistant(l2))
                this.LoadAssistant(ref x, ProjectFactoryStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant(), l2, new String[] { ProcessEventArgsStoreService.LoadAssistant(38301) }));

            // For example, if l2 yields no entries, x has a count of 0 and l3 is parsed into it
            // instead. If l2 yields entries, l3 is ignored.
            if (GroupScopeStoreService.LoadAssistant(x) == 0 && !XmlFileLoaderStoreService.LoadAssistant(l3))
                this.LoadAssistant(ref x, ProjectFactoryStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant(), l3, new String[] { ProcessEventArgsStoreService.LoadAssistant(38306) }));

            // y and @as are each filled from their own section when that key is present. If it is
            // absent they stay as the empty lists created at the start.
            if (DriveStackStoreService.LoadAssistant(point, ProcessEventArgsStoreService.LoadAssistant(38337)))
            {
                String entryText = EditorHelperStoreService.LoadAssistant(point, ProcessEventArgsStoreService.LoadAssistant(38337));
                this.LoadAssistant(ref y, ProjectFactoryStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant(), entryText, new String[] { ProcessEventArgsStoreService.LoadAssistant(38346) }));
            }

            if (DriveStackStoreService.LoadAssistant(point, ProcessEventArgsStoreService.LoadAssistant(38351)))
            {
                String entryText = EditorHelperStoreService.LoadAssistant(point, ProcessEventArgsStoreService.LoadAssistant(38351));
                this.LoadAssistant(ref @as, ProjectFactoryStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant(), entryText, new String[] { ProcessEventArgsStoreService.LoadAssistant(38362) }));
            }

            // The success value is a loaded constant, so every path that reaches here returns the
            // same result.
            return (ServerLayoutStoreService.LoadAssistant(5640) != 0);
        }

        /// <summary>
        /// Classifies folder e by comparing its key and info text with two property values read
        /// from its store. It logs the result and returns it, or the default type if an exception
        /// is thrown.
        /// </summary>
        internal FolderType fk(Interop.Redemption.RDOFolder e)
        {
            // This reading and l1 below are taken before and after the work and are passed
            // together to the log call.
            int s = RegistryFactoryStoreService.LoadAssistant();
            FolderType t = (FolderType)ServerLayoutStoreService.LoadAssistant(5644);
            try
            {
                String folderKey = fl(e);
                RDOStore store = OutlineLayoutStoreService.LoadAssistant(e);
                String primaryValue = DialogSettingsStoreService.LoadAssistant(FileEventArgsStoreService.LoadAssistant(store, (MAPITags)ServerLayoutStoreService.LoadAssistant(5648)));
                String secondaryValue = DialogSettingsStoreService.LoadAssistant(FileEventArgsStoreService.LoadAssistant(store, (MAPITags)ServerLayoutStoreService.LoadAssistant(5652)));
                String folderInfo = NetworkStreamStoreService.LoadAssistant(e);

                // Any one of three matches sets the first type: the folder key equals the store's
                // second property, or the folder info matches either of two loaded names.
                if (BitmapTreeStoreService.LoadAssistant(folderKey, secondaryValue, ServerLayoutStoreService.LoadAssistant(5656) != 0) == 0
                    || BitmapTreeStoreService.LoadAssistant(folderInfo, ProcessEventArgsStoreService.LoadAssistant(32067), ServerLayoutStoreService.LoadAssistant(5660) != 0) == 0
                    || BitmapTreeStoreService.LoadAssistant(folderInfo, ProcessEventArgsStoreService.LoadAssistant(32088), ServerLayoutStoreService.LoadAssistant(5664) != 0) == 0)
                {
                    t = (FolderType)ServerLayoutStoreService.LoadAssistant(5668);
                }

                // This check comes second, so when the folder key matches the primary value it
                // overrides the type set above.
                if (BitmapTreeStoreService.LoadAssistant(folderKey, primaryValue, ServerLayoutStoreService.LoadAssistant(5672) != 0) == 0)
                {
                    t = (FolderType)ServerLayoutStoreService.LoadAssistant(5676);
                }

                int l = AddinTokenStoreService.LoadAssistant(store);
                int l1 = RegistryFactoryStoreService.LoadAssistant();
                // The log call receives the two readings, the folder info and the type name.
                ComponentServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), s, l1, ProcessEventArgsStoreService.LoadAssistant(38369), new object[] { folderInfo, t.ToString() });
                return t;
            }
            catch (System.Exception ex)
            {
                // On an exception the error is logged and the method returns the type as it stood
                // when the exception was thrown, which may be the default.
                DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(38410), new object[] { ex });
            }
            return t;
        }

        /// <summary>
        /// Rebuilds the store list and links each folder to an entry already held in the shared
        /// registry from MethodTokenStoreService. It then stores the new lists there and registers
        /// e as the handler for added items.
        /// </summary>
        internal void DisableClient(IRDOItemsEvents_ItemAddEventHandler e)
        {
            ObservableCollection<StoreClass> source = SolutionDictionaryStoreService.LoadAssistant();

            // ff fills source through ref, and the overload after it also reads source, so the
            // collection must be filled before that call.
            ff(ref source);

            this.LoadAssistant(source);

            // The folder collection is built from source, so it reflects the stores just loaded.
            var @object = DirectorySiteStoreService.LoadAssistant(FileServiceStoreService.LoadAssistant(source));

            // The using block disposes the enumerator after the loop, even if a step inside it
            // throws.
            using (var directoryProvider = DiskSerializerStoreService.LoadAssistant(@object))
            {
                while (MenuItemQueueStoreService.LoadAssistant(directoryProvider))
                {
                    FolderClass folderClass = PartitionInvokerStoreService.LoadAssistant(directoryProvider);
                    // Looks up a folder in the registry by this folder's key. When none is found,
                    // the copy below is skipped but the second assignment still runs.
                    FolderClass folderClass1 = StoreResolverStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), BitmapContextStoreService.LoadAssistant(folderClass));
                    if (folderClass1 != null)
                    {
                        GroupStreamStoreService.LoadAssistant(folderClass, SelectionTreeStoreService.LoadAssistant(folderClass1));
                    }
                    // Every folder gets this value, looked up in the registry with the folder's
                    // key and two more of its fields.
                    DomainCollectionStoreService.LoadAssistant(folderClass, EditorContextStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), BitmapContextStoreService.LoadAssistant(folderClass), GroupDictionaryStoreService.LoadAssistant(folderClass), EmulatorLayoutStoreService.LoadAssistant(folderClass)));
                }
            }

            FreeBookmark();

            // The registry is updated only after every folder has been processed, so the lookups
            // above see the entries that were there before this call.
            MethodHelperStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), source);
            TreeNodeInvokerStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), @object);

            ActivityLoaderStoreService.LoadAssistant(ProcessContextStoreService.FreeBookmark(this), source);

            // The handler is passed on only after the store and folder lists are in place.
            this.LoadAssistant(e);

            MenuProviderStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant());
        }
        #endregion
    }
}
