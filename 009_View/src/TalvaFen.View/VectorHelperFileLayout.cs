/*
 * Checks that the program's assembly file passes a strong-name signature check, and throws when it
 * does not. Resolve chooses one of two paths. When a FunctionEventArgsFileLayout comparison holds
 * and IsRunningOnMono is false, it uses AssemblyTreeFileLayout. That type fills five GUIDs in its
 * static constructor, reaches COM interfaces through CLRCreateInstance, and verifies the file
 * through them. Every other case passes the same key to this class's own LoadAssistant overload.
 * Before the COM check, the nested path compares bytes derived from the key with a second byte
 * array, one position at a time.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using FirstFloor.ModernUI.Windows.Controls;
using System.Reflection;
using System.Security.Cryptography;
using FirstFloor.ModernUI.Windows;
using FirstFloor.ModernUI.Presentation;
using System.Windows;
using FirstFloor.ModernUI;
using System.Windows.Controls;

namespace TalvaFen.View
{
    internal sealed partial class VectorHelperFileLayout
    {
		/// <summary>
		/// Binds StrongNameSignatureVerificationEx in mscoree. The U1 marshaling passes each bool
		/// as one byte, and wasVerified comes back through the ref parameter.
		/// </summary>
		[DllImport("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet = CharSet.Unicode)]
        internal static extern bool LoadAssistant(string filePath, [MarshalAs(UnmanagedType.U1)] bool forceVerification, [MarshalAs(UnmanagedType.U1)] ref bool wasVerified);
        public VectorHelperFileLayout()
	    {
	    }
	    private void LoadAssistant()
	    {
	    }
	    private void FreeBookmark()
	    {
	    }
	    private void DisableClient()
	    {
	    }
	    private void SplitNetwork()
	    {
	    }
	    private void EditBitmap()
	    {
	    }
	    private void IncreaseConnection()
	    {
	    }
	    private void ProcessDialog()
	    {
	    }
	    private void PrintControl()
	    {
	    }
	    private void ClearPciture()
	    {
	    }
	    private void ExtractMenu()
	    {
	    }
	    private void AttachXmlFile()
	    {
	    }
	    private void RemoveDialog()
	    {
	    }
	    private void EnableXmlFile()
	    {
	    }
	    private void ExtractProject()
	    {
	    }
	    private void RegisterMenu()
	    {
	    }
	    private void ViewMenu()
	    {
	    }
	    private void DeleteForm()
	    {
	    }
	    private void DeployProject()
	    {
	    }
	    private void RemoveToolbox()
	    {
	    }
	    private void ReduceDirectory()
	    {
	    }
	    private void FreePage()
	    {
	    }
	    private void CleanDirectory()
	    {
	    }
	    private void BuildWindow()
	    {
	    }
	    private void RemoveActivator()
	    {
	    }
		/// <summary>
		/// Compares the result of looking up "Mono.Runtime" with a stored field by reference, using
		/// the object casts. It turns that comparison into 1 or 0 and compares it with a
		/// FunctionEventArgsFileLayout value, so the meaning of true depends on that value.
		/// </summary>
		private static bool IsRunningOnMono()
	    {
		    return ((object)ActivitySerializerFileLayout.LoadAssistant("Mono.Runtime") == (object)BuilderOptionsFileLayout.rootValues ? 1 : 0) == FunctionEventArgsFileLayout.LoadAssistant(5320);
	    }
	    
	    /// <summary>
	    /// Returns straight after the COM path, so the LoadAssistant call at the end runs only when
	    /// the first condition fails or IsRunningOnMono returns true.
	    /// </summary>
	    internal static void Resolve()
	    {
		    string expectedKey = "7aLFOWLjnWY=";
		    if (ProcessTableFileLayout.LoadAssistant(MenuItemAttributeFileLayout.LoadAssistant()) >= FunctionEventArgsFileLayout.LoadAssistant(5324))
		    {
			    if (!IsRunningOnMono())
			    {
				    AssemblyTreeFileLayout.LoadAssistant(expectedKey);
				    return;
			    }
		    }
		    LoadAssistant(expectedKey);
	    }

	    /// <summary>
	    /// Nested type that does the COM-based check. The static constructor fills its five GUID
	    /// fields once, before any static member runs, and VerifyStrongNameSignature passes them by
	    /// ref into the native calls.
	    /// </summary>
	    private sealed class AssemblyTreeFileLayout
	    {
		    private static Guid rootValues;

		    private static Guid versionEnabled;

		    private static Guid managerEnabled;

		    private static Guid dataID;

		    private static Guid generatorAvailable;

		    /// <summary>
		    /// Binds CLRCreateInstance from mscoree. It returns an HRESULT, which is zero on
		    /// success, and writes the created interface pointer into instance.
		    /// </summary>
		    [DllImport("mscoree.dll", EntryPoint = "CLRCreateInstance")]
		    private static extern int LoadAssistant(ref Guid classId, ref Guid interfaceId, ref IntPtr instance);

		    public AssemblyTreeFileLayout()
		    {
		    }

		    /// <summary>
		    /// Builds each GUID from eleven FunctionEventArgsFileLayout values, cast to the uint,
		    /// two ushort and eight byte parts of the Guid constructor. The offsets step by 4, so
		    /// the first GUID uses 5440 through 5440 + 10 × 4 = 5480, and the next GUID starts at
		    /// 5484.
		    /// </summary>
		    static AssemblyTreeFileLayout()
		    {
			    rootValues = new Guid((uint)FunctionEventArgsFileLayout.LoadAssistant(5440), (ushort)FunctionEventArgsFileLayout.LoadAssistant(5444), (ushort)FunctionEventArgsFileLayout.LoadAssistant(5448), (byte)FunctionEventArgsFileLayout.LoadAssistant(5452), (byte)FunctionEventArgsFileLayout.LoadAssistant(5456), (byte)FunctionEventArgsFileLayout.LoadAssistant(5460), (byte)FunctionEventArgsFileLayout.LoadAssistant(5464), (byte)FunctionEventArgsFileLayout.LoadAssistant(5468), (byte)FunctionEventArgsFileLayout.LoadAssistant(5472), (byte)FunctionEventArgsFileLayout.LoadAssistant(5476), (byte)FunctionEventArgsFileLayout.LoadAssistant(5480));
			    versionEnabled = new Guid((uint)FunctionEventArgsFileLayout.LoadAssistant(5484), (ushort)FunctionEventArgsFileLayout.LoadAssistant(5488), (ushort)FunctionEventArgsFileLayout.LoadAssistant(5492), (byte)FunctionEventArgsFileLayout.LoadAssistant(5496), (byte)FunctionEventArgsFileLayout.LoadAssistant(5500), (byte)FunctionEventArgsFileLayout.LoadAssistant(5504), (byte)FunctionEventArgsFileLayout.LoadAssistant(5508), (byte)FunctionEventArgsFileLayout.LoadAssistant(5512), (byte)FunctionEventArgsFileLayout.LoadAssistant(5516), (byte)FunctionEventArgsFileLayout.LoadAssistant(5520), (byte)FunctionEventArgsFileLayout.LoadAssistant(5524));
			    managerEnabled = new Guid((uint)FunctionEventArgsFileLayout.LoadAssistant(5528), (ushort)FunctionEventArgsFileLayout.LoadAssistant(5532), (ushort)FunctionEventArgsFileLayout.LoadAssistant(5536), (byte)FunctionEventArgsFileLayout.LoadAssistant(5540), (byte)FunctionEventArgsFileLayout.LoadAssistant(5544), (byte)FunctionEventArgsFileLayout.LoadAssistant(5548), (byte)FunctionEventArgsFileLayout.LoadAssistant(5552), (byte)FunctionEventArgsFileLayout.LoadAssistant(5556), (byte)FunctionEventArgsFileLayout.LoadAssistant(5560), (byte)FunctionEventArgsFileLayout.LoadAssistant(5564), (byte)FunctionEventArgsFileLayout.LoadAssistant(5568));
			    dataID = new Guid((uint)FunctionEventArgsFileLayout.LoadAssistant(5572), (ushort)FunctionEventArgsFileLayout.LoadAssistant(5576), (ushort)FunctionEventArgsFileLayout.LoadAssistant(5580), (byte)FunctionEventArgsFileLayout.LoadAssistant(5584), (byte)FunctionEventArgsFileLayout.LoadAssistant(5588), (byte)FunctionEventArgsFileLayout.LoadAssistant(5592), (byte)FunctionEventArgsFileLayout.LoadAssistant(5596), (byte)FunctionEventArgsFileLayout.LoadAssistant(5600), (byte)FunctionEventArgsFileLayout.LoadAssistant(5604), (byte)FunctionEventArgsFileLayout.LoadAssistant(5608), (byte)FunctionEventArgsFileLayout.LoadAssistant(5612));
			    generatorAvailable = new Guid((uint)FunctionEventArgsFileLayout.LoadAssistant(5616), (ushort)FunctionEventArgsFileLayout.LoadAssistant(5620), (ushort)FunctionEventArgsFileLayout.LoadAssistant(5624), (byte)FunctionEventArgsFileLayout.LoadAssistant(5628), (byte)FunctionEventArgsFileLayout.LoadAssistant(5632), (byte)FunctionEventArgsFileLayout.LoadAssistant(5636), (byte)FunctionEventArgsFileLayout.LoadAssistant(5640), (byte)FunctionEventArgsFileLayout.LoadAssistant(5644), (byte)FunctionEventArgsFileLayout.LoadAssistant(5648), (byte)FunctionEventArgsFileLayout.LoadAssistant(5652), (byte)FunctionEventArgsFileLayout.LoadAssistant(5656));
		    }

		    /// <summary>
		    /// Runs the key comparison and the signature check inside one try and stores any
		    /// exception in ex. Only afterwards does it decide: if flag is false, it throws a
		    /// message naming the assembly and appends the caught exception's text when there is
		    /// one.
		    /// </summary>
		    internal static void LoadAssistant(string expectedKey)
		    {
			    // If the try throws before flag is reassigned, flag keeps this starting value. A
			    // key mismatch therefore leaves flag at this value, not at false.
			    bool flag = (byte)FunctionEventArgsFileLayout.LoadAssistant(5388) != 0;
			    Exception ex = FileEditorFileLayout.rootValues;
			    try
			    {
				    // The byte comparison runs only for a non-null key whose PluginTypeFileLayout
				    // result is greater than a FunctionEventArgsFileLayout value. A null or short
				    // key skips straight to the signature check.
				    if (expectedKey != null && PluginTypeFileLayout.LoadAssistant(expectedKey) > FunctionEventArgsFileLayout.LoadAssistant(5392))
				    {
					    byte[] array = VectorTypeFileLayout.LoadAssistant(expectedKey);
					    if (array != null)
					    {
						    byte[] array2 = PartitionStreamFileLayout.LoadAssistant(ViewHelperFileLayout.LoadAssistant(ClientTokenFileLayout.LoadAssistant()));
						    // The loop's start and step come from FunctionEventArgsFileLayout, and
						    // its bound is derived from array. array2 is indexed with the same i,
						    // so if it is shorter the index exception is caught and stored in ex
						    // like any other failure.
						    for (int i = FunctionEventArgsFileLayout.LoadAssistant(5396); i < (int)MenuListFileLayout.LoadAssistant(array); i += FunctionEventArgsFileLayout.LoadAssistant(5400))
						    {
							    if (array[i] != array2[i])
							    {
								    // The first differing byte throws. The catch stores that
								    // exception, and its message is added to the final error only
								    // if flag ends false.
								    throw FormDesignerFileLayout.LoadAssistant("Public Key mistmatch");
							    }
						    }
					    }
				    }
				    string text = ConfigEventArgsFileLayout.LoadAssistant(ClientTokenFileLayout.LoadAssistant());
				    // A null text, or one whose PluginTypeFileLayout result is zero, skips the API
				    // check and takes flag from a FunctionEventArgsFileLayout value instead of
				    // failing.
				    if (text == null || PluginTypeFileLayout.LoadAssistant(text) == 0)
				    {
					    flag = (byte)FunctionEventArgsFileLayout.LoadAssistant(5404) != 0;
				    }
				    else
				    {
					    // A false result becomes an exception so that its message joins the final
					    // error text built below.
					    flag = VerifyStrongNameSignature(text);
					    if (!flag)
					    {
						    throw FormDesignerFileLayout.LoadAssistant("Verification via API failed.");
					    }
				    }
			    }
			    catch (Exception ex2)
			    {
				    ex = ex2;
			    }
			    if (!flag)
			    {
				    string text2 = ActivatorEditorFileLayout.LoadAssistant("Strong name validation for the assembly '", CommandEditorFileLayout.LoadAssistant(ViewHelperFileLayout.LoadAssistant(ClientTokenFileLayout.LoadAssistant())), "'  failed. Assembly not strong-named or is tampered. ");
				    if (ex != null)
				    {
					    text2 = ProjectManagerFileLayout.LoadAssistant(text2, DeploymentResolverFileLayout.LoadAssistant(ex));
				    }
				    throw FormDesignerFileLayout.LoadAssistant(text2);
			    }
		    }

		    /// <summary>
		    /// Walks a chain of three COM interfaces. The CLRCreateInstance pointer is wrapped as
		    /// ProjectLayout, whose LoadAssistant takes a version string and returns a pointer
		    /// wrapped as DockingPaneOptions. Its ProcessDialog returns a pointer wrapped as
		    /// ControlToken, whose FreePage checks filePath. Each step goes on only when the call
		    /// returns zero and a ProjectLoaderFileLayout test comparing the pointer with
		    /// IntPtr.Zero passes. Any other outcome leaves the nested ifs and ends at the final
		    /// return.
		    /// </summary>
		    private static bool VerifyStrongNameSignature(string filePath)
		    {
			    ProjectLayout projectLayout = null;
			    DockingPaneOptions dockingPaneOptions = null;
			    ControlToken controlToken = null;
			    try
			    {
				    IntPtr zero = IntPtr.Zero;
				    int num = AssemblyTreeFileLayout.LoadAssistant(ref AssemblyTreeFileLayout.managerEnabled, ref AssemblyTreeFileLayout.dataID, ref zero);
				    if (num == 0)
				    {
					    if (ProjectLoaderFileLayout.LoadAssistant(zero, IntPtr.Zero))
					    {
						    projectLayout = (DriveDesignerFileLayout.LoadAssistant(zero) as ProjectLayout);
						    int num2 = ClientEditorFileLayout.LoadAssistant(zero);
						    string text = PaneProviderFileLayout.LoadAssistant(MenuItemAttributeFileLayout.LoadAssistant());
						    // The version string puts "v" in front of a value that
						    // AssistantDesignerFileLayout builds from text, a
						    // FunctionEventArgsFileLayout value and the result of searching text
						    // for a character from FunctionEventArgsFileLayout.
						    text = ProjectManagerFileLayout.LoadAssistant("v", AssistantDesignerFileLayout.LoadAssistant(text, FunctionEventArgsFileLayout.LoadAssistant(5408), TextFileHelperFileLayout.LoadAssistant(text, (char)FunctionEventArgsFileLayout.LoadAssistant(5412))));
						    // zero is reset before each call that fills it, so the pointer test
						    // never sees the interface from the previous step.
						    zero = IntPtr.Zero;
						    num = projectLayout.LoadAssistant(text, ref AssemblyTreeFileLayout.generatorAvailable, out zero);
						    if (num == 0)
						    {
							    if (ProjectLoaderFileLayout.LoadAssistant(zero, IntPtr.Zero))
							    {
								    dockingPaneOptions = (DriveDesignerFileLayout.LoadAssistant(zero) as DockingPaneOptions);
								    int num3 = ClientEditorFileLayout.LoadAssistant(zero);
								    zero = IntPtr.Zero;
								    num = dockingPaneOptions.ProcessDialog(ref AssemblyTreeFileLayout.rootValues, ref AssemblyTreeFileLayout.versionEnabled, ref zero);
								    if (num == 0)
								    {
									    if (ProjectLoaderFileLayout.LoadAssistant(zero, IntPtr.Zero))
									    {
										    controlToken = (DriveDesignerFileLayout.LoadAssistant(zero) as ControlToken);
										    int num4 = ClientEditorFileLayout.LoadAssistant(zero);
										    // reference starts from a FunctionEventArgsFileLayout
										    // value and is passed by ref, so FreePage can write
										    // its result back into it.
										    byte reference = (byte)FunctionEventArgsFileLayout.LoadAssistant(5416);
										    num = controlToken.FreePage(filePath, (byte)FunctionEventArgsFileLayout.LoadAssistant(5420), ref reference);
										    // A nonzero return gives entry 5432. Otherwise
										    // reference is compared with entry 5424, the resulting
										    // 1 or 0 is compared with entry 5428, and the final
										    // int is tested against zero.
										    return (num != 0
											    ? FunctionEventArgsFileLayout.LoadAssistant(5432)
											    : ((reference == FunctionEventArgsFileLayout.LoadAssistant(5424) ? 1 : 0) == FunctionEventArgsFileLayout.LoadAssistant(5428) ? 1 : 0)) != 0;
									    }
								    }
							    }
						    }
					    }
				    }
			    }
			    finally
			    {
				    // Releases whichever wrappers were created, innermost first, through
				    // StoreSetFileLayout, and nulls each reference. This also runs on the early
				    // return from the ControlToken step.
				    if (controlToken != null)
				    {
					    int num8 = StoreSetFileLayout.LoadAssistant(controlToken);
					    controlToken = null;
				    }
				    if (dockingPaneOptions != null)
				    {
					    int num9 = StoreSetFileLayout.LoadAssistant(dockingPaneOptions);
					    dockingPaneOptions = null;
				    }
				    if (projectLayout != null)
				    {
					    int num10 = StoreSetFileLayout.LoadAssistant(projectLayout);
					    projectLayout = null;
				    }
			    }
			    // Reached only when some step in the chain stopped early.
			    return FunctionEventArgsFileLayout.LoadAssistant(5436) != 0;
		    }

		    private sealed class TemplateProviderFileLayout
		    {
			    public TemplateProviderFileLayout()
			    {
			    }
		    }

		    /// <summary>
		    /// Every method has PreserveSig, so each returns its HRESULT instead of throwing. Only
		    /// LoadAssistant is called, but the members after it still fix the interface's native
		    /// method order, so none may be reordered or removed.
		    /// </summary>
		    [ComImport]
		    [Guid("D332DB9E-B9B3-4125-8207-A14884F53216")]
		    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		    private interface ProjectLayout
		    {
			    [PreserveSig]
			    int LoadAssistant(string version, ref Guid interfaceId, out IntPtr runtime);

			    [PreserveSig]
			    int FreeBookmark(string filePath, StringBuilder buffer, ref uint bufferLength);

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
		    /// Only FreePage is called. The members declared before it set its native slot, so
		    /// their number and order must stay as they are.
		    /// </summary>
		    [Guid("9FD93CCF-3280-4391-B3A9-96E1CDE77C8D")]
		    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		    [ComImport]
		    private interface ControlToken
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

			    [PreserveSig]
			    int FreePage(string filePath, byte forceVerification, ref byte wasVerified);

			    [PreserveSig]
			    int CleanDirectory();

			    [PreserveSig]
			    int BuildWindow();

			    [PreserveSig]
			    int RemoveActivator();

			    [PreserveSig]
			    int Resolve();
		    }

		    /// <summary>
		    /// Only ProcessDialog is called, and its native slot depends on the six members
		    /// declared before it, so these must not be moved or removed.
		    /// </summary>
		    [ComImport]
		    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
		    [Guid("BD39D1D2-BA2F-486a-89B0-B4B0CB466891")]
		    private interface DockingPaneOptions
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
			    int ProcessDialog(ref Guid classId, ref Guid interfaceId, ref IntPtr instance);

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
	    }
    }
}
