using TalvaFen.Data.Objects;
using TalvaFen.Logging;
using System;
using System.Collections.Generic;

namespace TalvaFen.Teleporter
{
    internal sealed class StubLoader
    {
        private StubLoader() { }

        private static StubLoader _instance = new StubLoader();

        public static StubLoader Instance
        {
            get { return _instance; }
        }

        internal bool LoadStubData(string uuidString, string uidStub, string uidString, string inboxName, string draftsName, out List<KeyValuePair<string, string>> uids, out List<KeyValuePair<string, string>> uidStubs, out List<KeyValuePair<string, string>> uidStrings)
        {
            uids = MenuEditorSymbolLayout.AddView();
            uidStubs = MenuEditorSymbolLayout.AddView();
            uidStrings = MenuEditorSymbolLayout.AddView();

            if (ProjectStreamSymbolLayout.AddView(uuidString))
                return ConstantTable.GetInt32(2340) != 0;

            try
            {
                string[] uuids = DeviceAttributeSymbolLayout.reasonDisposed;
                string[] uidValues = DeviceAttributeSymbolLayout.reasonDisposed;
                string[] uidStringParts = DeviceAttributeSymbolLayout.reasonDisposed;
                string[] inboxParts = DeviceAttributeSymbolLayout.reasonDisposed;
                string[] draftsParts = DeviceAttributeSymbolLayout.reasonDisposed;

                int expectedCount = ConstantTable.GetInt32(2344);

                if (uuidString != null)
                {
                    if (ResourceLoaderSymbolLayout.AddView(uuidString) > ConstantTable.GetInt32(2348))
                    {
                        if (QueueEditorSymbolLayout.AddView(uuidString, StringTable.GetString(20130)))
                            uuidString = AssemblyDictionarySymbolLayout.AddView(uuidString, ConstantTable.GetInt32(2352), ResourceLoaderSymbolLayout.AddView(uuidString) - ConstantTable.GetInt32(2356));

                        uuids = DatabaseTableSymbolLayout.AddView(uuidString, Functions.SemicolonToken, (StringSplitOptions)ConstantTable.GetInt32(2360));
                        uidValues = DatabaseTableSymbolLayout.AddView(uidStub, Functions.SemicolonToken, (StringSplitOptions)ConstantTable.GetInt32(2364));
                    }
                }

                if (!TreeNodeTypeSymbolLayout.AddView(uidString))
                {
                    uidStringParts = DatabaseTableSymbolLayout.AddView(uidString, Functions.SemicolonToken, (StringSplitOptions)ConstantTable.GetInt32(2368));
                    expectedCount += (int)PartitionDesignerSymbolLayout.AddView(uidStringParts);
                }

                if (!TreeNodeTypeSymbolLayout.AddView(inboxName))
                {
                    inboxParts = DatabaseTableSymbolLayout.AddView(inboxName, Functions.SemicolonToken, (StringSplitOptions)ConstantTable.GetInt32(2372));
                    expectedCount += (int)PartitionDesignerSymbolLayout.AddView(inboxParts);
                }

                if (!TreeNodeTypeSymbolLayout.AddView(draftsName))
                {
                    draftsParts = DatabaseTableSymbolLayout.AddView(draftsName, Functions.SemicolonToken, (StringSplitOptions)ConstantTable.GetInt32(2376));
                    expectedCount += (int)PartitionDesignerSymbolLayout.AddView(draftsParts);
                }

                if (uuids == null)
                {
                    AssemblyStreamSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), StringTable.GetString(20133));
                    return ConstantTable.GetInt32(2380) != 0;
                }

                if ((int)PartitionDesignerSymbolLayout.AddView(uuids) != expectedCount)
                {
                    LoggingHelper countLogger = SymbolAttributeSymbolLayout.AddView();
                    string countFormat = StringTable.GetString(20273);
                    object[] countArgs = SymbolSiteSymbolLayout.AddView(ConstantTable.GetInt32(2384));
                    countArgs[ConstantTable.GetInt32(2388)] = (int)PartitionDesignerSymbolLayout.AddView(uuids);
                    countArgs[ConstantTable.GetInt32(2392)] = expectedCount;
                    MenuItemDesignerSymbolLayout.AddView(countLogger, countFormat, countArgs);

                    LoggingHelper uuidLogger = SymbolAttributeSymbolLayout.AddView();
                    string uuidFormat = StringTable.GetString(20362);
                    object[] uuidArgs = SymbolSiteSymbolLayout.AddView(ConstantTable.GetInt32(2396));
                    uuidArgs[ConstantTable.GetInt32(2400)] = uuidString;
                    MenuItemDesignerSymbolLayout.AddView(uuidLogger, uuidFormat, uuidArgs);

                    LoggingHelper uidStringLogger = SymbolAttributeSymbolLayout.AddView();
                    string uidStringFormat = StringTable.GetString(20393);
                    object[] uidStringArgs = SymbolSiteSymbolLayout.AddView(ConstantTable.GetInt32(2404));
                    uidStringArgs[ConstantTable.GetInt32(2408)] = uidString;
                    MenuItemDesignerSymbolLayout.AddView(uidStringLogger, uidStringFormat, uidStringArgs);

                    LoggingHelper inboxLogger = SymbolAttributeSymbolLayout.AddView();
                    string inboxFormat = StringTable.GetString(20416);
                    object[] inboxArgs = SymbolSiteSymbolLayout.AddView(ConstantTable.GetInt32(2412));
                    inboxArgs[ConstantTable.GetInt32(2416)] = inboxName;
                    MenuItemDesignerSymbolLayout.AddView(inboxLogger, inboxFormat, inboxArgs);

                    LoggingHelper draftsLogger = SymbolAttributeSymbolLayout.AddView();
                    string draftsFormat = StringTable.GetString(20439);
                    object[] draftsArgs = SymbolSiteSymbolLayout.AddView(ConstantTable.GetInt32(2420));
                    draftsArgs[ConstantTable.GetInt32(2424)] = draftsName;
                    MenuItemDesignerSymbolLayout.AddView(draftsLogger, draftsFormat, draftsArgs);

                    ResourceSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), StringTable.GetString(20462));
                    return ConstantTable.GetInt32(2428) != 0;
                }

                int position = ConstantTable.GetInt32(2432);

                if (uidStringParts != null)
                {
                    for (int index = ConstantTable.GetInt32(2436); index < (int)PartitionDesignerSymbolLayout.AddView(uidStringParts); index += ConstantTable.GetInt32(2444))
                    {
                        ToolbarSetSymbolLayout.AddView(uids, new KeyValuePair<string, string>(uuids[position], uidValues[position]));
                        position += ConstantTable.GetInt32(2440);
                    }
                }

                if (inboxParts != null)
                {
                    for (int index = ConstantTable.GetInt32(2448); index < (int)PartitionDesignerSymbolLayout.AddView(inboxParts); index += ConstantTable.GetInt32(2456))
                    {
                        ToolbarSetSymbolLayout.AddView(uidStubs, new KeyValuePair<string, string>(uuids[position], uidValues[position]));
                        position += ConstantTable.GetInt32(2452);
                    }
                }

                if (draftsParts != null)
                {
                    for (int index = ConstantTable.GetInt32(2460); index < (int)PartitionDesignerSymbolLayout.AddView(draftsParts); index += ConstantTable.GetInt32(2468))
                    {
                        ToolbarSetSymbolLayout.AddView(uidStrings, new KeyValuePair<string, string>(uuids[position], uidValues[position]));
                        position += ConstantTable.GetInt32(2464);
                    }
                }

                return ConstantTable.GetInt32(2472) != 0;
            }
            catch (Exception ex)
            {
                AssemblyStreamSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), ex.Message);
                return ConstantTable.GetInt32(2476) != 0;
            }
        }
    }
}
