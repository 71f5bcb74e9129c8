/*
 * Checks the strong-name signature of the executing assembly and throws when the check does not
 * pass. Resolve picks one of two routes from a runtime-dependent test and passes both the same key
 * token. The StubLayout route first compares the expected public key bytes with the assembly's
 * own, then asks the CLR hosting API for a strong-name interface and verifies the assembly's file
 * path through it. Every failure along the way ends in one exception whose message names the
 * assembly and carries the text of the first error caught.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace TalvaFen.Data.Objects {
    internal sealed partial class ImageProvider {
        /// <summary>
        /// Direct mscoree binding to StrongNameSignatureVerificationEx; the U1 marshalling makes
        /// each bool one byte to match the native signature.
        /// </summary>
        [DllImport("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet = CharSet.Unicode)]
        internal static extern bool LoadAssistant(string wszFilePath, [MarshalAs(UnmanagedType.U1)] bool fForceVerification, [MarshalAs(UnmanagedType.U1)] ref bool pfWasVerified);

        /// <summary>
        /// Compares the lookup result for "Mono.Runtime" with a stored reference, then compares
        /// that 1-or-0 outcome with a table value.
        /// </summary>
        static bool CheckRuntime() {
            return ((object)DatabaseDesigner.LoadAssistant("Mono.Runtime") == (object)ComponentDesigner.rootValues ? 1 : 0) == ConditionSerializer.LoadAssistant(3408);
        }

        internal static void Resolve() {
            // The same token goes to both routes, so changing it affects both.
            string keyToken = "7aLFOWLjnWY=";

            // The StubLayout route runs only when both conditions hold; otherwise the one-argument
            // LoadAssistant overload handles the token.
            if (DialogList.LoadAssistant(ClientLayout.LoadAssistant()) >= ConditionSerializer.LoadAssistant(3412) && !ImageProvider.CheckRuntime()) {
                ImageProvider.StubLayout.LoadAssistant(keyToken);
                return;
            }

            ImageProvider.LoadAssistant(keyToken);
        }

        /// <summary>
        /// Holds the hosting-API route: five GUIDs built once in the static constructor and three
        /// COM interface declarations used in a fixed chain.
        /// </summary>
        private sealed class StubLayout
        {
            /// <summary>
            /// By use below, managerEnabled and dataID go to CLRCreateInstance, generatorAvailable
            /// to the runtime lookup, and rootValues and versionEnabled to the interface request.
            /// </summary>
            static Guid rootValues;
            static Guid versionEnabled;
            static Guid managerEnabled;
            static Guid dataID;
            static Guid generatorAvailable;

            [DllImport("mscoree.dll")]
            private static extern int CLRCreateInstance(ref Guid refClsid, ref Guid refIid, ref IntPtr ppInterface);

            static StubLayout()
            {
                // Each GUID is rebuilt from eleven consecutive 4-byte table entries: a uint, two
                // ushorts and eight bytes, in the order of the Guid constructor.
                StubLayout.rootValues = new Guid((uint)ConditionSerializer.LoadAssistant(3528), (ushort)ConditionSerializer.LoadAssistant(3532), (ushort)ConditionSerializer.LoadAssistant(3536), (byte)ConditionSerializer.LoadAssistant(3540), (byte)ConditionSerializer.LoadAssistant(3544), (byte)ConditionSerializer.LoadAssistant(3548), (byte)ConditionSerializer.LoadAssistant(3552), (byte)ConditionSerializer.LoadAssistant(3556), (byte)ConditionSerializer.LoadAssistant(3560), (byte)ConditionSerializer.LoadAssistant(3564), (byte)ConditionSerializer.LoadAssistant(3568));
                StubLayout.versionEnabled = new Guid((uint)ConditionSerializer.LoadAssistant(3572), (ushort)ConditionSerializer.LoadAssistant(3576), (ushort)ConditionSerializer.LoadAssistant(3580), (byte)ConditionSerializer.LoadAssistant(3584), (byte)ConditionSerializer.LoadAssistant(3588), (byte)ConditionSerializer.LoadAssistant(3592), (byte)ConditionSerializer.LoadAssistant(3596), (byte)ConditionSerializer.LoadAssistant(3600), (byte)ConditionSerializer.LoadAssistant(3604), (byte)ConditionSerializer.LoadAssistant(3608), (byte)ConditionSerializer.LoadAssistant(3612));
                StubLayout.managerEnabled = new Guid((uint)ConditionSerializer.LoadAssistant(3616), (ushort)ConditionSerializer.LoadAssistant(3620), (ushort)ConditionSerializer.LoadAssistant(3624), (byte)ConditionSerializer.LoadAssistant(3628), (byte)ConditionSerializer.LoadAssistant(3632), (byte)ConditionSerializer.LoadAssistant(3636), (byte)ConditionSerializer.LoadAssistant(3640), (byte)ConditionSerializer.LoadAssistant(3644), (byte)ConditionSerializer.LoadAssistant(3648), (byte)ConditionSerializer.LoadAssistant(3652), (byte)ConditionSerializer.LoadAssistant(3656));
                StubLayout.dataID = new Guid((uint)ConditionSerializer.LoadAssistant(3660), (ushort)ConditionSerializer.LoadAssistant(3664), (ushort)ConditionSerializer.LoadAssistant(3668), (byte)ConditionSerializer.LoadAssistant(3672), (byte)ConditionSerializer.LoadAssistant(3676), (byte)ConditionSerializer.LoadAssistant(3680), (byte)ConditionSerializer.LoadAssistant(3684), (byte)ConditionSerializer.LoadAssistant(3688), (byte)ConditionSerializer.LoadAssistant(3692), (byte)ConditionSerializer.LoadAssistant(3696), (byte)ConditionSerializer.LoadAssistant(3700));
                StubLayout.generatorAvailable = new Guid((uint)ConditionSerializer.LoadAssistant(3704), (ushort)ConditionSerializer.LoadAssistant(3708), (ushort)ConditionSerializer.LoadAssistant(3712), (byte)ConditionSerializer.LoadAssistant(3716), (byte)ConditionSerializer.LoadAssistant(3720), (byte)ConditionSerializer.LoadAssistant(3724), (byte)ConditionSerializer.LoadAssistant(3728), (byte)ConditionSerializer.LoadAssistant(3732), (byte)ConditionSerializer.LoadAssistant(3736), (byte)ConditionSerializer.LoadAssistant(3740), (byte)ConditionSerializer.LoadAssistant(3744));
            }

            /// <summary>
            /// Throws when verification fails; returns normally only when verified ends up true.
            /// </summary>
            internal static void LoadAssistant(string publicKeyToken) {
                // Starting value comes from the table; it is changed only on the location branches
                // below.
                bool verified = (byte)ConditionSerializer.LoadAssistant(3476) != 0;

                // Holds the first exception caught; starts from a stored value, which may already
                // be non-null.
                Exception error = MenuItemService.rootValues;

                try {
                    // The key comparison runs only for a non-null token whose length passes the
                    // table threshold.
                    if (publicKeyToken != null && BookmarkQueue.LoadAssistant(publicKeyToken) > ConditionSerializer.LoadAssistant(3480)) {
                        byte[] expectedKey = LineInvoker.LoadAssistant(publicKeyToken);

                        if (expectedKey != null) {
                            // The actual key is taken from the executing assembly's name, so the
                            // comparison is against the running code, not a file on disk.
                            byte[] actualKey = PartitionOptions.LoadAssistant(EmulatorEditor.LoadAssistant(PathSite.LoadAssistant()));

                            // Walks the expected key's length and compares byte by byte; the first
                            // differing byte throws, and the exception is caught below.
                            for (int index = ConditionSerializer.LoadAssistant(3484); index < (int)ResourceTree.LoadAssistant(expectedKey); index += ConditionSerializer.LoadAssistant(3488)) {
                                if (expectedKey[index] != actualKey[index])
                                    throw DockingPaneManager.LoadAssistant("Public Key mistmatch");
                            }
                        }
                    }

                    // Path of the executing assembly; it can be null or empty, for example when
                    // the assembly was loaded from bytes.
                    string location = ViewQueue.LoadAssistant(PathSite.LoadAssistant());

                    // With no path there is no file to check, so the result is set directly from
                    // the table instead of calling the API.
                    if (location == null || BookmarkQueue.LoadAssistant(location) == 0)
                        verified = (byte)ConditionSerializer.LoadAssistant(3492) != 0;
                    else {
                        // A false result is turned into an exception so its message joins the
                        // final report.
                        verified = ImageProvider.StubLayout.VerifyWithApi(location);

                        if (!verified) throw DockingPaneManager.LoadAssistant("Verification via API failed.");
                    }
                } catch (Exception ex) {
                    // Exceptions do not escape here; they are kept and their text is added to the
                    // message only if verified ends false.
                    error = ex;
                }

                // Exceptions caught in the try do not decide the outcome by themselves; only a
                // false verified leads to the throw.
                if (!verified) {
                    string str = StreamSet.LoadAssistant("Strong name validation for the assembly '", ProjectSite.LoadAssistant(EmulatorEditor.LoadAssistant(PathSite.LoadAssistant())), "'  failed. Assembly not strong-named or is tampered. ");

                    // The appended text comes from the caught exception, so a key mismatch and a
                    // failed API call give different messages.
                    if (error != null)
                        str = DeploymentFactory.LoadAssistant(str, AssemblyLayout.LoadAssistant(error));

                    throw DockingPaneManager.LoadAssistant(str);
                }
            }

            /// <summary>
            /// Goes through the hosting chain, meta host to runtime info to strong-name interface,
            /// and returns the API verdict; any failed HRESULT or null pointer drops to the table
            /// fallback at the end.
            /// </summary>
            private static bool VerifyWithApi(string assemblyPath) {
                ImageProvider.StubLayout.ToolbarConverter toolbarConverter = null;

                ImageProvider.StubLayout.NodeTable nodeTable = null;

                ImageProvider.StubLayout.ViewTree viewTree = null;

                try {
                    IntPtr ppInterface = IntPtr.Zero;

                    // A result of 0 means S_OK; every later step also checks for 0 before going
                    // on.
                    int num1 = ImageProvider.StubLayout.CLRCreateInstance(ref ImageProvider.StubLayout.managerEnabled, ref ImageProvider.StubLayout.dataID, ref ppInterface);

                    if (num1 == 0) {
                        if (DirectoryQueue.LoadAssistant(ppInterface, IntPtr.Zero))
                        {
                            // Each raw pointer is wrapped as a typed interface and then handed to
                            // ServerQueue.LoadAssistant before the variable is reused for the next
                            // out parameter.
                            toolbarConverter = ViewDesigner.LoadAssistant(ppInterface) as ImageProvider.StubLayout.ToolbarConverter;

                            ServerQueue.LoadAssistant(ppInterface);

                            string str = ConnectionResolver.LoadAssistant(ClientLayout.LoadAssistant());
                            
                            // The version string is "v" followed by a substring of a runtime
                            // version string, cut at a character whose code comes from the table.
                            string wszAssemblyPath = DeploymentFactory.LoadAssistant("v", AspectFactory.LoadAssistant(str, ConditionSerializer.LoadAssistant(3496), DeploymentSerializer.LoadAssistant(str, (char)ConditionSerializer.LoadAssistant(3500))));

                            ppInterface = IntPtr.Zero;

                            // Slot-one call on the meta host: takes the version string and a GUID
                            // and returns the runtime interface.
                            int num2 = toolbarConverter.LoadAssistant(wszAssemblyPath, ref ImageProvider.StubLayout.generatorAvailable, out ppInterface);

                            if (num2 == 0) {
                                if (DirectoryQueue.LoadAssistant(ppInterface, IntPtr.Zero)) {
                                    nodeTable = ViewDesigner.LoadAssistant(ppInterface) as ImageProvider.StubLayout.NodeTable;

                                    ServerQueue.LoadAssistant(ppInterface);
                                    ppInterface = IntPtr.Zero;

                                    // Slot-seven call on the runtime info: requests the
                                    // strong-name interface by class id and interface id.
                                    int num3 = nodeTable.ProcessDialog(ref ImageProvider.StubLayout.rootValues, ref ImageProvider.StubLayout.versionEnabled, ref ppInterface);

                                    if (num3 == 0) {
                                        if (DirectoryQueue.LoadAssistant(ppInterface, IntPtr.Zero)) {
                                            viewTree = ViewDesigner.LoadAssistant(ppInterface) as ImageProvider.StubLayout.ViewTree;

                                            ServerQueue.LoadAssistant(ppInterface);
                                            // Starting value of the was-verified byte, which the
                                            // native call overwrites.
                                            byte pfWasVerified = (byte)ConditionSerializer.LoadAssistant(3504);

                                            // Slot-21 call on the strong-name interface; it writes
                                            // both an HRESULT and the was-verified byte.
                                            int num4 = viewTree.FreePage(assemblyPath, (byte)ConditionSerializer.LoadAssistant(3508), ref pfWasVerified);

                                            // A nonzero HRESULT returns a table value; otherwise
                                            // the byte is compared with one table value and that
                                            // 1-or-0 result with another.
                                            return (num4 != 0 ? ConditionSerializer.LoadAssistant(3520) : ((pfWasVerified == ConditionSerializer.LoadAssistant(3512) ? 1 : 0) == ConditionSerializer.LoadAssistant(3516) ? 1 : 0)) != 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                } finally {
                    // Wrappers are released in the reverse order they were created, and only those
                    // that were reached.
                    if (viewTree != null) {
                        BookmarkType.LoadAssistant(viewTree);
                        viewTree = null;
                    }

                    if (nodeTable != null) {
                        BookmarkType.LoadAssistant(nodeTable);
                        nodeTable = null;
                    }

                    if (toolbarConverter != null) {
                        BookmarkType.LoadAssistant(toolbarConverter);
                        toolbarConverter = null;
                    }
                }

                // Fallback result when the chain fails before the strong-name call returns.
                return ConditionSerializer.LoadAssistant(3524) != 0;
            }

            /// <summary>
            /// ICLRMetaHost; as an IUnknown-based interface its members map to vtable slots by
            /// declaration order, so the placeholder members keep the later slots in place.
            /// </summary>
            [GuidAttribute("D332DB9E-B9B3-4125-8207-A14884F53216")]
            [ComImport]
            [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            private interface ToolbarConverter
            {
                /// <summary>
                /// The first parameter carries a runtime version string, not an assembly path.
                /// </summary>
                [PreserveSig]
                int LoadAssistant(string wszAssemblyPath, ref Guid guidPolicyLevel, out IntPtr ppAssemblyPolicy);

                [PreserveSig]
                int FreeBookmark(string wszAssemblyName, StringBuilder pbDisplayName, ref uint pcchDisplayName);
    
                [PreserveSig]
                int DisableClient();
                [PreserveSig]
                int SplitNetwork();
                [PreserveSig]
                int EditBitmap();
                [PreserveSig]
                int IncreaseConnection();
                [PreserveSig]
                int ProcessDialog();

            }

            /// <summary>
            /// ICLRRuntimeInfo; only slot seven is called, and the six members before it exist only
            /// to reach that slot.
            /// </summary>
            [GuidAttribute("BD39D1D2-BA2F-486a-89B0-B4B0CB466891")]
            [ComImport]
            [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            private interface NodeTable         {
                [PreserveSig]
                int LoadAssistant();
    
                [PreserveSig]
                int FreeBookmark();
                [PreserveSig]
                int DisableClient();
                [PreserveSig]
                int SplitNetwork();
                [PreserveSig]
                int EditBitmap();
                [PreserveSig]
                int IncreaseConnection();
                /// <summary>
                /// Must stay seventh; moving it would call a different native method.
                /// </summary>
                [PreserveSig]
                int ProcessDialog(ref Guid refClsid, ref Guid refIid, ref IntPtr ppUnk);
    
                [PreserveSig]
                int PrintControl();
                [PreserveSig]
                int ClearPciture();
    
                [PreserveSig]
                int ExtractMenu();
                [PreserveSig]
                int AttachXmlFile();
                [PreserveSig]
                int RemoveDialog();
            }

            /// <summary>
            /// ICLRStrongName; only the 21st slot is used, and the twenty members before it keep
            /// that position.
            /// </summary>
            [Guid("9FD93CCF-3280-4391-B3A9-96E1CDE77C8D")]
            [ComImport]
            [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            private interface ViewTree
            {
                [PreserveSig]
                int LoadAssistant();
    
                [PreserveSig]
                int FreeBookmark();
                [PreserveSig]
                int DisableClient();
                [PreserveSig]
                int SplitNetwork();
                [PreserveSig]
                int EditBitmap();
                [PreserveSig]
                int IncreaseConnection();
                [PreserveSig]
                int ProcessDialog();
    
                [PreserveSig]
                int PrintControl();
                [PreserveSig]
                int ClearPciture();
    
                [PreserveSig]
                int ExtractMenu();
                [PreserveSig]
                int AttachXmlFile();
                [PreserveSig]
                int RemoveDialog();
    
                [PreserveSig]
                int EnableXmlFile();
                [PreserveSig]
                int ExtractProject();
                [PreserveSig]
                int RegisterMenu();
                [PreserveSig]
                int ViewMenu();
                [PreserveSig]
                int DeleteForm();
                [PreserveSig]
                int DeployProject();
                [PreserveSig]
                int RemoveToolbox();
                [PreserveSig]
                int ReduceDirectory();
                /// <summary>
                /// Must remain the 21st member; force flag and result are single bytes to match the
                /// native signature.
                /// </summary>
                [PreserveSig]
                int FreePage(string wszAssemblyPath, byte fForceVerification, ref byte pfWasVerified);
                [PreserveSig]
                int CleanDirectory();
                [PreserveSig]
                int BuildWindow();
                [PreserveSig]
                int RemoveActivator();
                [PreserveSig]
                int Resolve();
            }
        }
    }
}
