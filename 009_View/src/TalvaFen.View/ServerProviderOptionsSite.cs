namespace TalvaFen.View
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	internal sealed partial class ServerProviderOptionsSite
	{
		[DllImport("mscoree.dll", EntryPoint = "StrongNameSignatureVerificationEx", CharSet=CharSet.Unicode)]
		internal static extern bool AddView(string p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] ref bool p2);

		public ServerProviderOptionsSite()
		{
		}

		private void AddView()
		{
		}

		private void ShowIcon()
		{
		}

		private void ExtractOptions()
		{
		}

		private void EnableSelection()
		{
		}

		private void CleanWindow()
		{
		}

		private void UnregisterVector()
		{
		}

		private void RebuildSolution()
		{
		}

		private void ClearToolbar()
		{
		}

		private void ReplaceStream()
		{
		}

		private void DeleteBookmark()
		{
		}

		private void AttachReference()
		{
		}

		private void IncreaseDatabase()
		{
		}

		private void RegisterPartition()
		{
		}

		private void SelectDeployment()
		{
		}

		private void FreeFunction()
		{
		}

		private void FreeDisk()
		{
		}

		private void FreeDeployment()
		{
		}

		private void ProcessMenu()
		{
		}

		private void DisableBuilder()
		{
		}

		private void BatchBuildMenuItem()
		{
		}

		private void ConnectLine()
		{
		}

		private void DetachView()
		{
		}

		private void SaveProcess()
		{
		}

		private void GenerateForm()
		{
		}

		private static bool IsMonoRuntime()
		{
			return ((object)NetworkTokenOptionsSite.AddView("Mono.Runtime") == (object)IconManagerOptionsSite.reasonDisposed ? 1 : 0) == AspectLoaderOptionsSite.AddView(5320);
		}

		internal static void DisposeAction()
		{
			string text = "7aLFOWLjnWY=";
			if (AssistantSettingsOptionsSite.AddView(PluginCollectionOptionsSite.AddView()) >= AspectLoaderOptionsSite.AddView(5324))
			{
				if (!ServerProviderOptionsSite.IsMonoRuntime())
				{
					ServerProviderOptionsSite.FileTreeOptionsSite.AddView(text);
					return;
				}
			}
			ServerProviderOptionsSite.AddView(text);
		}

		private sealed class FileTreeOptionsSite
		{
			private static Guid reasonDisposed;
			private static Guid logInstance;
			private static Guid previousKeywords;
			private static Guid reasonEnabled;
			private static Guid parentLine;

			[DllImport("mscoree.dll", EntryPoint = "CLRCreateInstance")]
			private static extern int AddView(ref Guid p0, ref Guid p1, ref nint p2);

			public FileTreeOptionsSite()
			{
			}

			static FileTreeOptionsSite()
			{
				ServerProviderOptionsSite.FileTreeOptionsSite.reasonDisposed = new Guid((uint)AspectLoaderOptionsSite.AddView(5440), (ushort)AspectLoaderOptionsSite.AddView(5444), (ushort)AspectLoaderOptionsSite.AddView(5448), (byte)AspectLoaderOptionsSite.AddView(5452), (byte)AspectLoaderOptionsSite.AddView(5456), (byte)AspectLoaderOptionsSite.AddView(5460), (byte)AspectLoaderOptionsSite.AddView(5464), (byte)AspectLoaderOptionsSite.AddView(5468), (byte)AspectLoaderOptionsSite.AddView(5472), (byte)AspectLoaderOptionsSite.AddView(5476), (byte)AspectLoaderOptionsSite.AddView(5480));
				ServerProviderOptionsSite.FileTreeOptionsSite.logInstance = new Guid((uint)AspectLoaderOptionsSite.AddView(5484), (ushort)AspectLoaderOptionsSite.AddView(5488), (ushort)AspectLoaderOptionsSite.AddView(5492), (byte)AspectLoaderOptionsSite.AddView(5496), (byte)AspectLoaderOptionsSite.AddView(5500), (byte)AspectLoaderOptionsSite.AddView(5504), (byte)AspectLoaderOptionsSite.AddView(5508), (byte)AspectLoaderOptionsSite.AddView(5512), (byte)AspectLoaderOptionsSite.AddView(5516), (byte)AspectLoaderOptionsSite.AddView(5520), (byte)AspectLoaderOptionsSite.AddView(5524));
				ServerProviderOptionsSite.FileTreeOptionsSite.previousKeywords = new Guid((uint)AspectLoaderOptionsSite.AddView(5528), (ushort)AspectLoaderOptionsSite.AddView(5532), (ushort)AspectLoaderOptionsSite.AddView(5536), (byte)AspectLoaderOptionsSite.AddView(5540), (byte)AspectLoaderOptionsSite.AddView(5544), (byte)AspectLoaderOptionsSite.AddView(5548), (byte)AspectLoaderOptionsSite.AddView(5552), (byte)AspectLoaderOptionsSite.AddView(5556), (byte)AspectLoaderOptionsSite.AddView(5560), (byte)AspectLoaderOptionsSite.AddView(5564), (byte)AspectLoaderOptionsSite.AddView(5568));
				ServerProviderOptionsSite.FileTreeOptionsSite.reasonEnabled = new Guid((uint)AspectLoaderOptionsSite.AddView(5572), (ushort)AspectLoaderOptionsSite.AddView(5576), (ushort)AspectLoaderOptionsSite.AddView(5580), (byte)AspectLoaderOptionsSite.AddView(5584), (byte)AspectLoaderOptionsSite.AddView(5588), (byte)AspectLoaderOptionsSite.AddView(5592), (byte)AspectLoaderOptionsSite.AddView(5596), (byte)AspectLoaderOptionsSite.AddView(5600), (byte)AspectLoaderOptionsSite.AddView(5604), (byte)AspectLoaderOptionsSite.AddView(5608), (byte)AspectLoaderOptionsSite.AddView(5612));
				ServerProviderOptionsSite.FileTreeOptionsSite.parentLine = new Guid((uint)AspectLoaderOptionsSite.AddView(5616), (ushort)AspectLoaderOptionsSite.AddView(5620), (ushort)AspectLoaderOptionsSite.AddView(5624), (byte)AspectLoaderOptionsSite.AddView(5628), (byte)AspectLoaderOptionsSite.AddView(5632), (byte)AspectLoaderOptionsSite.AddView(5636), (byte)AspectLoaderOptionsSite.AddView(5640), (byte)AspectLoaderOptionsSite.AddView(5644), (byte)AspectLoaderOptionsSite.AddView(5648), (byte)AspectLoaderOptionsSite.AddView(5652), (byte)AspectLoaderOptionsSite.AddView(5656));
			}

			internal static void AddView(string expectedToken)
			{
				bool verified = (byte)AspectLoaderOptionsSite.AddView(5388) != 0;
				Exception failure = PcitureInvokerOptionsSite.reasonDisposed;
				try
				{
					if (expectedToken != null)
					{
						if (IconHelperOptionsSite.AddView(expectedToken) > AspectLoaderOptionsSite.AddView(5392))
						{
							byte[] tokenBytes = PackageStackOptionsSite.AddView(expectedToken);
							if (tokenBytes != null)
							{
								byte[] actualToken = OutlineLayoutOptionsSite.AddView(DeviceAttributeOptionsSite.AddView(FormProviderOptionsSite.AddView()));
								int num = AspectLoaderOptionsSite.AddView(5396);
								while (num < (int)DirectorySettingsOptionsSite.AddView(tokenBytes))
								{
									if (tokenBytes[num] != actualToken[num])
									{
										throw FileDesignerOptionsSite.AddView("Public Key mistmatch");
									}
									num += AspectLoaderOptionsSite.AddView(5400);
								}
							}
						}
					}
					string location = SolutionHelperOptionsSite.AddView(FormProviderOptionsSite.AddView());
					if (location == null || IconHelperOptionsSite.AddView(location) == 0)
					{
						verified = ((byte)AspectLoaderOptionsSite.AddView(5404) != 0);
					}
					else
					{
						verified = ServerProviderOptionsSite.FileTreeOptionsSite.VerifySignature(location);
						if (!verified)
						{
							throw FileDesignerOptionsSite.AddView("Verification via API failed.");
						}
					}
				}
				catch (Exception ex)
				{
					failure = ex;
				}
				if (!verified)
				{
					string message = ServerTableOptionsSite.AddView("Strong name validation for the assembly '", PluginSetOptionsSite.AddView(DeviceAttributeOptionsSite.AddView(FormProviderOptionsSite.AddView())), "'  failed. Assembly not strong-named or is tampered. ");
					if (failure != null)
					{
						message = ServerAttributeOptionsSite.AddView(message, ResourceDictionaryOptionsSite.AddView(failure));
					}
					throw FileDesignerOptionsSite.AddView(message);
				}
			}

			private static bool VerifySignature(string path)
			{
				ServerProviderOptionsSite.FileTreeOptionsSite.RegistryInvokerOptionsSite registryInvokerOptionsSite = null;
				ServerProviderOptionsSite.FileTreeOptionsSite.PcitureAttributeOptionsSite pcitureAttributeOptionsSite = null;
				ServerProviderOptionsSite.FileTreeOptionsSite.MenuItemInfoOptionsSite menuItemInfoOptionsSite = null;
				try
				{
					nint p = IntPtr.Zero;
					int num = ServerProviderOptionsSite.FileTreeOptionsSite.AddView(ref ServerProviderOptionsSite.FileTreeOptionsSite.previousKeywords, ref ServerProviderOptionsSite.FileTreeOptionsSite.reasonEnabled, ref p);
					if (num == 0)
					{
						if (MemoryTableOptionsSite.AddView(p, IntPtr.Zero))
						{
							pcitureAttributeOptionsSite = (ImageEditorOptionsSite.AddView(p) as ServerProviderOptionsSite.FileTreeOptionsSite.PcitureAttributeOptionsSite);
							int hr = StubScopeOptionsSite.AddView(p);
							string text = ActivatorLayoutOptionsSite.AddView(PluginCollectionOptionsSite.AddView());
							text = ServerAttributeOptionsSite.AddView("v", EmulatorOptionsOptionsSite.AddView(text, AspectLoaderOptionsSite.AddView(5408), ComponentSerializerOptionsSite.AddView(text, (char)AspectLoaderOptionsSite.AddView(5412))));
							p = IntPtr.Zero;
							num = pcitureAttributeOptionsSite.AddView(text, ref ServerProviderOptionsSite.FileTreeOptionsSite.parentLine, out p);
							if (num == 0)
							{
								if (MemoryTableOptionsSite.AddView(p, IntPtr.Zero))
								{
									registryInvokerOptionsSite = (ImageEditorOptionsSite.AddView(p) as ServerProviderOptionsSite.FileTreeOptionsSite.RegistryInvokerOptionsSite);
									int hr2 = StubScopeOptionsSite.AddView(p);
									p = IntPtr.Zero;
									num = registryInvokerOptionsSite.RebuildSolution(ref ServerProviderOptionsSite.FileTreeOptionsSite.reasonDisposed, ref ServerProviderOptionsSite.FileTreeOptionsSite.logInstance, ref p);
									if (num == 0)
									{
										if (MemoryTableOptionsSite.AddView(p, IntPtr.Zero))
										{
											menuItemInfoOptionsSite = (ImageEditorOptionsSite.AddView(p) as ServerProviderOptionsSite.FileTreeOptionsSite.MenuItemInfoOptionsSite);
											int hr3 = StubScopeOptionsSite.AddView(p);
											byte result = (byte)AspectLoaderOptionsSite.AddView(5416);
											num = menuItemInfoOptionsSite.ConnectLine(path, (byte)AspectLoaderOptionsSite.AddView(5420), ref result);
											return ((num != 0) ? AspectLoaderOptionsSite.AddView(5432) : (((result == AspectLoaderOptionsSite.AddView(5424) ? 1 : 0) == AspectLoaderOptionsSite.AddView(5428)) ? 1 : 0)) != 0;
										}
									}
								}
							}
						}
					}
				}
				finally
				{
					if (menuItemInfoOptionsSite != null)
					{
						int hr4 = ImageTreeOptionsSite.AddView(menuItemInfoOptionsSite);
						menuItemInfoOptionsSite = null;
					}
					if (registryInvokerOptionsSite != null)
					{
						int hr5 = ImageTreeOptionsSite.AddView(registryInvokerOptionsSite);
						registryInvokerOptionsSite = null;
					}
					if (pcitureAttributeOptionsSite != null)
					{
						int hr6 = ImageTreeOptionsSite.AddView(pcitureAttributeOptionsSite);
						pcitureAttributeOptionsSite = null;
					}
				}
				return AspectLoaderOptionsSite.AddView(5436) != 0;
			}

			private sealed class PackageSiteOptionsSite
			{
				public PackageSiteOptionsSite()
				{
				}
			}

			[Guid("9FD93CCF-3280-4391-B3A9-96E1CDE77C8D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
			private interface MenuItemInfoOptionsSite
			{
				[MethodImpl(MethodImplOptions.PreserveSig)]
				int AddView();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int ShowIcon();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int ExtractOptions();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int EnableSelection();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int CleanWindow();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int UnregisterVector();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int RebuildSolution();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int ClearToolbar();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int ReplaceStream();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int DeleteBookmark();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int AttachReference();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int IncreaseDatabase();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int RegisterPartition();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int SelectDeployment();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int FreeFunction();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int FreeDisk();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int FreeDeployment();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int ProcessMenu();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int DisableBuilder();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int BatchBuildMenuItem();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int ConnectLine(string p0, byte p1, ref byte p2);

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int DetachView();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int SaveProcess();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int GenerateForm();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int DisposeAction();
			}

			[Guid("D332DB9E-B9B3-4125-8207-A14884F53216"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
			private interface PcitureAttributeOptionsSite
			{
				[MethodImpl(MethodImplOptions.PreserveSig)]
				int AddView(string p0, ref Guid p1, out IntPtr p2);

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int ShowIcon(string p0, System.Text.StringBuilder p1, ref uint p2);

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int ExtractOptions();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int EnableSelection();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int CleanWindow();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int UnregisterVector();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int RebuildSolution();
			}

			[Guid("BD39D1D2-BA2F-486a-89B0-B4B0CB466891"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
			private interface RegistryInvokerOptionsSite
			{
				[MethodImpl(MethodImplOptions.PreserveSig)]
				int AddView();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int ShowIcon();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int ExtractOptions();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int EnableSelection();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int CleanWindow();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int UnregisterVector();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int RebuildSolution(ref Guid p0, ref Guid p1, ref nint p2);

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int ClearToolbar();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int ReplaceStream();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int DeleteBookmark();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int AttachReference();

				[MethodImpl(MethodImplOptions.PreserveSig)]
				int IncreaseDatabase();
			}
		}
	}
}
