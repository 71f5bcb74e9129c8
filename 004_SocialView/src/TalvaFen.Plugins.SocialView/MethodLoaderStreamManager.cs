/*
 * Checks the strong-name signature of the running assembly and throws when the check fails.
 * Resolve picks the path. When a version value reaches a threshold from the byte table and
 * IsAlternateRuntime returns false, the nested PackageDictionaryStreamManager first compares a
 * public key token against an expected token. It then asks the runtime's strong-name COM service,
 * reached through CLRCreateInstance and the metahost and runtime-info interfaces, to verify the
 * file on disk. In any other case the same token goes to a one-argument LoadAssistant overload.
 * Every threshold, flag and GUID is read from AddinServiceStreamManager's table, so that table
 * decides much of the outcome.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Runtime.CompilerServices;

namespace TalvaFen.Plugins.SocialView
{
    internal sealed partial class MethodLoaderStreamManager
    {
        /// <summary>
        /// Binds to mscoree's StrongNameSignatureVerificationEx; with PreserveSig the bool return
        /// comes straight from the native call, and the by-reference third argument receives a flag
        /// set on the native side.
        /// </summary>
        [DllImport ("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet = CharSet.Unicode, PreserveSig = true)]
        internal static extern bool LoadAssistant ([MarshalAs (UnmanagedType.LPWStr)] string p0, [MarshalAs (UnmanagedType.U1)]  bool p1, [MarshalAs (UnmanagedType.U1)] ref bool p2);

        /// <summary>
        /// Runs the runtime-hosted path of the check: an optional comparison of public key tokens,
        /// followed by verification of the assembly file through COM objects that are created, used
        /// and released within one call.
        /// </summary>
        private sealed class PackageDictionaryStreamManager
        {
            /// <summary>
            /// CLRCreateInstance writes an interface pointer for the given class and interface
            /// GUIDs into p2; a return of 0 means success, and VerifyWithRuntime tests for that
            /// before using the pointer.
            /// </summary>
            [DllImport ("mscoree.dll", EntryPoint = "CLRCreateInstance")]
            static extern int LoadAssistant (ref Guid p0, ref Guid p1, ref IntPtr p2);

            /// <summary>
            /// The five GUIDs sit 44 bytes apart in the table; reading them here first touches
            /// AddinServiceStreamManager, whose static constructor loads the table before ReadGuid
            /// uses it.
            /// </summary>
            static Guid strongNameClassId = ReadGuid (1344);
            static Guid strongNameInterfaceId = ReadGuid (1388);
            static Guid metaHostClassId = ReadGuid (1432);
            static Guid metaHostInterfaceId = ReadGuid (1476);
            static Guid runtimeInfoInterfaceId = ReadGuid (1520);

            /// <summary>
            /// Each of the eleven Guid parts is stored as its own 4-byte integer and cast down to
            /// its width. Offset holds the 32-bit part, offset + 4 and + 8 hold the two 16-bit
            /// parts, and offset + 12 through + 40 hold the eight single bytes. Example: the GUID
            /// at 1344 spans bytes 1344 to 1387, so the next one starts at 1388.
            /// </summary>
            static Guid ReadGuid (int offset)
            {
                return new Guid (
                    (uint)AddinServiceStreamManager.LoadAssistant (offset),
                    (ushort)AddinServiceStreamManager.LoadAssistant (offset + 4),
                    (ushort)AddinServiceStreamManager.LoadAssistant (offset + 8),
                    (byte)AddinServiceStreamManager.LoadAssistant (offset + 12),
                    (byte)AddinServiceStreamManager.LoadAssistant (offset + 16),
                    (byte)AddinServiceStreamManager.LoadAssistant (offset + 20),
                    (byte)AddinServiceStreamManager.LoadAssistant (offset + 24),
                    (byte)AddinServiceStreamManager.LoadAssistant (offset + 28),
                    (byte)AddinServiceStreamManager.LoadAssistant (offset + 32),
                    (byte)AddinServiceStreamManager.LoadAssistant (offset + 36),
                    (byte)AddinServiceStreamManager.LoadAssistant (offset + 40));
            }

            /// <summary>
            /// verified starts from a table flag. An exception inside the try is not rethrown at
            /// once: it is kept in error and only comes out, with its text appended to the message,
            /// if verified is false at the end.
            /// </summary>
            internal static void LoadAssistant (string expectedToken)
            {
                bool verified = (byte)AddinServiceStreamManager.LoadAssistant (1292) != 0;
                Exception error = null;
                try {
                    // The token comparison is skipped when expectedToken is null, or when
                    // StubTableStreamManager.LoadAssistant of it is not above the table threshold
                    // at 1296.
                    if (expectedToken != null && StubTableStreamManager.LoadAssistant (expectedToken) > AddinServiceStreamManager.LoadAssistant (1296)) {
                        byte[] expected = FileTypeStreamManager.LoadAssistant (expectedToken);
                        if (expected != null) {
                            // The actual bytes come from a chain of helper calls on the object
                            // that ActionConverterStreamManager.LoadAssistant returns. expected is
                            // walked from a start index at a step size, both read from the table,
                            // and actual is read at the same indices, so if it is shorter the
                            // index exception is caught below like any other error.
                            byte[] actual = PartitionSetStreamManager.LoadAssistant (TextFileAttributeStreamManager.LoadAssistant (ActionConverterStreamManager.LoadAssistant ()));
                            for (int i = AddinServiceStreamManager.LoadAssistant (1300); i < expected.Length; i += AddinServiceStreamManager.LoadAssistant (1304)) {
                                if (expected [i] != actual [i]) {
                                    throw ConditionConverterStreamManager.LoadAssistant ("Public Key mistmatch");
                                }
                            }
                        }
                    }

                    // A null or empty location skips the COM check and takes verified from the
                    // table flag at 1308; otherwise a false result from VerifyWithRuntime throws
                    // at once and is reported by the code below.
                    string location = ServerSetStreamManager.LoadAssistant (ActionConverterStreamManager.LoadAssistant ());
                    if (location == null || StubTableStreamManager.LoadAssistant (location) == 0) {
                        verified = (byte)AddinServiceStreamManager.LoadAssistant (1308) != 0;
                    } else {
                        verified = VerifyWithRuntime (location);
                        if (!verified) {
                            throw ConditionConverterStreamManager.LoadAssistant ("Verification via API failed.");
                        }
                    }
                } catch (Exception e) {
                    error = e;
                }
                if (!verified) {
                    // The message names the assembly through the same ActionConverterStreamManager
                    // and TextFileAttributeStreamManager chain that supplied the actual key bytes.
                    string message = PathTableStreamManager.LoadAssistant ("Strong name validation for the assembly '", DomainAttributeStreamManager.LoadAssistant (TextFileAttributeStreamManager.LoadAssistant (ActionConverterStreamManager.LoadAssistant ())), "'  failed. Assembly not strong-named or is tampered. ");
                    if (error != null) {
                        message = VectorListStreamManager.LoadAssistant (message, LineEditorStreamManager.LoadAssistant (error));
                    }
                    throw ConditionConverterStreamManager.LoadAssistant (message);
                }
            }

            /// <summary>
            /// Walks CLRCreateInstance, then the metahost, then runtime info, then the strong-name
            /// interface. Each step goes on only when the call returns 0 and
            /// FunctionStackStreamManager.LoadAssistant accepts the pointer against IntPtr.Zero.
            /// Each raw pointer is wrapped as a managed object by DeploymentServiceStreamManager
            /// and then handed to ControlEditorStreamManager.LoadAssistant. If any step falls
            /// short, the result is the table flag at 1340.
            /// </summary>
            static bool VerifyWithRuntime (string assemblyPath)
            {
                ConditionServiceStreamManager metaHost = null;
                FunctionSettingsStreamManager runtimeInfo = null;
                MenuItemSetStreamManager strongName = null;
                try {
                    IntPtr pointer = IntPtr.Zero;
                    int result = LoadAssistant (ref metaHostClassId, ref metaHostInterfaceId, ref pointer);
                    if (result == 0 && FunctionStackStreamManager.LoadAssistant (pointer, IntPtr.Zero)) {
                        metaHost = DeploymentServiceStreamManager.LoadAssistant (pointer) as ConditionServiceStreamManager;
                        ControlEditorStreamManager.LoadAssistant (pointer);
                        // The runtime name for the metahost lookup is "v" followed by a cut of the
                        // version text, made by DiskSiteStreamManager with a start from the table
                        // and a position that ProcessServiceStreamManager finds for a character
                        // from the table.
                        string version = DeploymentFactoryStreamManager.LoadAssistant (AssistantAttributeStreamManager.LoadAssistant ());
                        version = VectorListStreamManager.LoadAssistant ("v", DiskSiteStreamManager.LoadAssistant (version, AddinServiceStreamManager.LoadAssistant (1312), ProcessServiceStreamManager.LoadAssistant (version, (char)AddinServiceStreamManager.LoadAssistant (1316))));
                        pointer = IntPtr.Zero;
                        // PreserveSig on the interface methods returns failure codes as integers
                        // instead of throwing, which is why each result is compared with 0.
                        result = metaHost.LoadAssistant (version, ref runtimeInfoInterfaceId, out pointer);
                        if (result == 0 && FunctionStackStreamManager.LoadAssistant (pointer, IntPtr.Zero)) {
                            runtimeInfo = DeploymentServiceStreamManager.LoadAssistant (pointer) as FunctionSettingsStreamManager;
                            ControlEditorStreamManager.LoadAssistant (pointer);
                            pointer = IntPtr.Zero;
                            result = runtimeInfo.ProcessDialog (ref strongNameClassId, ref strongNameInterfaceId, ref pointer);
                            if (result == 0 && FunctionStackStreamManager.LoadAssistant (pointer, IntPtr.Zero)) {
                                strongName = DeploymentServiceStreamManager.LoadAssistant (pointer) as MenuItemSetStreamManager;
                                ControlEditorStreamManager.LoadAssistant (pointer);
                                byte wasVerified = (byte)AddinServiceStreamManager.LoadAssistant (1320);
                                // wasVerified starts at a table value and can be updated by the
                                // native call. A nonzero return ignores it and returns the 1336
                                // flag; otherwise the result is whether wasVerified equals the
                                // 1328 value, turned into 1 or 0 and compared with the value at
                                // 1332.
                                result = strongName.FreePage (assemblyPath, (byte)AddinServiceStreamManager.LoadAssistant (1324), ref wasVerified);
                                if (result != 0) {
                                    return AddinServiceStreamManager.LoadAssistant (1336) != 0;
                                }
                                return (wasVerified == AddinServiceStreamManager.LoadAssistant (1328) ? 1 : 0) == AddinServiceStreamManager.LoadAssistant (1332);
                            }
                        }
                    }
                } finally {
                    // The wrappers are released innermost first, the reverse of the order they
                    // were obtained, and this runs even when the method returns early or throws.
                    if (strongName != null) {
                        RegistryHelperStreamManager.LoadAssistant (strongName);
                        strongName = null;
                    }
                    if (runtimeInfo != null) {
                        RegistryHelperStreamManager.LoadAssistant (runtimeInfo);
                        runtimeInfo = null;
                    }
                    if (metaHost != null) {
                        RegistryHelperStreamManager.LoadAssistant (metaHost);
                        metaHost = null;
                    }
                }
                return AddinServiceStreamManager.LoadAssistant (1340) != 0;
            }

            /// <summary>
            /// With InterfaceIsIUnknown, COM calls bind by vtable slot after the three IUnknown
            /// slots, so the order and count of these members matter and their names do not; only
            /// LoadAssistant, the first slot, is called.
            /// </summary>
            [ComImport]
            [InterfaceType (ComInterfaceType.InterfaceIsIUnknown)]
            [Guid ("D332DB9E-B9B3-4125-8207-A14884F53216")]
            private interface ConditionServiceStreamManager
            {
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int LoadAssistant ([MarshalAs (UnmanagedType.LPWStr)]   string p0, ref Guid p1, out IntPtr p2);
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int FreeBookmark ([MarshalAs (UnmanagedType.LPWStr)]   string p0, [MarshalAs (UnmanagedType.LPWStr)] StringBuilder p1, ref uint p2);
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int DisableClient ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int SplitNetwork ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int EditBitmap ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int IncreaseConnection ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int ProcessDialog ();
            }

            /// <summary>
            /// The same slot rule holds here; ProcessDialog, the seventh slot, is the only member
            /// called.
            /// </summary>
            [ComImport]
            [Guid ("BD39D1D2-BA2F-486a-89B0-B4B0CB466891")]
            [InterfaceType (ComInterfaceType.InterfaceIsIUnknown)]
            private interface FunctionSettingsStreamManager
            {
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int LoadAssistant ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int FreeBookmark ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int DisableClient ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int SplitNetwork ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int EditBitmap ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int IncreaseConnection ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int ProcessDialog (ref Guid p0, ref Guid p1, ref IntPtr p2);
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int PrintControl ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int ClearPciture ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int ExtractMenu ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int AttachXmlFile ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int RemoveDialog ();
            }

            /// <summary>
            /// FreePage, the twenty-first slot, is the only member called, so all twenty members
            /// before it must stay in place.
            /// </summary>
            [ComImport]
            [Guid ("9FD93CCF-3280-4391-B3A9-96E1CDE77C8D")]
            [InterfaceType (ComInterfaceType.InterfaceIsIUnknown)]
            private interface MenuItemSetStreamManager
            {
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int LoadAssistant ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int FreeBookmark ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int DisableClient ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int SplitNetwork ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int EditBitmap ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int IncreaseConnection ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int ProcessDialog ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int PrintControl ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int ClearPciture ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int ExtractMenu ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int AttachXmlFile ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int RemoveDialog ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int EnableXmlFile ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int ExtractProject ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int RegisterMenu ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int ViewMenu ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int DeleteForm ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int DeployProject ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int RemoveToolbox ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int ReduceDirectory ();
                /// <summary>
                /// p1 is passed in as a single byte, and p2 is a single byte written by the native
                /// side.
                /// </summary>
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int FreePage ([MarshalAs (UnmanagedType.LPWStr)] string p0, [MarshalAs (UnmanagedType.U1)]  byte p1, [MarshalAs (UnmanagedType.U1)] ref byte p2);
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int CleanDirectory ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int BuildWindow ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int RemoveActivator ();
                [MethodImpl (MethodImplOptions.PreserveSig)]
                int Resolve ();
            }
        }

        /// <summary>
        /// The runtime path runs only when MenuSetStreamManager's value for
        /// AssistantAttributeStreamManager's result reaches the threshold at 1228 and
        /// IsAlternateRuntime returns false; in every other case, the same token goes to the
        /// one-argument LoadAssistant.
        /// </summary>
        internal static void Resolve ()
        {
            string token = "7aLFOWLjnWY=";
            if (MenuSetStreamManager.LoadAssistant (AssistantAttributeStreamManager.LoadAssistant ()) >= AddinServiceStreamManager.LoadAssistant (1228)) {
                if (!IsAlternateRuntime ()) {
                    PackageDictionaryStreamManager.LoadAssistant (token);
                    return;
                }
            }
            LoadAssistant (token);
        }

        static bool IsAlternateRuntime ()
        {
            // ServerResolverStreamManager.LoadAssistant is asked for "Mono.Runtime", and the null
            // test becomes 1 or 0 and is compared with the table value at 1224, so that value
            // decides which outcome returns true.
            return ((object)ServerResolverStreamManager.LoadAssistant ("Mono.Runtime") == null ? 1 : 0) == AddinServiceStreamManager.LoadAssistant (1224);
        }
    }
}
