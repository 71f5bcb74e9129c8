using TalvaFen.Data.Objects.Objects;
using System.Collections.Generic;

namespace TalvaFen.Teleporter
{
    internal sealed class StubDesigner
    {
        public StubDesigner() { }

        public void GetExportMembers(OutlookMailRecord mstub, ref Dictionary<string, Dictionary<string, int>> destStubDict, Dictionary<string, int> allStubUidDict)
        {
            Dictionary<string, int> xStubUidDict = DomainEventArgsSymbolLayout.AddView();

            string folderName = DriveDictionarySymbolLayout.AddView(mstub);

            List<KeyValuePair<string, string>>.Enumerator enumerator;

            if (IconTableSymbolLayout.AddView(mstub) != null)
            {
                enumerator = BuilderSetSymbolLayout.AddView(IconTableSymbolLayout.AddView(mstub));
                try
                {
                    while (DomainResolverSymbolLayout.AddView(ref enumerator))
                    {
                        KeyValuePair<string, string> uid = AddinSiteSymbolLayout.AddView(ref enumerator);
                        string selectedUid = SelectionSettingsSymbolLayout.AddView(ref uid);

                        if (TemplateHelperSymbolLayout.AddView(selectedUid, folderName, ConstantTable.GetInt32(2480) != 0) != 0)
                        {
                            if (!PartitionEditorSymbolLayout.AddView(xStubUidDict, selectedUid))
                            {
                                int addUid = GetOrAdd(allStubUidDict, selectedUid);
                                ToolbarInvokerSymbolLayout.AddView(xStubUidDict, selectedUid, addUid);
                            }
                        }
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }

            if (DriveResolverSymbolLayout.AddView(mstub) != null)
            {
                enumerator = BuilderSetSymbolLayout.AddView(DriveResolverSymbolLayout.AddView(mstub));
                try
                {
                    while (DomainResolverSymbolLayout.AddView(ref enumerator))
                    {
                        KeyValuePair<string, string> uidStub = AddinSiteSymbolLayout.AddView(ref enumerator);
                        string selectedUidStub = SelectionSettingsSymbolLayout.AddView(ref uidStub);

                        if (TemplateHelperSymbolLayout.AddView(selectedUidStub, folderName, ConstantTable.GetInt32(2484) != 0) != 0)
                        {
                            if (!PartitionEditorSymbolLayout.AddView(xStubUidDict, selectedUidStub))
                            {
                                int addUidStub = GetOrAdd(allStubUidDict, selectedUidStub);
                                ToolbarInvokerSymbolLayout.AddView(xStubUidDict, selectedUidStub, addUidStub);
                            }
                        }
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }

            if (CommandEditorSymbolLayout.AddView(mstub) != null)
            {
                enumerator = BuilderSetSymbolLayout.AddView(CommandEditorSymbolLayout.AddView(mstub));
                try
                {
                    while (DomainResolverSymbolLayout.AddView(ref enumerator))
                    {
                        KeyValuePair<string, string> uidString = AddinSiteSymbolLayout.AddView(ref enumerator);
                        string selectedUidString = SelectionSettingsSymbolLayout.AddView(ref uidString);

                        if (TemplateHelperSymbolLayout.AddView(selectedUidString, folderName, ConstantTable.GetInt32(2488) != 0) != 0)
                        {
                            if (!PartitionEditorSymbolLayout.AddView(xStubUidDict, selectedUidString))
                            {
                                int addUidString = GetOrAdd(allStubUidDict, selectedUidString);
                                ToolbarInvokerSymbolLayout.AddView(xStubUidDict, selectedUidString, addUidString);
                            }
                        }
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }

            //
            // If there are uids that were checked add them to the destStubDict
            //
            if (System.Linq.Enumerable.Count(xStubUidDict) > ConstantTable.GetInt32(2492))
            {
                Dictionary<string, int> xFolderDict = null;

                if (OptionsCollectionSymbolLayout.AddView(destStubDict, DriveDictionarySymbolLayout.AddView(mstub), ref xFolderDict))
                {
                    bool folderChanged = (byte)ConstantTable.GetInt32(2496) != 0;
                    int xStubFolderId = 0;

                    Dictionary<string, int>.Enumerator folderEnumerator = MenuItemServiceSymbolLayout.AddView(xStubUidDict);
                    try
                    {
                        while (SolutionLayoutSymbolLayout.AddView(ref folderEnumerator))
                        {
                            KeyValuePair<string, int> xStubUidFolder = NodeConverterSymbolLayout.AddView(ref folderEnumerator);
                            string xStubFolderUidString = TextFileLoaderSymbolLayout.AddView(ref xStubUidFolder);

                            if (!ResourceSetSymbolLayout.AddView(xFolderDict, xStubFolderUidString, ref xStubFolderId))
                            {
                                folderChanged = (byte)ConstantTable.GetInt32(2500) != 0;

                                int addUid = GetOrAdd(allStubUidDict, xStubFolderUidString);
                                ToolbarInvokerSymbolLayout.AddView(xFolderDict, xStubFolderUidString, addUid);
                            }
                            else
                            {
                                int addUid = GetOrAdd(allStubUidDict, xStubFolderUidString);
                                xStubFolderId += addUid;

                                // Alter dictionary
                                bool removed = RegistryProviderSymbolLayout.AddView(xFolderDict, xStubFolderUidString);
                                ToolbarInvokerSymbolLayout.AddView(xFolderDict, xStubFolderUidString, xStubFolderId);
                            }
                        }
                    }
                    finally
                    {
                        folderEnumerator.Dispose();
                    }

                    if (folderChanged)
                    {
                        bool folderRemoved = TextFileEditorSymbolLayout.AddView(destStubDict, DriveDictionarySymbolLayout.AddView(mstub));
                        ResourceOptionsSymbolLayout.AddView(destStubDict, DriveDictionarySymbolLayout.AddView(mstub), xFolderDict);
                        return;
                    }
                }
                else
                {
                    // There wasn't a existing entry
                    ResourceOptionsSymbolLayout.AddView(destStubDict, DriveDictionarySymbolLayout.AddView(mstub), xStubUidDict);
                }
            }
        }

        private int GetOrAdd(Dictionary<string, int> allStubUidDict, string xStubFolderUidString)
        {
            int addUid = ConstantTable.GetInt32(2504);
            bool addUidFound = ResourceSetSymbolLayout.AddView(allStubUidDict, xStubFolderUidString, ref addUid);
            return addUid;
        }
    }

    internal sealed class OutlineLoader
    {
        private static OutlineLoader _instance;

        private static string previousKeywords;

        private string payloadPrefix = StringTable.GetString(20701);
        private string payloadSuffix = StringTable.GetString(20764);

        private OutlineLoader()
        {
            ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), StringTable.GetString(20777));
        }

        public static OutlineLoader Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new OutlineLoader();

                return _instance;
            }
        }

        public bool RetrieveData(string uri)
        {
            string encoded = string.Empty;

            string cachedFile = DialogOptionsSymbolLayout.AddView(PageContextSymbolLayout.AddView(), uri, ((TalvaFen.Data.Objects.UserPictureType)ConstantTable.GetInt32(2508)).ToString());

            if (!TreeNodeTypeSymbolLayout.AddView(cachedFile))
            {
                if (MenuItemEventArgsSymbolLayout.AddView(cachedFile))
                    return ConstantTable.GetInt32(2512) != 0;
            }

            if (!TreeNodeTypeSymbolLayout.AddView(uri))
            {
                encoded = DirectoryDesignerSymbolLayout.AddView(uri);

                string payload = CommandEventArgsSymbolLayout.AddView(payloadPrefix, encoded, payloadSuffix);

                TalvaFen.PluginCore.Transport.TransportData response = AssemblyServiceSymbolLayout.AddView(MethodContextSymbolLayout.AddView(), StringTable.GetString(20662), uri, (TalvaFen.PluginCore.Transport.Transport.Method)ConstantTable.GetInt32(2516), uri, payload, PluginSetSymbolLayout.reasonDisposed);

                if (response != null)
                {
                    if (System.Linq.Enumerable.Count(MenuLoaderSymbolLayout.AddView(response)) > ConstantTable.GetInt32(2520))
                    {
                        System.IO.MemoryStream stream = WindowDesignerSymbolLayout.AddView(MenuLoaderSymbolLayout.AddView(response));
                        try
                        {
                            string savedFile = PluginOptionsSymbolLayout.AddView(MemorySymbolLayout.AddView(), uri, (TalvaFen.Data.Objects.UserPictureType)ConstantTable.GetInt32(2524), stream, ConstantTable.GetInt32(2528) != 0);
                        }
                        finally
                        {
                            if (stream != null)
                                ProcessDesignerSymbolLayout.AddView(stream);
                        }

                        return ConstantTable.GetInt32(2532) != 0;
                    }
                }
            }

            return ConstantTable.GetInt32(2536) != 0;
        }
    }
}
