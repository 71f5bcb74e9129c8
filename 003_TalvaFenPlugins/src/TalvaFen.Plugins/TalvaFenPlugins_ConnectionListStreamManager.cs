/*
 * Checks that the running assembly carries a valid strong-name signature, and throws if it does
 * not. Resolve picks the route. When its first comparison holds and CheckRuntime returns false,
 * the nested FormSettingsStreamManager first compares an expected key with bytes taken from the
 * assembly. It then asks the CLR hosting COM interfaces to verify the signature of the assembly
 * file. Otherwise the key goes to this class's one-argument LoadAssistant overload. Every numeric
 * constant here, including flags, loop bounds and the eleven parts of each COM GUID, is read by
 * byte offset from SolutionInfoStreamManager's resource-backed table, so that table must load
 * first.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Security.Cryptography;

namespace TalvaFen.Plugins
{
    partial class ConnectionListStreamManager
    {
        /// <summary>
        /// Binds the mscoree export StrongNameSignatureVerificationEx. The two bool flags are
        /// marshalled as single bytes, and the ref flag receives the export's second result
        /// alongside the returned bool.
        /// </summary>
        [DllImport("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet = CharSet.Unicode)]
        internal static extern bool LoadAssistant(string p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] ref bool p2);

        /// <summary>
        /// Turns a reference-equality test into 0 or 1 and compares it with table entry 4272. The
        /// test checks whether the helper's lookup of the "Mono.Runtime" name returns the same
        /// object as DatabaseSettingsStreamManager.rootValues. For example, if the objects match
        /// (1) and the entry is 1, the method returns true and Resolve skips the COM verifier.
        /// </summary>
        static bool CheckRuntime()
        {
            return (object.ReferenceEquals(TextFileTreeStreamManager.LoadAssistant("Mono.Runtime"), DatabaseSettingsStreamManager.rootValues) ? 1 : 0) == SolutionInfoStreamManager.LoadAssistant(4272);
        }

        internal static void Resolve()
        {
            // The literal is passed unchanged to whichever verifier runs; nothing here decodes or
            // checks it.
            string expectedKey = "7aLFOWLjnWY=";
            // Both conditions must hold for the COM route: this comparison against table entry
            // 4276, and CheckRuntime returning false.
            if (VectorHelperStreamManager.LoadAssistant(ContextTreeStreamManager.LoadAssistant()) >= SolutionInfoStreamManager.LoadAssistant(4276))
            {
                if (!CheckRuntime())
                {
                    FormSettingsStreamManager.LoadAssistant(expectedKey);
                    // Returning here keeps the fallback call below from running a second
                    // verification after the COM route.
                    return;
                }
            }

            // Reached when either condition above fails; overload resolution picks the
            // one-argument LoadAssistant of this partial class, not the three-argument extern.
            LoadAssistant(expectedKey);
        }

        /// <summary>
        /// Verifies the assembly's strong name through the CLR hosting COM interfaces. The static
        /// constructor fills the five GUID fields from the constants table before any member runs.
        /// LoadAssistant then checks the expected key and calls VerifyWithClrApi on the assembly
        /// file. Any failure becomes one exception.
        /// </summary>
        class FormSettingsStreamManager
        {
            /// <summary>
            /// Passed by ref to runtimeInfo.GetInterface as the class ID, together with
            /// strongNameInterfaceId, to obtain the verifier object.
            /// </summary>
            static Guid strongNameClassId;

            static Guid strongNameInterfaceId;

            /// <summary>
            /// Passed with metaHostInterfaceId to CreateClrInstance, the first call of the chain.
            /// </summary>
            static Guid metaHostClassId;

            static Guid metaHostInterfaceId;

            /// <summary>
            /// Passed to GetRuntime so the returned pointer can be wrapped as IRuntimeInfoApi.
            /// </summary>
            static Guid runtimeInfoInterfaceId;

            /// <summary>
            /// Returns an HRESULT; VerifyWithClrApi treats only 0 as success and writes the created
            /// object into the ref pointer.
            /// </summary>
            [DllImport("mscoree.dll", EntryPoint = "CLRCreateInstance")]
            static extern int CreateClrInstance(ref Guid p0, ref Guid p1, ref System.IntPtr p2);

            /// <summary>
            /// Builds each GUID from eleven consecutive table entries, four bytes apart: one uint,
            /// two ushorts and eight bytes. For example, strongNameClassId reads offsets 4392
            /// through 4432. Each entry is read as a 4-byte int and narrowed by the cast, so only
            /// its low bytes count.
            /// </summary>
            static FormSettingsStreamManager()
            {
                strongNameClassId = new Guid((uint)SolutionInfoStreamManager.LoadAssistant(4392), (ushort)SolutionInfoStreamManager.LoadAssistant(4396), (ushort)SolutionInfoStreamManager.LoadAssistant(4400), (byte)SolutionInfoStreamManager.LoadAssistant(4404), (byte)SolutionInfoStreamManager.LoadAssistant(4408), (byte)SolutionInfoStreamManager.LoadAssistant(4412), (byte)SolutionInfoStreamManager.LoadAssistant(4416), (byte)SolutionInfoStreamManager.LoadAssistant(4420), (byte)SolutionInfoStreamManager.LoadAssistant(4424), (byte)SolutionInfoStreamManager.LoadAssistant(4428), (byte)SolutionInfoStreamManager.LoadAssistant(4432));
                strongNameInterfaceId = new Guid((uint)SolutionInfoStreamManager.LoadAssistant(4436), (ushort)SolutionInfoStreamManager.LoadAssistant(4440), (ushort)SolutionInfoStreamManager.LoadAssistant(4444), (byte)SolutionInfoStreamManager.LoadAssistant(4448), (byte)SolutionInfoStreamManager.LoadAssistant(4452), (byte)SolutionInfoStreamManager.LoadAssistant(4456), (byte)SolutionInfoStreamManager.LoadAssistant(4460), (byte)SolutionInfoStreamManager.LoadAssistant(4464), (byte)SolutionInfoStreamManager.LoadAssistant(4468), (byte)SolutionInfoStreamManager.LoadAssistant(4472), (byte)SolutionInfoStreamManager.LoadAssistant(4476));
                metaHostClassId = new Guid((uint)SolutionInfoStreamManager.LoadAssistant(4480), (ushort)SolutionInfoStreamManager.LoadAssistant(4484), (ushort)SolutionInfoStreamManager.LoadAssistant(4488), (byte)SolutionInfoStreamManager.LoadAssistant(4492), (byte)SolutionInfoStreamManager.LoadAssistant(4496), (byte)SolutionInfoStreamManager.LoadAssistant(4500), (byte)SolutionInfoStreamManager.LoadAssistant(4504), (byte)SolutionInfoStreamManager.LoadAssistant(4508), (byte)SolutionInfoStreamManager.LoadAssistant(4512), (byte)SolutionInfoStreamManager.LoadAssistant(4516), (byte)SolutionInfoStreamManager.LoadAssistant(4520));
                metaHostInterfaceId = new Guid((uint)SolutionInfoStreamManager.LoadAssistant(4524), (ushort)SolutionInfoStreamManager.LoadAssistant(4528), (ushort)SolutionInfoStreamManager.LoadAssistant(4532), (byte)SolutionInfoStreamManager.LoadAssistant(4536), (byte)SolutionInfoStreamManager.LoadAssistant(4540), (byte)SolutionInfoStreamManager.LoadAssistant(4544), (byte)SolutionInfoStreamManager.LoadAssistant(4548), (byte)SolutionInfoStreamManager.LoadAssistant(4552), (byte)SolutionInfoStreamManager.LoadAssistant(4556), (byte)SolutionInfoStreamManager.LoadAssistant(4560), (byte)SolutionInfoStreamManager.LoadAssistant(4564));
                runtimeInfoInterfaceId = new Guid((uint)SolutionInfoStreamManager.LoadAssistant(4568), (ushort)SolutionInfoStreamManager.LoadAssistant(4572), (ushort)SolutionInfoStreamManager.LoadAssistant(4576), (byte)SolutionInfoStreamManager.LoadAssistant(4580), (byte)SolutionInfoStreamManager.LoadAssistant(4584), (byte)SolutionInfoStreamManager.LoadAssistant(4588), (byte)SolutionInfoStreamManager.LoadAssistant(4592), (byte)SolutionInfoStreamManager.LoadAssistant(4596), (byte)SolutionInfoStreamManager.LoadAssistant(4600), (byte)SolutionInfoStreamManager.LoadAssistant(4604), (byte)SolutionInfoStreamManager.LoadAssistant(4608));
            }

            /// <summary>
            /// Verification proceeds in two stages inside one try block. Any exception there is
            /// only recorded, so the final throw depends on verified alone, which keeps whatever
            /// value it held when the exception occurred. That value is initially table entry 4340.
            /// </summary>
            internal static void LoadAssistant(string expectedKey)
            {
                bool verified = (byte)SolutionInfoStreamManager.LoadAssistant(4340) != 0;
                // Starts as FunctionLoaderStreamManager.rootValues; when it is non-null, its text
                // is appended to the failure message below.
                System.Exception error = FunctionLoaderStreamManager.rootValues;
                try
                {
                    if (expectedKey != null)
                    {
                        // The key stage runs only for a non-null key whose helper-computed value
                        // exceeds table entry 4344; otherwise it is skipped without effect on
                        // verified.
                        if (XmlFileScopeStreamManager.LoadAssistant(expectedKey) > SolutionInfoStreamManager.LoadAssistant(4344))
                        {
                            byte[] expectedBytes = ProcessScopeStreamManager.LoadAssistant(expectedKey);
                            if (expectedBytes != null)
                            {
                                byte[] actualBytes = ConfigStackStreamManager.LoadAssistant(ReferenceEventArgsStreamManager.LoadAssistant(DiskQueueStreamManager.LoadAssistant()));
                                // Start, step and bound all come from helpers and the table. The
                                // same index is used on actualBytes, so that array must be at
                                // least as long as the bound.
                                for (int index = SolutionInfoStreamManager.LoadAssistant(4348); index < TemplateTypeStreamManager.LoadAssistant(expectedBytes); index += SolutionInfoStreamManager.LoadAssistant(4352))
                                {
                                    // The first differing byte ends the key stage by throwing; the
                                    // catch below records the exception.
                                    if (expectedBytes[index] != actualBytes[index]) throw GroupInvokerStreamManager.LoadAssistant("Public Key mistmatch");
                                }
                            }
                        }
                    }

                    string location = AssemblyFactoryStreamManager.LoadAssistant(DiskQueueStreamManager.LoadAssistant());
                    // With no location to read, verified takes table entry 4356 and no file check
                    // runs.
                    if (location == null || XmlFileScopeStreamManager.LoadAssistant(location) == 0)
                    {
                        verified = (byte)SolutionInfoStreamManager.LoadAssistant(4356) != 0;
                    }
                    else
                    {
                        // Throwing on false, rather than only keeping the flag, makes the error
                        // text part of the final message.
                        verified = VerifyWithClrApi(location);
                        if (!verified) throw GroupInvokerStreamManager.LoadAssistant("Verification via API failed.");
                    }
                }
                catch (System.Exception ex)
                {
                    // Recorded rather than rethrown so the message can be combined with the
                    // assembly name below.
                    error = ex;

                }

                // Throw the verification result to the application.
                if (!verified)
                {
                    // The assembly name, obtained from the same assembly object used for the key
                    // bytes, is placed between two fixed text pieces.
                    string message = GroupProviderStreamManager.LoadAssistant("Strong name validation for the assembly '", ReferenceTypeStreamManager.LoadAssistant(ReferenceEventArgsStreamManager.LoadAssistant(DiskQueueStreamManager.LoadAssistant())), "'  failed. Assembly not strong-named or is tampered. ");
                    if (error != null) message = ComponentResolverStreamManager.LoadAssistant(message, DatabaseEditorStreamManager.LoadAssistant(error));
                    throw GroupInvokerStreamManager.LoadAssistant(message);
                }
            }

            /// <summary>
            /// Walks a chain of COM calls: create the meta host, get the runtime for the current
            /// version string, get the strong-name interface, then verify the file at path. Each
            /// step goes on only when the HRESULT is 0 and the pointer passes the check against
            /// IntPtr.Zero. If any step fails, control falls to the final return, whose result is
            /// table entry 4388. The finally block releases the wrappers in reverse order of
            /// creation.
            /// </summary>
            static bool VerifyWithClrApi(string path)
            {
                IMetaHostApi metaHost = null;
                IRuntimeInfoApi runtimeInfo = null;
                IStrongNameApi strongName = null;
                try
                {
                    System.IntPtr pointer = System.IntPtr.Zero;

                    // Get the meta host for the verification
                    int result = CreateClrInstance(ref metaHostClassId, ref metaHostInterfaceId, ref pointer);
                    if (result == 0)
                    {
                        // The helper compares the returned pointer with IntPtr.Zero; the chain
                        // stops here unless that check passes.
                        if (ViewScopeStreamManager.LoadAssistant(pointer, System.IntPtr.Zero))
                        {
                            metaHost = EditorContextStreamManager.LoadAssistant(pointer) as IMetaHostApi;
                            int metaHostRefs = MethodLayoutStreamManager.LoadAssistant(pointer);
                            string runtimeVersion = MethodSettingsStreamManager.LoadAssistant(ContextTreeStreamManager.LoadAssistant());
                            // GetRuntime's argument is "v" joined to a piece of the runtime
                            // version string. Helpers cut that piece out using table entry 4360
                            // and the character from entry 4364.
                            runtimeVersion = ComponentResolverStreamManager.LoadAssistant("v", FunctionQueueStreamManager.LoadAssistant(runtimeVersion, SolutionInfoStreamManager.LoadAssistant(4360), ToolbarInvokerStreamManager.LoadAssistant(runtimeVersion, (char)SolutionInfoStreamManager.LoadAssistant(4364))));
                            // Cleared before each call so the check that follows sees only what
                            // that call wrote.
                            pointer = System.IntPtr.Zero;
                            result = metaHost.GetRuntime(runtimeVersion, ref runtimeInfoInterfaceId, out pointer);
                            if (result == 0)
                            {
                                if (ViewScopeStreamManager.LoadAssistant(pointer, System.IntPtr.Zero))
                                {
                                    runtimeInfo = EditorContextStreamManager.LoadAssistant(pointer) as IRuntimeInfoApi;
                                    int runtimeInfoRefs = MethodLayoutStreamManager.LoadAssistant(pointer);
                                    pointer = System.IntPtr.Zero;

                                    // Get the strong name verifier.
                                    result = runtimeInfo.GetInterface(ref strongNameClassId, ref strongNameInterfaceId, ref pointer);
                                    // Verify the strong name
                                    if (result == 0)
                                    {
                                        if (ViewScopeStreamManager.LoadAssistant(pointer, System.IntPtr.Zero))
                                        {
                                            strongName = EditorContextStreamManager.LoadAssistant(pointer) as IStrongNameApi;
                                            int strongNameRefs = MethodLayoutStreamManager.LoadAssistant(pointer);

                                            // Starts from table entry 4368 and is overwritten by
                                            // VerifySignature through the ref argument; its second
                                            // argument comes from entry 4372.
                                            byte verifiedFlag = (byte)SolutionInfoStreamManager.LoadAssistant(4368);
                                            result = strongName.VerifySignature(path, (byte)SolutionInfoStreamManager.LoadAssistant(4372), ref verifiedFlag);

                                            // A nonzero HRESULT yields table entry 4384. Otherwise
                                            // verifiedFlag is compared with entry 4376 to give 0
                                            // or 1, and that value is compared with entry 4380.
                                            // The method returns true when the resulting number is
                                            // nonzero.
                                            return (result != 0 ? SolutionInfoStreamManager.LoadAssistant(4384) : (verifiedFlag == SolutionInfoStreamManager.LoadAssistant(4376) ? 1 : 0) == SolutionInfoStreamManager.LoadAssistant(4380) ? 1 : 0) != 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // Release the COM objects
                    if (strongName != null)
                    {
                        // Releasing in reverse order of acquisition, and nulling each reference,
                        // leaves no live wrapper after the method returns or throws.
                        int strongNameReleased = ClientQueueStreamManager.LoadAssistant(strongName);
                        strongName = null;
                    }

                    if (runtimeInfo != null)
                    {
                        int runtimeInfoReleased = ClientQueueStreamManager.LoadAssistant(runtimeInfo);
                        runtimeInfo = null;
                    }

                    if (metaHost != null)
                    {
                        int metaHostReleased = ClientQueueStreamManager.LoadAssistant(metaHost);
                        metaHost = null;
                    }
                }

                // Reached only when a COM call returns a nonzero HRESULT or a pointer fails its
                // check.
                return SolutionInfoStreamManager.LoadAssistant(4388) != 0;
            }

            /// <summary>
            /// Declaration order must match the native vtable. The Reserved placeholders keep
            /// VerifySignature in the 21st slot, so removing or reordering any of them would send
            /// calls to a different native method. PreserveSig makes every method return the raw
            /// HRESULT instead of throwing.
            /// </summary>
            [ComImport]
            [Guid("9FD93CCF-3280-4391-B3A9-96E1CDE77C8D")]
            [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            interface IStrongNameApi
            {
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved01();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved02();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved03();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved04();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved05();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved06();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved07();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved08();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved09();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved10();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved11();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved12();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved13();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved14();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved15();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved16();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved17();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved18();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved19();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved20();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int VerifySignature(string p0, byte p1, ref byte p2);
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved22();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved23();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved24();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved25();
            }

            /// <summary>
            /// GetInterface must stay the seventh slot; the Reserved members only hold the other
            /// vtable positions, and the Guid attribute must match the native interface ID.
            /// </summary>
            [ComImport]
            [Guid("BD39D1D2-BA2F-486a-89B0-B4B0CB466891")]
            [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            interface IRuntimeInfoApi
            {
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved01();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved02();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved03();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved04();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved05();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved06();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int GetInterface(ref Guid p0, ref Guid p1, ref IntPtr p2);
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved08();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved09();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved10();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved11();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved12();
            }

            /// <summary>
            /// GetRuntime and GetVersionFromFile occupy the first two slots, and the Reserved
            /// members fill the rest; only GetRuntime is called in this file.
            /// </summary>
            [ComImport]
            [Guid("D332DB9E-B9B3-4125-8207-A14884F53216")]
            [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
            interface IMetaHostApi
            {
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int GetRuntime(string p0, ref Guid p1, out IntPtr p2);
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int GetVersionFromFile(string p0, StringBuilder p1, ref uint p2);
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved03();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved04();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved05();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved06();
                [MethodImpl(MethodImplOptions.PreserveSig)]
                int Reserved07();
            }
        }
    }
}
