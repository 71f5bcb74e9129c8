/*
 * Checks the strong-name signature of the executing assembly and throws when the check fails.
 * Resolve picks the route. When a runtime value read through SymbolTypeFileLayout reaches a table
 * threshold and the process is not on Mono, StrongNameVerifier first compares the expected public
 * key token with the assembly's own. It then asks the CLR hosting COM chain to verify the file:
 * ICLRMetaHost, then ICLRRuntimeInfo, then ICLRStrongName. Otherwise the one-argument
 * LoadAssistant overload gets the token. All numbers and GUIDs come from the shared byte table.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace TalvaFen.Utilities
{
    /// <summary>
    /// Checks the strong name signature of this assembly.
    /// </summary>
    internal sealed partial class SolutionResolverStoreService
    {
        /// <summary>
        /// Binds to StrongNameSignatureVerificationEx in mscoree.dll. The U1 marshalling sends the
        /// two flags as single-byte booleans, which matches that export.
        /// </summary>
        [DllImport("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet = CharSet.Unicode)]
        internal static extern bool LoadAssistant(

            string filePath, [MarshalAs(UnmanagedType.U1)] bool forceVerification, [MarshalAs(UnmanagedType.U1)] ref bool wasVerified);

        public SolutionResolverStoreService()
        {
        }

        private static bool IsMonoRuntime()
        {
            // Looks up the type name "Mono.Runtime" and compares the result with
            // SymbolFactoryFileLayout.rootValues. The 1 or 0 from that comparison is then matched
            // against a table value.
            return (ComponentProviderFileLayout.LoadAssistant("Mono.Runtime") == SymbolFactoryFileLayout.rootValues ? 1 : 0) == ActivityConverterStoreService.LoadAssistant(2356);
        }

        internal static void Resolve()
        {

            // Stored as Base64 text and decoded in Verify by ToolboxScopeFileLayout.LoadAssistant
            // before the byte comparison.
            string expectedToken = "7aLFOWLjnWY=";

            // SymbolTypeFileLayout.LoadAssistant also supplies the version text used to pick the
            // runtime at 698.
            if (SymbolProviderFileLayout.LoadAssistant(SymbolTypeFileLayout.LoadAssistant()) >= ActivityConverterStoreService.LoadAssistant(2360))
            {
                if (!IsMonoRuntime())
                {
                    // On this route the method returns after Verify. A failed check shows up as
                    // the exception Verify throws.
                    StrongNameVerifier.Verify(expectedToken);
                    return;
                }
            }
            LoadAssistant(expectedToken);
        }

        private sealed class StrongNameVerifier
        {
            #region GetInterfaceforDotNet

            /// <summary>
            /// In these COM interfaces only slot order matters. The placeholders take no arguments,
            /// and the calls in use (GetRuntime, GetInterface, StrongNameSignatureVerificationEx)
            /// land on the right vtable entries only if every member keeps its position. Removing
            /// or reordering a placeholder would shift them.
            /// </summary>
            [ComImport]
            [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            [Guid("9FD93CCF-3280-4391-B3A9-96E1CDE77C8D")]
            private interface ICLRStrongName
            {
                [PreserveSig]
                int GetHashFromAssemblyFile();

                [PreserveSig]
                int GetHashFromAssemblyFileW();

                [PreserveSig]
                int GetHashFromBlob();

                [PreserveSig]
                int GetHashFromFile();

                [PreserveSig]
                int GetHashFromFileW();

                [PreserveSig]
                int GetHashFromHandle();

                [PreserveSig]
                int StrongNameCompareAssemblies();

                [PreserveSig]
                int StrongNameFreeBuffer();

                [PreserveSig]
                int StrongNameGetBlob();

                [PreserveSig]
                int StrongNameGetBlobFromImage();

                [PreserveSig]
                int StrongNameGetPublicKey();

                [PreserveSig]
                int StrongNameHashSize();

                [PreserveSig]
                int StrongNameKeyDelete();

                [PreserveSig]
                int StrongNameKeyGen();

                [PreserveSig]
                int StrongNameKeyGenEx();

                [PreserveSig]
                int StrongNameKeyInstall();

                [PreserveSig]
                int StrongNameSignatureGeneration();

                [PreserveSig]
                int StrongNameSignatureGenerationEx();

                [PreserveSig]
                int StrongNameSignatureSize();

                [PreserveSig]
                int StrongNameSignatureVerification();

                /// <summary>
                /// BOOLEAN parameters are passed as single bytes here, unlike the U1 bool form at
                /// 375.
                /// </summary>
                [PreserveSig]
                int StrongNameSignatureVerificationEx(

                    string filePath, byte forceVerification, ref byte wasVerified);

                [PreserveSig]
                int StrongNameSignatureVerificationFromImage();

                [PreserveSig]
                int StrongNameTokenFromAssembly();

                [PreserveSig]
                int StrongNameTokenFromAssemblyEx();

                [PreserveSig]
                int StrongNameTokenFromPublicKey();
            }

            [ComImport]
            [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            [Guid("BD39D1D2-BA2F-486a-89B0-B4B0CB466891")]
            private interface ICLRRuntimeInfo
            {
                [PreserveSig]
                int GetVersionString();

                [PreserveSig]
                int GetRuntimeDirectory();

                [PreserveSig]
                int IsLoaded();

                [PreserveSig]
                int LoadErrorString();

                [PreserveSig]
                int LoadLibrary();

                [PreserveSig]
                int GetProcAddress();

                [PreserveSig]
                int GetInterface(
                    ref Guid classId, ref Guid interfaceId,
                    ref IntPtr result);

                [PreserveSig]
                int IsLoadable();

                [PreserveSig]
                int SetDefaultStartupFlags();

                [PreserveSig]
                int GetDefaultStartupFlags();

                [PreserveSig]
                int BindAsLegacyV2Runtime();

                [PreserveSig]
                int IsStarted();
            }

            [ComImport]
            [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            [Guid("D332DB9E-B9B3-4125-8207-A14884F53216")]
            private interface ICLRMetaHost
            {
                [PreserveSig]
                int GetRuntime(

                    string version, ref Guid interfaceId,
                    out IntPtr result);

                [PreserveSig]
                int GetVersionFromFile(

                    string filePath,
                    StringBuilder buffer, ref uint bufferLength);

                [PreserveSig]
                int EnumerateInstalledRuntimes();

                [PreserveSig]
                int EnumerateLoadedRuntimes();

                [PreserveSig]
                int RequestRuntimeLoadedNotification();

                [PreserveSig]
                int QueryLegacyV2RuntimeBinding();

                [PreserveSig]
                int ExitProcess();
            }

            #endregion
            #region Guid

            /// <summary>
            /// Filled from the byte table by the static constructor. They are passed by ref to the
            /// native calls, so they are fields rather than locals.
            /// </summary>
            private static Guid strongNameClassId;

            private static Guid strongNameInterfaceId;

            private static Guid metaHostClassId;

            private static Guid metaHostInterfaceId;

            private static Guid runtimeInfoInterfaceId;

            #endregion

            /// <summary>
            /// Entry point into the CLR hosting API. Returns an HRESULT where 0 means success, and
            /// puts the created interface in result.
            /// </summary>
            [DllImport("mscoree.dll", EntryPoint = "CLRCreateInstance")]
            private static extern int CLRCreateInstance(

                ref Guid classId, ref Guid interfaceId,
                ref IntPtr result);

            public StrongNameVerifier()
            {
            }

            static StrongNameVerifier()
            {
                strongNameClassId = ReadGuid(2476);
                strongNameInterfaceId = ReadGuid(2520);
                metaHostClassId = ReadGuid(2564);
                metaHostInterfaceId = ReadGuid(2608);
                runtimeInfoInterfaceId = ReadGuid(2652);
            }

            /// <summary>
            /// Builds a GUID from eleven 4-byte integers, truncating each to the field's width.
            /// Each GUID therefore takes 44 bytes, which is why the offsets at 593 to 597 step by
            /// 44, for example 2476 to 2520.
            /// </summary>
            private static Guid ReadGuid(int offset)
            {
                return new Guid(
                    (uint)ActivityConverterStoreService.LoadAssistant(offset),
                    (ushort)ActivityConverterStoreService.LoadAssistant(offset + 4),
                    (ushort)ActivityConverterStoreService.LoadAssistant(offset + 8),
                    (byte)ActivityConverterStoreService.LoadAssistant(offset + 12),
                    (byte)ActivityConverterStoreService.LoadAssistant(offset + 16),
                    (byte)ActivityConverterStoreService.LoadAssistant(offset + 20),
                    (byte)ActivityConverterStoreService.LoadAssistant(offset + 24),
                    (byte)ActivityConverterStoreService.LoadAssistant(offset + 28),
                    (byte)ActivityConverterStoreService.LoadAssistant(offset + 32),
                    (byte)ActivityConverterStoreService.LoadAssistant(offset + 36),
                    (byte)ActivityConverterStoreService.LoadAssistant(offset + 40));
            }

            /// <summary>
            /// Verifies the public key token and the strong name signature of this assembly
            /// </summary>
            internal static void Verify(
                string expectedToken)
            {
                // Both verified and error start from stored values. The catch below only records
                // an exception's text for the message, and whether Verify throws depends on
                // verified alone.
                bool verified = (byte)ActivityConverterStoreService.LoadAssistant(2424) != 0;
                Exception error = ServerFactoryFileLayout.rootValues;

                try
                {
                    if (expectedToken != null)
                    {
                        // The token comparison runs only when the token's length reading exceeds a
                        // table threshold and it decodes to a non-null array.
                        if (OutlineServiceStoreService.LoadAssistant(expectedToken) > ActivityConverterStoreService.LoadAssistant(2428))
                        {
                            byte[] expected = ToolboxScopeFileLayout.LoadAssistant(expectedToken);

                            if (expected != null)
                            {
                                byte[] actual = ActivityTableFileLayout.LoadAssistant(PackageConverterFileLayout.LoadAssistant(NetworkCollectionStoreService.LoadAssistant()));
                                // Compares byte by byte up to the expected array's length, against
                                // the key data read through ActivityTableFileLayout from the
                                // assembly's name, and throws on the first difference.
                                for (int index = ActivityConverterStoreService.LoadAssistant(2432); index < (int)FormTypeFileLayout.LoadAssistant(expected); index += ActivityConverterStoreService.LoadAssistant(2436))
                                {
                                    if (expected[index] != actual[index])
                                        throw OutlineTokenStoreService.LoadAssistant("Public Key mistmatch");
                                }
                            }
                        }
                    }

                    string assemblyPath = SolutionScopeStoreService.LoadAssistant(NetworkCollectionStoreService.LoadAssistant());

                    // With no usable path, verified takes a table value instead of being checked
                    // against the file.
                    if (assemblyPath == null || OutlineServiceStoreService.LoadAssistant(assemblyPath) == 0)
                        verified = (byte)ActivityConverterStoreService.LoadAssistant(2440) != 0;
                    else
                    {
                        verified = VerifyWithClrApi(assemblyPath);

                        // This will throw an exception if the verification on the signature fails, else we continue the execution until return statement
                        if (!verified)
                        {
                            // Turns a false result into an exception so that its text reaches the
                            // final message through the catch.
                            throw OutlineTokenStoreService.LoadAssistant("Verification via API failed.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                if (!verified)
                {
                    // The message names the assembly, and the caught exception's text is appended
                    // when there is one.
                    string message = MemoryLoaderFileLayout.LoadAssistant("Strong name validation for the assembly '", ProcessTokenFileLayout.LoadAssistant(PackageConverterFileLayout.LoadAssistant(NetworkCollectionStoreService.LoadAssistant())),
                        "'  failed. Assembly not strong-named or is tampered. ");
                    if (error != null)
                    {
                        message = PackageEditorStoreService.LoadAssistant(message, MethodConverterFileLayout.LoadAssistant(error));
                    }

                    throw OutlineTokenStoreService.LoadAssistant(message);
                }
            }

            /// <summary>
            /// Returns the signature result only when every step of the COM chain succeeds. Each
            /// step needs HRESULT 0 and a pointer that passes the IconStackFileLayout check. A
            /// failure at any point falls through to the table value at 757.
            /// </summary>
            private static bool VerifyWithClrApi(string assemblyPath)
            {
                // Initialize optional interface pointers
                ICLRMetaHost metaHost = null;
                ICLRRuntimeInfo runtimeInfo = null;
                ICLRStrongName strongName = null;

                try
                {
                    IntPtr pointer = IntPtr.Zero;

                    int result = CLRCreateInstance(ref metaHostClassId, ref metaHostInterfaceId, ref pointer);
                    if (result == 0)
                    {
                        if (IconStackFileLayout.LoadAssistant(pointer, IntPtr.Zero))
                        {
                            metaHost = ActionCollectionFileLayout.LoadAssistant(pointer) as ICLRMetaHost;
                            //cleanup
                            ToolbarManagerFileLayout.LoadAssistant(pointer);

                            string version = PcitureLayoutStoreService.LoadAssistant(SymbolTypeFileLayout.LoadAssistant());
                            // Keeps the part of the runtime version text from a table start offset
                            // up to the position LineProviderFileLayout finds for a table-given
                            // character, then prefixes "v" to form the version name passed to
                            // GetRuntime.
                            version = PackageEditorStoreService.LoadAssistant("v", ActivatorListStoreService.LoadAssistant(version, ActivityConverterStoreService.LoadAssistant(2444), LineProviderFileLayout.LoadAssistant(version, (char)ActivityConverterStoreService.LoadAssistant(2448))));

                            // Reset before each call so that a stale pointer is never read after a
                            // failed step.
                            pointer = IntPtr.Zero;

                            result = metaHost.GetRuntime(version, ref runtimeInfoInterfaceId, out pointer);
                            if (result == 0)
                            {
                                if (IconStackFileLayout.LoadAssistant(pointer, IntPtr.Zero))
                                {
                                    runtimeInfo = ActionCollectionFileLayout.LoadAssistant(pointer) as ICLRRuntimeInfo;
                                    // cleanup
                                    ToolbarManagerFileLayout.LoadAssistant(pointer);

                                    pointer = IntPtr.Zero;

                                    result = runtimeInfo.GetInterface(ref strongNameClassId, ref strongNameInterfaceId, ref pointer);
                                    if (result == 0)
                                    {
                                        if (IconStackFileLayout.LoadAssistant(pointer, IntPtr.Zero))
                                        {
                                            strongName = ActionCollectionFileLayout.LoadAssistant(pointer) as ICLRStrongName;
                                            // cleanup
                                            ToolbarManagerFileLayout.LoadAssistant(pointer);


                                            byte wasVerified = (byte)ActivityConverterStoreService.LoadAssistant(2452);
                                            result = strongName.StrongNameSignatureVerificationEx(assemblyPath, (byte)ActivityConverterStoreService.LoadAssistant(2456), ref wasVerified);
                                            // A failing HRESULT returns a fixed table-driven
                                            // answer instead of reading wasVerified.
                                            if (result != 0)
                                                return ActivityConverterStoreService.LoadAssistant(2468) != 0;
                                            // Success depends on the byte the native call wrote
                                            // into wasVerified, compared with table values.
                                            return (wasVerified == ActivityConverterStoreService.LoadAssistant(2460) ? 1 : 0) == ActivityConverterStoreService.LoadAssistant(2464);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // The finally releases the interfaces in the reverse order of acquisition,
                    // each only if it was obtained, and it runs on both the early returns and the
                    // fall-through.
                    if (strongName != null)
                    {
                        DirectoryStackFileLayout.LoadAssistant(strongName);
                        strongName = null;
                    }

                    if (runtimeInfo != null)
                    {
                        DirectoryStackFileLayout.LoadAssistant(runtimeInfo);
                        runtimeInfo = null;
                    }

                    if (metaHost != null)
                    {
                        DirectoryStackFileLayout.LoadAssistant(metaHost);
                        metaHost = null;
                    }
                }

                return ActivityConverterStoreService.LoadAssistant(2472) != 0;
            }
        }
    }
}
