/*
 * Holds nested helper types of CMAPIUtils. The main one is an enumerator that walks each Outlook
 * store in the owner's cg collection and yields OutlookContact objects. Stores of one kind are
 * read folder by folder, along a list of paths collected from the store's root folder; other
 * stores are read through a single default folder. Each item in the index range is converted to a
 * contact and the outcome is logged. All resumable state lives in fields (rootValues as state, dx
 * and eb as enumerators, dy and dz as current folder and items, managerEnabled and versionEnabled
 * as index and bound), so MoveNext calls must run in sequence. Other classes gather search-folder
 * collections under a lock for a callback, compare account strings, or hold dynamic call sites.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using TalvaFen.Data.Objects.Interfaces;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Data.Objects;
using Microsoft.Office.Interop.Outlook;
using Interop.Redemption;
using ContactItem = Microsoft.Office.Interop.Outlook.ContactItem;
using TalvaFen.Logging;
using TalvaFen.Utilities;
using System.Windows.Forms;
using TalvaFen.View.ViewModel;
using MailAccount = TalvaFen.Data.Objects.Objects.OutlookEmailAccounts;
using TalvaFen.Teleporter.Virtualization;

namespace TalvaFen.Teleporter
{
    /// <summary>
    /// Main class used for handling Outlook functionalities such as grabbing emails, contacts, folders etc.
    /// </summary>
	internal sealed partial class CMAPIUtils : ILiveOutlook
	{        
		private sealed partial class DockingPaneOptionsStoreService : IEnumerator<OutlookContact>
		{
			/// <summary>
			/// Advances to the next contact. The switch uses rootValues to choose where to start.
			/// The first call opens the store enumerator dx. Later calls re-enter either the
			/// folder-path item loop (resume point 1) or the default-folder item loop (resume point
			/// 2). Any other state returns at once without touching the walk's fields.
			/// </summary>
			bool System.Collections.IEnumerator.MoveNext()
			{
				// Set only on a normal exit. If an exception leaves the method while it is still
				// false, the finally block disposes the enumerator so the objects held in fields
				// are let go.
				bool finished = false;
				bool result;
				try
				{
					int state = rootValues;
					// dw is the owning CMAPIUtils; its cg collection, its path collector and its
					// contact converter drive the walk.
					CMAPIUtils owner = dw;
					int resumePoint = 0;
					switch (state)
					{
						case 0:
							rootValues = ServerLayoutStoreService.LoadAssistant(6608);
							RegistryFactoryStoreService.LoadAssistant();
							// dx enumerates string/RDOStore pairs and stays open across calls
							// until DisableClient disposes it after the last store.
							dx = PcitureStackStoreService.LoadAssistant(owner.cg);
							rootValues = ServerLayoutStoreService.LoadAssistant(6612);
							break;
						case 1:
							rootValues = ServerLayoutStoreService.LoadAssistant(6712);
							resumePoint = 1;
							break;
						case 2:
							rootValues = ServerLayoutStoreService.LoadAssistant(6756);
							resumePoint = 2;
							break;
						default:
							result = ServerLayoutStoreService.LoadAssistant(6604) != 0;
							finished = true;
							return result;
					}

					// Outer loop over stores. A nonzero resumePoint skips advancing dx once, so
					// the current store's item walk continues instead of moving on to the next
					// store.
					while (resumePoint != 0 || TreeNodeTypeStoreService.LoadAssistant(ref dx))
					{
						bool readFolders = resumePoint == 1;
						bool resumed = resumePoint != 0;
						// Cleared here so that later passes of this loop advance dx normally.
						resumePoint = 0;

						if (!resumed)
						{
							KeyValuePair<string, RDOStore> entry = DialogLoaderStoreService.LoadAssistant(ref dx);
							RDOStore store = OptionsStoreService.rootValues;
							// Resetting dy and dz before a store is examined means a skipped
							// store's SplitNetwork only releases what that store opened.
							dy = DatabaseProviderStoreService.rootValues;
							dz = DeploymentResolverStoreService.rootValues;
							rootValues = ServerLayoutStoreService.LoadAssistant(6616);
							store = PackageDesignerStoreService.LoadAssistant(ref entry);
							// The store kind chooses the path. A few kinds, including 0, are
							// logged and skipped. One kind is skipped only when the view-model
							// check fails, and another is only logged when that check passes. A
							// single kind selects folder-by-folder reading.
							TxStoreKind kind = BitmapConverterStoreService.LoadAssistant(store);
							// Stores of these kinds are logged with the kind and the entry's key,
							// released, and skipped.
							if ((int)kind == ServerLayoutStoreService.LoadAssistant(6620) || (int)kind == ServerLayoutStoreService.LoadAssistant(6624) || (int)kind == 0 || (int)kind == ServerLayoutStoreService.LoadAssistant(6628))
							{
								LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
								string message = ProcessEventArgsStoreService.LoadAssistant(45677);
								object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6632));
								args[ServerLayoutStoreService.LoadAssistant(6636)] = (int)kind;
								args[ServerLayoutStoreService.LoadAssistant(6640)] = FormContextStoreService.LoadAssistant(ref entry);
								DialogCollectionStoreService.LoadAssistant(logger, message, args);
								SplitNetwork();
								continue;
							}

							TalvaFenViewModel viewModel = ComponentAttributeStoreService.LoadAssistant();
							// When this view-model check is false, one further kind is skipped.
							// When it is true, a different kind is logged and then processed like
							// any other store.
							if (!ControlTreeStoreService.LoadAssistant(viewModel))
							{
								if ((int)kind == ServerLayoutStoreService.LoadAssistant(6644))
								{
									LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
									string message = ProcessEventArgsStoreService.LoadAssistant(45796);
									object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6648));
									args[ServerLayoutStoreService.LoadAssistant(6652)] = (int)kind;
									args[ServerLayoutStoreService.LoadAssistant(6656)] = FormContextStoreService.LoadAssistant(ref entry);
									DialogCollectionStoreService.LoadAssistant(logger, message, args);
									SplitNetwork();
									continue;
								}
							}
							else if ((int)kind == ServerLayoutStoreService.LoadAssistant(6660))
							{
								LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
								string message = ProcessEventArgsStoreService.LoadAssistant(45946);
								object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6664));
								args[ServerLayoutStoreService.LoadAssistant(6668)] = (int)kind;
								args[ServerLayoutStoreService.LoadAssistant(6672)] = FormContextStoreService.LoadAssistant(ref entry);
								DialogCollectionStoreService.LoadAssistant(logger, message, args);
							}

							// Folder-path mode works in three steps. The owner fills folderPaths
							// starting at the store's root folder. ea keeps a value taken from the
							// store for opening each path. eb then enumerates the collected paths.
							readFolders = (int)kind == ServerLayoutStoreService.LoadAssistant(6676);
							if (readFolders)
							{
								List<string> folderPaths = ServerTypeStoreService.LoadAssistant();
								ea = GroupTokenStoreService.LoadAssistant(store);
								RDOFolder rootFolder = PluginTypeStoreService.LoadAssistant(store);
								owner.LoadAssistant(rootFolder, ServerLayoutStoreService.LoadAssistant(6680), ref folderPaths);
								eb = NetworkResolverStoreService.LoadAssistant(folderPaths);
								rootValues = ServerLayoutStoreService.LoadAssistant(6684);
							}
							else
							{
								// Default-folder mode opens one default folder and reads its item
								// count into versionEnabled. If opening or counting throws,
								// versionEnabled falls back to a fixed value so the item loop
								// still has a bound. managerEnabled then gets the starting index.
								Interop.Redemption.rdoDefaultFolders defaultFolder = (Interop.Redemption.rdoDefaultFolders)ServerLayoutStoreService.LoadAssistant(6720);
								versionEnabled = ServerLayoutStoreService.LoadAssistant(6724);
								try
								{
									dy = PackageQueueStoreService.LoadAssistant(store, defaultFolder);
									dz = MethodLoaderStoreService.LoadAssistant(dy);
									versionEnabled = ReferenceConverterStoreService.LoadAssistant(dz);
								}
								catch
								{
									versionEnabled = ServerLayoutStoreService.LoadAssistant(6728);
								}
								managerEnabled = ServerLayoutStoreService.LoadAssistant(6732);
							}
						}

						if (readFolders)
						{
							// When resuming, the first pass opens no new path. It only advances
							// managerEnabled past the contact returned last time, using the same
							// step as the normal advance at the end of the item loop.
							bool continueItems = resumed;
							while (continueItems || XmlFileCollectionStoreService.LoadAssistant(ref eb))
							{
								if (continueItems)
								{
									managerEnabled += ServerLayoutStoreService.LoadAssistant(6716);
									continueItems = false;
								}
								else
								{
									// The previous path's items and folder are released first. dz
									// is reset before dy is reassigned, so a failed open never
									// leaves stale items behind.
									string folderPath = PageTreeStoreService.LoadAssistant(ref eb);
									if (dz != null)
									{
										AddinTokenStoreService.LoadAssistant(dz);
									}
									if (dy != null)
									{
										AddinTokenStoreService.LoadAssistant(dy);
									}
									dz = DeploymentResolverStoreService.rootValues;
									dy = owner.LoadAssistant(folderPath, ea, System.Type.Missing);
									// A path that cannot be opened gives null and is skipped.
									// continueItems is already false, so the loop condition moves
									// eb to the next path.
									if (dy == null)
									{
										continue;
									}
									dz = MethodLoaderStoreService.LoadAssistant(dy);
									versionEnabled = ReferenceConverterStoreService.LoadAssistant(dz);
									managerEnabled = ServerLayoutStoreService.LoadAssistant(6688);
								}

								// Tries item indexes from managerEnabled up to and including
								// versionEnabled. For example, an index of 4 and a bound of 6 try
								// 4, 5 and 6 in turn, unless a contact is returned first.
								while (managerEnabled <= versionEnabled)
								{
									RDOMail item = NodeListStoreService.rootValues;
									OutlookContact contact = PartitionLayoutStoreService.rootValues;
									// A failure while fetching or converting an item is swallowed.
									// contact then stays null and the item is logged and skipped
									// instead of ending the enumeration. The item is released in
									// finally whenever it was obtained.
									try
									{
										item = ActivityInvokerStoreService.LoadAssistant(dz, managerEnabled);
										RDOContactItem contactItem = WindowTokenStoreService.LoadAssistant(item);
										contact = owner.LoadAssistant(contactItem);
									}
									catch
									{
									}
									finally
									{
										if (item != null)
										{
											AddinTokenStoreService.LoadAssistant(item);
										}
									}
									if (contact != null)
									{
										LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
										string message = ProcessEventArgsStoreService.LoadAssistant(46104);
										object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6692));
										args[ServerLayoutStoreService.LoadAssistant(6696)] = FunctionSettingsStoreService.LoadAssistant(AddinTypeStoreService.LoadAssistant(contact));
										TemplateServiceStoreService.LoadAssistant(logger, message, args);
									}
									else
									{
										LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
										string message = ProcessEventArgsStoreService.LoadAssistant(46135);
										object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6700));
										DeploymentConverterStoreService.LoadAssistant(logger, message, args);
									}
									// A found contact becomes Current through dv and the state
									// field is updated before returning. The index is not advanced
									// here, which is why the resume path advances it first.
									if (contact != null)
									{
										dv = contact;
										rootValues = ServerLayoutStoreService.LoadAssistant(6704);
										result = ServerLayoutStoreService.LoadAssistant(6708) != 0;
										finished = true;
										return result;
									}
									managerEnabled += ServerLayoutStoreService.LoadAssistant(6716);
								}
							}
							// After the last path, EditBitmap disposes eb, eb is then passed to
							// DatabaseTreeStoreService, and ea is reset.
							EditBitmap();
							DatabaseTreeStoreService.LoadAssistant(ref eb);
							ea = StubAttributeStoreService.rootValues;
						}
						else
						{
							// Resuming in default-folder mode first performs the index step that
							// was skipped when the previous contact was returned.
							if (resumed)
							{
								managerEnabled += ServerLayoutStoreService.LoadAssistant(6760);
							}
							// Same per-item walk as the folder-path branch, here over the items of
							// the single default folder.
							while (managerEnabled <= versionEnabled)
							{
								RDOMail item = NodeListStoreService.rootValues;
								OutlookContact contact = PartitionLayoutStoreService.rootValues;
								try
								{
									item = ActivityInvokerStoreService.LoadAssistant(dz, managerEnabled);
									RDOContactItem contactItem = WindowTokenStoreService.LoadAssistant(item);
									contact = owner.LoadAssistant(contactItem);
								}
								catch
								{
								}
								finally
								{
									if (item != null)
									{
										AddinTokenStoreService.LoadAssistant(item);
									}
								}
								if (contact != null)
								{
									LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
									string message = ProcessEventArgsStoreService.LoadAssistant(46104);
									object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6736));
									args[ServerLayoutStoreService.LoadAssistant(6740)] = FunctionSettingsStoreService.LoadAssistant(AddinTypeStoreService.LoadAssistant(contact));
									TemplateServiceStoreService.LoadAssistant(logger, message, args);
								}
								else
								{
									LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
									string message = ProcessEventArgsStoreService.LoadAssistant(46135);
									object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6744));
									DeploymentConverterStoreService.LoadAssistant(logger, message, args);
								}
								if (contact != null)
								{
									dv = contact;
									rootValues = ServerLayoutStoreService.LoadAssistant(6748);
									result = ServerLayoutStoreService.LoadAssistant(6752) != 0;
									finished = true;
									return result;
								}
								managerEnabled += ServerLayoutStoreService.LoadAssistant(6760);
							}
						}

						// Whichever branch ran, the store's items and folder are released and the
						// fields reset before the next store.
						SplitNetwork();
						dy = DatabaseProviderStoreService.rootValues;
						dz = DeploymentResolverStoreService.rootValues;
					}

					// Every store has been visited, so dx is disposed and passed to
					// PathServiceStoreService, and the final result is computed.
					DisableClient();
					PathServiceStoreService.LoadAssistant(ref dx);
					result = ServerLayoutStoreService.LoadAssistant(6764) != 0;
					finished = true;
				}
				finally
				{
					if (!finished)
					{
						((IDisposable)this).Dispose();
					}
				}
				return result;
			}
		
			/// <summary>
			/// Returns the contact stored in dv by the most recent MoveNext that found one.
			/// </summary>
			OutlookContact System.Collections.Generic.IEnumerator<TalvaFen.Data.Objects.Objects.OutlookContact>.Current
			{
				[DebuggerHidden]
				get
				{
					return dv;
				}
			}
		
			/// <summary>
			/// Reset is not supported; it throws the exception produced by
			/// TemplateSiteStoreService.
			/// </summary>
			[DebuggerHidden]
			void System.Collections.IEnumerator.Reset()
			{
				throw TemplateSiteStoreService.LoadAssistant();
			}
		
			object System.Collections.IEnumerator.Current
			{
				[DebuggerHidden]
				get
				{
					return dv;
				}
			}
		
			/// <summary>
			/// Updates the state and disposes the store enumerator dx once the outer loop has
			/// ended.
			/// </summary>
			private void DisableClient()
			{
				rootValues = ServerLayoutStoreService.LoadAssistant(6768);
				dx.Dispose();
			}
		
			/// <summary>
			/// Updates the state, then releases the items object before its folder, each only if
			/// present. Callers reset dy and dz afterwards.
			/// </summary>
			private void SplitNetwork()
			{
				rootValues = ServerLayoutStoreService.LoadAssistant(6772);
				if (dz != null)
				{
					AddinTokenStoreService.LoadAssistant(dz);
				}
				if (dy != null)
				{
					AddinTokenStoreService.LoadAssistant(dy);
				}
			}

			/// <summary>
			/// Updates the state and disposes the folder-path enumerator eb.
			/// </summary>
			private void EditBitmap()
			{
				rootValues = ServerLayoutStoreService.LoadAssistant(6776);
				eb.Dispose();
			}
		}
		/// <summary>
		/// Holds the string in rootValues that mail accounts are compared against.
		/// </summary>
		private sealed class ControlTokenStoreService
		{
		
			public string rootValues;
		
			/// <summary>
			/// Compares a string taken from the account with rootValues, using a StringComparison
			/// mode supplied by ServerLayoutStoreService.
			/// </summary>
			internal bool LoadAssistant(MailAccount e)
			{
				return EditorConverterStoreService.LoadAssistant(ActivityServiceStoreService.LoadAssistant(e), rootValues, (StringComparison)ServerLayoutStoreService.LoadAssistant(6780));
			}
		}
		/// <summary>
		/// Carries the owner, a callback and two values, ee and ef. XmlFileEventArgsStoreService
		/// later passes ee and ef to the callback it finds.
		/// </summary>
		private sealed class ProjectOptionsStoreService
		{
		
			public CMAPIUtils rootValues;
		
			public GenericCallback ed;
		
			public string ee;
		
			public object ef;

			/// <summary>
			/// Calls the owner's fm, then builds a worker and runs it at once. The worker gets a
			/// starting tick value, the argument object e, and a link back to this instance.
			/// </summary>
			internal void LoadAssistant(object e)
			{
				rootValues.fm();
				new XmlFileEventArgsStoreService { rootValues = RegistryFactoryStoreService.LoadAssistant(), eg = e, eh = this }.LoadAssistant();
			}
		}
		private sealed class XmlFileEventArgsStoreService
		{
		
			public int rootValues;
		
			public object eg;
		
			public ProjectOptionsStoreService eh;
		
			/// <summary>
			/// Collects one mail-record collection per search folder into records, optionally logs
			/// timing, then reports the records to a callback.
			/// </summary>
			internal void LoadAssistant()
			{
				ContextTypeStoreService.LoadAssistant(eh.rootValues.ck);
				List<OutlookItemsVirtualCollection<OutlookMailRecord>> records = MenuItemLayoutStoreService.LoadAssistant();
				RegistryFactoryStoreService.LoadAssistant();
				GenericCallback callback;
				// The owner's versionEnabled object serves as the lock. Only the read of the cl
				// dictionary happens under it, and the lock is released in finally only if it was
				// actually taken.
				object syncRoot = eh.rootValues.versionEnabled;
				bool lockTaken = ServerLayoutStoreService.LoadAssistant(6924) != 0;
				Dictionary<string, RDOSearchFolder> snapshot = null;
				try
				{
					ConfigTypeStoreService.LoadAssistant(syncRoot, ref lockTaken);
					snapshot = PaneDesignerStoreService.LoadAssistant(eh.rootValues.cl);
				}
				finally
				{
					if (lockTaken)
					{
						NodeStreamStoreService.LoadAssistant(syncRoot);
					}
				}
				// The returned dictionary is enumerated after the lock is released. Each search
				// folder is turned into an OutlookItemsVirtualCollection of mail records and
				// appended to records, and the enumerator is disposed in finally.
				Dictionary<string, RDOSearchFolder>.Enumerator searchFolders = AspectInfoStoreService.LoadAssistant(snapshot);
				try
				{
					while (CommandStoreService.LoadAssistant(ref searchFolders))
					{
						KeyValuePair<string, RDOSearchFolder> entry = ProjectDesignerStoreService.LoadAssistant(ref searchFolders);
						OutlookItemsVirtualCollection<OutlookMailRecord> collection = ProcessListStoreService.LoadAssistant(AddinTableStoreService.LoadAssistant(OutlineStackStoreService.LoadAssistant(ref entry)));
						ReferenceSetStoreService.LoadAssistant(records, collection);
					}
				}
				finally
				{
					searchFolders.Dispose();
				}
				// A nonzero start tick turns on a timing log. Both tick values are passed to the
				// logger together with the number of gathered collections.
				if (rootValues != 0)
				{
					int endTicks = RegistryFactoryStoreService.LoadAssistant();
					LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
					string message = ProcessEventArgsStoreService.LoadAssistant(46486);
					object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(6928));
					args[ServerLayoutStoreService.LoadAssistant(6932)] = ComponentStackStoreService.LoadAssistant(records);
					ComponentServiceStoreService.LoadAssistant(logger, rootValues, endTicks, message, args);
				}
				// The argument object is read by property name. If it carries a callback, the
				// callback receives eh.ee, eh.ef and the gathered records.
				string text = Functions.GetValueFromAnonymousType<string>(eg, ProcessEventArgsStoreService.LoadAssistant(46569));
				object data = Functions.GetValueFromAnonymousType<object>(eg, ProcessEventArgsStoreService.LoadAssistant(46574));
				callback = Functions.GetValueFromAnonymousType<GenericCallback>(eg, ProcessEventArgsStoreService.LoadAssistant(46589));
				if (callback != null)
				{
					ViewCollectionStoreService.LoadAssistant(callback, eh.ee, eh.ef, records);
				}
			}
		}
		/// <summary>
		/// Each class below holds dynamic-binding call sites. The Func signature gives the input
		/// and the result; this one turns an object into a string.
		/// </summary>
		private static class ActivatorHelperStoreService
		{
		
			public static CallSite<Func<CallSite, object, string>> rootValues;
		}
		/// <summary>
		/// Call site that turns an object into a sequence of objects.
		/// </summary>
		private static class AssemblyTreeStoreService
		{
		
			public static CallSite<Func<CallSite, object, IEnumerable<object>>> rootValues;
		}
		private static class DeviceSetStoreService
		{
		
			public static CallSite<Func<CallSite, object, string>> rootValues;
		}
		/// <summary>
		/// Two call sites: one yields a string and du yields a byte array.
		/// </summary>
		private static class EditorSettingsStoreService
		{
		
			public static CallSite<Func<CallSite, object, string>> rootValues;
		
			public static CallSite<Func<CallSite, object, byte[]>> du;
		}
		/// <summary>
		/// Call site that turns an object into an Outlook ContactItem.
		/// </summary>
		private static class FormStreamStoreService
		{
		
			public static CallSite<Func<CallSite, object, ContactItem>> rootValues;
		}
		/// <summary>
		/// Five separate call sites, each turning an object into a string.
		/// </summary>
		private static class FunctionEventArgsStoreService
		{
		
			public static CallSite<Func<CallSite, object, string>> rootValues;
		
			public static CallSite<Func<CallSite, object, string>> versionEnabled;
		
			public static CallSite<Func<CallSite, object, string>> managerEnabled;
		
			public static CallSite<Func<CallSite, object, string>> dataID;
		
			public static CallSite<Func<CallSite, object, string>> generatorAvailable;
		}
		/// <summary>
		/// Call site that turns an object into an RDOMail.
		/// </summary>
		private static class MenuItemSettingsStoreService
		{
		
			public static CallSite<Func<CallSite, object, RDOMail>> rootValues;
		}
		private static class MethodOptionsStoreService
		{
		
			public static CallSite<Func<CallSite, object, string>> rootValues;
		}
		private static class ProcessOptionsStoreService
		{
		
			public static CallSite<Func<CallSite, object, string>> rootValues;
		}
		/// <summary>
		/// rootValues takes a Type and an object and yields an object; ec turns an object into a
		/// bool.
		/// </summary>
		private static class ProjectLayoutStoreService
		{
		
			public static CallSite<Func<CallSite, System.Type, object, object>> rootValues;
		
			public static CallSite<Func<CallSite, object, bool>> ec;
		}
		/// <summary>
		/// Call site that turns an object into an RDOFolder.
		/// </summary>
		private static class ReferenceDesignerStoreService
		{
		
			public static CallSite<Func<CallSite, object, RDOFolder>> rootValues;
		}
		/// <summary>
		/// Call site that turns an object into an Outlook ContactItem.
		/// </summary>
		private static class ResourceCollectionStoreService
		{
		
			public static CallSite<Func<CallSite, object, ContactItem>> rootValues;
		}
		/// <summary>
		/// Three separate call sites, each turning an object into a string.
		/// </summary>
		private static class TemplateProviderStoreService
		{
		
			public static CallSite<Func<CallSite, object, string>> rootValues;
		
			public static CallSite<Func<CallSite, object, string>> versionEnabled;
		
			public static CallSite<Func<CallSite, object, string>> managerEnabled;
		}
		/// <summary>
		/// Call site that turns an object into an RDOReportItem.
		/// </summary>
		private static class VectorHelperStoreService
		{
		
			public static CallSite<Func<CallSite, object, RDOReportItem>> rootValues;
		}
	}
}
