/*
 * Reads contacts out of the message stores held in cStores and writes a single contact back into
 * an Outlook folder, using Redemption RDO objects for reading and the Outlook object model for
 * writing. GetEnumerator is an iterator that walks each store, skips some store kinds with a log
 * entry, then either visits every folder path collected by RetrievePublicFolderPaths or opens one
 * default folder, converting each item with ToOutlookContact and yielding the non-null results.
 * SaveTalvaFenContactToOutlookPAB scans one default folder for an item whose fields match a value
 * taken from the contact; it updates the first match, or creates a new item through
 * CreateOutlookContact. Both paths fill fields through CopyContactProperties, which builds the
 * body text with BuildBody. Each COM object is passed to SymbolDesignerSymbolLayout.AddView once
 * it is no longer needed.
 */
using Interop.Redemption;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;
using System;
using System.Collections;
using System.Collections.Generic;
using ContactItem = Microsoft.Office.Interop.Outlook.ContactItem;
using Items = Microsoft.Office.Interop.Outlook.Items;
using MAPIFolder = Microsoft.Office.Interop.Outlook.MAPIFolder;
using OlDefaultFolders = Microsoft.Office.Interop.Outlook.OlDefaultFolders;
using OlItemType = Microsoft.Office.Interop.Outlook.OlItemType;

namespace TalvaFen.Teleporter
{
    internal sealed partial class RegistryContext : ILiveOutlook, IDisposable
    {
        public IEnumerator<OutlookContact> GetEnumerator()
        {
            // Because this method is an iterator, nothing here runs when GetEnumerator is called;
            // this call first runs on the caller's first MoveNext, before any store is visited.
            CommandTableSymbolLayout.AddView();

            foreach (KeyValuePair<string, RDOStore> items in cStores)
            {
                // A foreach iteration variable is read-only and cannot be passed by ref, so the
                // pair is copied into a local that the ref helpers below can take.
                KeyValuePair<string, RDOStore> pair = items;
                // These three locals are assigned before the try so the finally can test them. fld
                // and items2 are shared between the folder-path loop and that finally, so
                // whichever folder and item collection are open last get handled there.
                RDOStore store = ComponentListSymbolLayout.reasonDisposed;
                RDOFolder fld = DiskAttributeSymbolLayout.reasonDisposed;
                RDOItems items2 = ResourceDictionarySymbolLayout.reasonDisposed;

                try
                {
                    store = ConfigStackSymbolLayout.AddView(ref pair);

                    TxStoreKind kind = MenuItemAttributeSymbolLayout.AddView(store);

                    // A store whose kind is stkUnknown or equals any of three configured values is
                    // logged with its kind and the value WindowQueueSymbolLayout.AddView derives
                    // from the pair, and is then skipped. The continue still runs the finally
                    // below.
                    if ((int)kind == IconSettingsSymbolLayout.AddView(6620) || (int)kind == IconSettingsSymbolLayout.AddView(6624) || kind == TxStoreKind.stkUnknown || (int)kind == IconSettingsSymbolLayout.AddView(6628))
                    {
                        object[] skipArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6632));
                        skipArgs[IconSettingsSymbolLayout.AddView(6636)] = (int)kind;
                        skipArgs[IconSettingsSymbolLayout.AddView(6640)] = WindowQueueSymbolLayout.AddView(ref pair);
                        EditorSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(45677), skipArgs);
                        continue;
                    }

                    // Which kinds are skipped depends on this setting. When it is false, one more
                    // kind is logged and skipped. When it is true, a kind is logged but there is
                    // no continue, so that store is still read.
                    if (!PaneScopeSymbolLayout.AddView(SymbolTypeSymbolLayout.AddView()))
                    {
                        if ((int)kind == IconSettingsSymbolLayout.AddView(6644))
                        {
                            object[] unavailableArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6648));
                            unavailableArgs[IconSettingsSymbolLayout.AddView(6652)] = (int)kind;
                            unavailableArgs[IconSettingsSymbolLayout.AddView(6656)] = WindowQueueSymbolLayout.AddView(ref pair);
                            EditorSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(45796), unavailableArgs);
                            continue;
                        }
                    }
                    else if ((int)kind == IconSettingsSymbolLayout.AddView(6660))
                    {
                        object[] availableArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6664));
                        availableArgs[IconSettingsSymbolLayout.AddView(6668)] = (int)kind;
                        availableArgs[IconSettingsSymbolLayout.AddView(6672)] = WindowQueueSymbolLayout.AddView(ref pair);
                        EditorSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(45946), availableArgs);
                    }

                    // One store kind is read folder by folder along the paths
                    // RetrievePublicFolderPaths adds to this list. Every other kind that reaches
                    // this point is read from a single default folder in the else branch.
                    if ((int)kind == IconSettingsSymbolLayout.AddView(6676))
                    {
                        List<string> folderPaths = BitmapStackSymbolLayout.AddView();
                        string storeId = TemplateEditorSymbolLayout.AddView(store);

                        RetrievePublicFolderPaths(IconHelperSymbolLayout.AddView(store), IconSettingsSymbolLayout.AddView(6680), ref folderPaths);
                        foreach (string path in folderPaths)
                        {
                            // The previous folder's item collection and folder are handed to
                            // SymbolDesignerSymbolLayout.AddView, collection first, before the
                            // next folder is opened. They are then set to null so the finally does
                            // not handle them a second time.
                            if (items2 != null)
                            {
                                SymbolDesignerSymbolLayout.AddView(items2);
                                items2 = null;
                            }
                            if (fld != null)
                            {
                                SymbolDesignerSymbolLayout.AddView(fld);
                                fld = null;
                            }
                            // OpenFolder gets Type.Missing as its third argument. A path that
                            // yields no folder is skipped, leaving fld null.
                            fld = OpenFolder(path, storeId, Type.Missing);

                            if (fld == null)
                            {
                                continue;
                            }

                            items2 = FunctionOptionsSymbolLayout.AddView(fld);
                            int items2Count = ActionQueueSymbolLayout.AddView(items2);
                            // The count is read once before the loop, and the bound is inclusive.
                            // For example, with items2Count at 3 the loop runs until i passes 3,
                            // stepping by the configured increment from the configured start.
                            for (int i = IconSettingsSymbolLayout.AddView(6688); i <= items2Count; i += IconSettingsSymbolLayout.AddView(6716))
                            {
                                RDOMail item = ResourceEventArgsSymbolLayout.reasonDisposed;
                                OutlookContact contact = StubSetSymbolLayout.reasonDisposed;
                                // C# does not allow yield return inside a try block that has a
                                // catch clause. So the item is read and converted here, and the
                                // yield happens further down, outside this try.
                                try
                                {
                                    item = TemplateDictionarySymbolLayout.AddView(items2, (object)i);
                                    contact = ToOutlookContact(FormAttributeSymbolLayout.AddView(item));
                                }
                                catch
                                {
                                }
                                finally
                                {
                                    // The item is handed off in the finally whether or not the
                                    // conversion succeeded. Only the converted OutlookContact
                                    // leaves this block.
                                    if (item != null)
                                    {
                                        SymbolDesignerSymbolLayout.AddView(item);
                                    }
                                }

                                // Each item is logged either as found, with a value derived from
                                // the contact, or as not found.
                                if (contact != null)
                                {
                                    object[] foundArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6692));
                                    foundArgs[IconSettingsSymbolLayout.AddView(6696)] = XmlFileEditorSymbolLayout.AddView(DiskCollectionSymbolLayout.AddView(contact));
                                    ContextSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(46104), foundArgs);
                                }
                                else
                                {
                                    MenuItemDesignerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(46135), SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6700)));
                                }

                                if (contact != null)
                                {
                                    // The iterator suspends here while fld and items2 stay open.
                                    // They are handed off only when the next path is opened, or in
                                    // the finally when this store ends or the caller disposes the
                                    // enumerator.
                                    yield return contact;
                                }
                            }
                        }
                    }
                    else
                    {
                        // The default folder to open comes from a configured value cast to
                        // rdoDefaultFolders. items2Count is given a starting value in case the try
                        // fails before the count is read.
                        rdoDefaultFolders olDefaultFolders = (rdoDefaultFolders)IconSettingsSymbolLayout.AddView(6720);
                        int items2Count = IconSettingsSymbolLayout.AddView(6724);
                        try
                        {
                            fld = DirectoryCollectionSymbolLayout.AddView(store, olDefaultFolders);
                            items2 = FunctionOptionsSymbolLayout.AddView(fld);
                            items2Count = ActionQueueSymbolLayout.AddView(items2);
                        }
                        catch
                        {
                            // If opening the folder, getting its items or reading the count
                            // throws, the loop below runs with this configured bound instead.
                            // Anything already opened before the throw is still handled by the
                            // finally.
                            items2Count = IconSettingsSymbolLayout.AddView(6728);
                        }

                        // Same per-item read, log and yield sequence as the folder-path branch,
                        // against the single default folder.
                        for (int i = IconSettingsSymbolLayout.AddView(6732); i <= items2Count; i += IconSettingsSymbolLayout.AddView(6760))
                        {
                            RDOMail item = ResourceEventArgsSymbolLayout.reasonDisposed;
                            OutlookContact contact = StubSetSymbolLayout.reasonDisposed;
                            try
                            {
                                item = TemplateDictionarySymbolLayout.AddView(items2, (object)i);
                                contact = ToOutlookContact(FormAttributeSymbolLayout.AddView(item));
                            }
                            catch
                            {
                            }
                            finally
                            {
                                if (item != null)
                                {
                                    SymbolDesignerSymbolLayout.AddView(item);
                                }
                            }

                            if (contact != null)
                            {
                                object[] foundArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6736));
                                foundArgs[IconSettingsSymbolLayout.AddView(6740)] = XmlFileEditorSymbolLayout.AddView(DiskCollectionSymbolLayout.AddView(contact));
                                ContextSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(46104), foundArgs);
                            }
                            else
                            {
                                MenuItemDesignerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(46135), SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6744)));
                            }

                            if (contact != null)
                            {
                                yield return contact;
                            }
                        }
                    }
                }
                finally
                {
                    // This finally runs after each store whether the loop ended, continued or was
                    // cut short. Disposing the enumerator mid-iteration, as foreach does, also
                    // runs it, so the last collection and folder are always handed off.
                    if (items2 != null)
                    {
                        SymbolDesignerSymbolLayout.AddView(items2);
                    }
                    if (fld != null)
                    {
                        SymbolDesignerSymbolLayout.AddView(fld);
                    }
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            //Implement by calling the generic version of this method
            return GetEnumerator();
        }

        public bool SaveTalvaFenContactToOutlookPAB(OutlookContact oc)
        {
            // The result starts from a configured value and becomes true only when
            // CreateOutlookContact returns an item. The update path returns its own configured
            // value directly.
            bool myResult = IconSettingsSymbolLayout.AddView(6320) != 0;
            try
            {
                //Validate
                if (QueueContextSymbolLayout.AddView(DiskCollectionSymbolLayout.AddView(oc)))
                {
                    MAPIFolder oMAPIFolder = DockingPaneHelperSymbolLayout.AddView(DriveQueueSymbolLayout.AddView(OutlookApplication), (OlDefaultFolders)IconSettingsSymbolLayout.AddView(6324));

                    // oRest is the full item collection of the chosen default folder. Every exit
                    // from this block passes it and oMAPIFolder to
                    // SymbolDesignerSymbolLayout.AddView.
                    Items oRest = ActivityServiceSymbolLayout.AddView(oMAPIFolder);

                    // found is set once, before the loop, and is not reset for each item. Once a
                    // comparison sets it, it stays set.
                    bool found = (byte)IconSettingsSymbolLayout.AddView(6328) != 0;

                    int restCount = PartitionQueueSymbolLayout.AddView(oRest);
                    for (int i = IconSettingsSymbolLayout.AddView(6332); i <= restCount; i += IconSettingsSymbolLayout.AddView(6380))
                    {
                        ContactItem _contact = ActionServiceSymbolLayout.reasonDisposed;
                        try
                        {
                            _contact = (ContactItem)MethodResolverSymbolLayout.AddView(oRest, (object)i);
                            //Is this the contact we want to update?
                            if (TemplateHelperSymbolLayout.AddView(EditorManagerSymbolLayout.AddView(_contact), DiskCollectionSymbolLayout.AddView(oc), IconSettingsSymbolLayout.AddView(6340) != 0) == 0)
                            {
                                found = (byte)IconSettingsSymbolLayout.AddView(6344) != 0;
                            }
                            else if (TemplateHelperSymbolLayout.AddView(MethodEditorSymbolLayout.AddView(_contact), DiskCollectionSymbolLayout.AddView(oc), IconSettingsSymbolLayout.AddView(6348) != 0) == 0)
                            {
                                found = (byte)IconSettingsSymbolLayout.AddView(6352) != 0;
                            }
                            else if (TemplateHelperSymbolLayout.AddView(ServerScopeSymbolLayout.AddView(_contact), DiskCollectionSymbolLayout.AddView(oc), IconSettingsSymbolLayout.AddView(6356) != 0) == 0)
                            {
                                found = (byte)IconSettingsSymbolLayout.AddView(6360) != 0;
                            }

                            if (found)
                            {
                                // On a match the update is logged, every property is overwritten
                                // from oc through the same CopyContactProperties used for new
                                // items, and the item is passed to FormHelperSymbolLayout.AddView
                                // with a flag. The method then returns early, and the finally
                                // still handles _contact.
                                object[] updateArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6364));
                                updateArgs[IconSettingsSymbolLayout.AddView(6368)] = DiskCollectionSymbolLayout.AddView(oc);
                                EditorSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(42740), updateArgs);
                                CopyContactProperties(_contact, oc);
                                FormHelperSymbolLayout.AddView(_contact, (object)(IconSettingsSymbolLayout.AddView(6372) != 0));
                                SymbolDesignerSymbolLayout.AddView(oRest);
                                SymbolDesignerSymbolLayout.AddView(oMAPIFolder);
                                return IconSettingsSymbolLayout.AddView(6376) != 0;
                            }

                        }
                        catch (Exception)
                        {
                            //Just continue, unless the matched contact could not be saved
                            if (found)
                            {
                                SymbolDesignerSymbolLayout.AddView(oRest);
                                SymbolDesignerSymbolLayout.AddView(oMAPIFolder);
                                throw;
                            }
                        }
                        finally
                        {

                            // _contact is handed off on every iteration, including the early
                            // return and the rethrow.
                            if (_contact != null)
                            {
                                int stopprocessing = SymbolDesignerSymbolLayout.AddView(_contact);
                            }
                        }
                    }
                    //Release
                    SymbolDesignerSymbolLayout.AddView(oRest);
                    int stopprocessing2 = SymbolDesignerSymbolLayout.AddView(oMAPIFolder);
                    object[] createArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6384));
                    createArgs[IconSettingsSymbolLayout.AddView(6388)] = DiskCollectionSymbolLayout.AddView(oc);
                    EditorSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(42876), createArgs);
                    // A non-null item from CreateOutlookContact is the only success signal.
                    // Failure is logged with the contact's key and leaves myResult at its starting
                    // value.
                    if (CreateOutlookContact(oc) != null)
                    {
                        myResult = true;
                        object[] successArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6392));
                        successArgs[IconSettingsSymbolLayout.AddView(6396)] = DiskCollectionSymbolLayout.AddView(oc);
                        EditorSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(43058), successArgs);
                    }
                    else
                    {
                        object[] failedArgs = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6400));
                        failedArgs[IconSettingsSymbolLayout.AddView(6404)] = DiskCollectionSymbolLayout.AddView(oc);
                        DatabaseLoaderSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(43212), failedArgs);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception escaping validation, the scan, a rethrown save error or creation
                // is logged here rather than thrown, so the caller sees only the returned flag.
                BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(43384), ex);
            }
            return myResult;
        }

        //Private methods
        //Create a new outlook contact
        private ContactItem CreateOutlookContact(OutlookContact oc)
        {
            // The new item is created from OutlookApplication with a configured item type and cast
            // to ContactItem.
            ContactItem oNewContact = (ContactItem)CommandSiteSymbolLayout.AddView(OutlookApplication, (OlItemType)IconSettingsSymbolLayout.AddView(6412));

            try
            {
                // If copying or the FormHelperSymbolLayout.AddView step throws, the error is
                // logged and the return value is reset to the same value ContactItem locals start
                // from. The caller counts only a non-null return as created.
                CopyContactProperties(oNewContact, oc);
                FormHelperSymbolLayout.AddView(oNewContact, (object)(IconSettingsSymbolLayout.AddView(6416) != 0));
            }
            catch (Exception ex)
            {
                BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(43449), ex);
                oNewContact = ActionServiceSymbolLayout.reasonDisposed;
            }

            return oNewContact;
        }

        //Transfer all contact properties from self contained object to outlook contact
        private void CopyContactProperties(ContactItem outlookContact, OutlookContact oc)
        {
            // Each line reads one value from oc and writes it into the matching setter on the
            // Outlook item, so existing values are overwritten when updating a matched item.
            VectorSerializerSymbolLayout.AddView(outlookContact, ConnectionDesignerSymbolLayout.AddView(oc));
            RegistryLayoutSymbolLayout.AddView(outlookContact, IconLayoutSymbolLayout.AddView(oc));
            ComponentSetSymbolLayout.AddView(outlookContact, ConfigConverterSymbolLayout.AddView(oc));
            PageFactorySymbolLayout.AddView(outlookContact, DiskCollectionSymbolLayout.AddView(oc));
            EditorDesignerSymbolLayout.AddView(outlookContact, AssemblySettingsSymbolLayout.AddView(oc));
            LineLoaderSymbolLayout.AddView(outlookContact, StreamTokenSymbolLayout.AddView(oc));
            CommandSettingsSymbolLayout.AddView(outlookContact, AssemblyTreeSymbolLayout.AddView(oc));
            XmlFileSerializerSymbolLayout.AddView(outlookContact, IconTypeSymbolLayout.AddView(oc));
            ServerInvokerSymbolLayout.AddView(outlookContact, StoreDesignerSymbolLayout.AddView(oc));
            DiskTableSymbolLayout.AddView(outlookContact, PathInfoSymbolLayout.AddView(oc));
            DomainCollectionSymbolLayout.AddView(outlookContact, OutlineScopeSymbolLayout.AddView(oc));
            FileSiteSymbolLayout.AddView(outlookContact, ConfigCollectionSymbolLayout.AddView(oc));
            MenuItemConverterSymbolLayout.AddView(outlookContact, ResourceContextSymbolLayout.AddView(oc));
            ConditionServiceSymbolLayout.AddView(outlookContact, ImageServiceSymbolLayout.AddView(oc));
            RegistryStackSymbolLayout.AddView(outlookContact, PaneSerializerSymbolLayout.AddView(oc));
            string encodedImage = BuildBody(AddinServiceSymbolLayout.AddView(outlookContact), (DirectoryServiceSymbolLayout.AddView(oc)));
            SolutionSetSymbolLayout.AddView(outlookContact, encodedImage);
            // This last property is written only when the check on oc's value passes, so a failing
            // value leaves the item's existing value in place.
            if (MenuItemEventArgsSymbolLayout.AddView(MemoryListSymbolLayout.AddView(oc)))
            {
                SelectionServiceSymbolLayout.AddView(outlookContact, MemoryListSymbolLayout.AddView(oc));
            }

        }

        private string BuildBody(string selfPic, string storepic)
        {
            var mycontact1 = PcitureResolverSymbolLayout.AddView();
            var mycontact2 = OptionsSetSymbolLayout.AddView(3255);
            // Two slots of this array are filled from separate reads of the current time, so the
            // two values can differ if the clock moves between reads. The array is then combined
            // with the text from OptionsSetSymbolLayout.AddView(3255) into strBody.
            string[] obj = MemoryTableSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(6420));
            DateTime now = MenuOptionsSymbolLayout.AddView();
            obj[IconSettingsSymbolLayout.AddView(6424)] = ServerResolverSymbolLayout.AddView(ref now);
            now = MenuOptionsSymbolLayout.AddView();
            obj[IconSettingsSymbolLayout.AddView(6428)] = ProcessLayoutSymbolLayout.AddView(ref now);
            string strBody = MemoryTokenSymbolLayout.AddView(mycontact2, obj);
            // Both picture arguments are normalised to String.Empty when the first check matches,
            // so the following checks see a string rather than the original value.
            if (TreeNodeTypeSymbolLayout.AddView(selfPic))
            {
                selfPic = String.Empty;
            }

            if (TreeNodeTypeSymbolLayout.AddView(storepic))
            {
                storepic = String.Empty;
            }

            // Only a picture that passes the second check is added to the builder, self picture
            // first and then the store picture. The DriveScopeSymbolLayout calls that follow run
            // whether or not either was added.
            if (!(ProjectStreamSymbolLayout.AddView(selfPic)))
            {
                var tmpVarContactSelf = ControlAttributeSymbolLayout.AddView(mycontact1, selfPic);
                var tmpVarContactSelf2 = DriveScopeSymbolLayout.AddView(mycontact1);
            }

            if (!(ProjectStreamSymbolLayout.AddView(storepic)))
            {
                var tmpVarContact = ControlAttributeSymbolLayout.AddView(mycontact1, storepic);
            }

            var tmpVarContact2 = DriveScopeSymbolLayout.AddView(mycontact1);
            var tmpVarContact3 = DriveScopeSymbolLayout.AddView(mycontact1);
            // strBody is added under a configured key after the pictures, and the builder's final
            // string becomes the return value that CopyContactProperties writes into the item.
            var tmpVarContact4 = EditorDictionarySymbolLayout.AddView(mycontact1, OptionsSetSymbolLayout.AddView(43490), strBody);
            return ClientTokenSymbolLayout.AddView(mycontact1);
        }

        internal bool MatchesConfiguredFolder()
        {
            // The result keeps its configured starting value when the folder lookup returns null
            // or the comparison fails.
            bool mySucces = IconSettingsSymbolLayout.AddView(6432) != 0;
            MAPIFolder myfolder = DiskSetSymbolLayout.AddView(PathSerializerSymbolLayout.AddView(OutlookApplication));
            if (myfolder != null)
            {
                string myBook = BookmarkContextSymbolLayout.AddView(myfolder);
                // The string read from the folder is compared with the value
                // MemorySymbolLayout.AddView returns, and only a passing comparison switches the
                // result to the second configured value.
                if (DeviceHelperSymbolLayout.AddView(MemorySymbolLayout.AddView(), myBook))
                {
                    mySucces = IconSettingsSymbolLayout.AddView(6436) != 0;
                }
            }

            return mySucces;
        }
    }
}
