/*
 * Runs a long-lived worker that indexes Outlook mail and contacts through Redemption RDO objects.
 * Loop polls m_eIndexingState and, depending on its value, runs a full or partial pass, a
 * pending-item pass through DisableClient, or only an idle log. Start runs a pass as ordered
 * phases: folders through IndexAllFolders, then contact ranking, contact indexing and a final
 * step, each skipped once m_bExit is set or the state changes. The folder walks,
 * ProcessPendingItems and the internal single-mail entry all feed IndexMailItem, which reads a
 * fixed column set from each mail and stores one record; the ranking methods turn stored recipient
 * tables into per-address scores. The volatile fields m_bExit and m_eIndexingState, and the
 * m_CheckedFolders set, are polled between items, so a stop request or a folder mark takes effect
 * at the next check rather than in the middle of an item.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Utilities;
using TalvaFen.Utilities.Components.Ranking;

namespace TalvaFen.Teleporter.Components
{
	using Interop.Redemption;

	/// <summary>
	/// Instance state is shared between the thread running Loop and callers of SignalThreadExit,
	/// Stop and the internal entry points; m_bExit, m_eIndexingState, m_eLastIndexingType,
	/// m_nLastPause and m_countPause are the volatile fields among it.
	/// </summary>
	public class OutlookIndexerThread
	{
		/// <summary>
		/// Callback type for IndexingComplete; Loop fires the current subscriber in the finally
		/// block of each pass and then clears the field, so a handler must be attached again for
		/// each pass it wants to hear about.
		/// </summary>
		public delegate void DelegateIndexingComplete();

		/// <summary>
		/// Shape of the closure RankFolders builds: it takes one record's joined recipient string
		/// and its time and feeds them into the shared Ranking and score dictionary.
		/// </summary>
		private delegate void RecipientsRankHandler(string recipients, long sentTime);

		public static int FLUSH_LIMIT;

		public static int EASE_TIME;

		/// <summary>
		/// Read once at construction; Loop passes it to IconAttributeStoreService.LoadAssistant
		/// after each iteration unless an exit was requested during it.
		/// </summary>
		private readonly int m_LatencyMsPerThousandItems;

		/// <summary>
		/// Threshold for IndexNewFolderItems: once the RegistryFactoryStoreService timestamp has
		/// moved more than this past m_nLastPause, DisableClient is called between two mails.
		/// </summary>
		private readonly int m_PauseAfterMs;

		/// <summary>
		/// Note set by IndexMailItem when a COM error code puts a folder into m_CheckedFolders;
		/// IndexFolder attaches it to that folder's status report and then empties it, so it goes
		/// out with one report only.
		/// </summary>
		private string m_FirstFolderIssues;

		/// <summary>
		/// Folder keys whose indexing must stop. Every folder loop tests membership between items,
		/// so adding a key (IndexMailItem's COM branch or LoadAssistant(string)) halts that folder
		/// at the next test; Start assigns a newly built set at the beginning of each pass.
		/// </summary>
		private HashSet<string> m_CheckedFolders;

		/// <summary>
		/// Profile name handed to BuilderQueueStoreService after the folder phase of Start.
		/// </summary>
		private string m_CheckCurrentProfileName;

		/// <summary>
		/// Backing field for OApp; the setter is internal, so only code in this assembly can
		/// replace the application object.
		/// </summary>
		private Microsoft.Office.Interop.Outlook.Application m_OApp;

		/// <summary>
		/// Stop flag. Volatile so a write from SignalThreadExit or Start on another thread is seen
		/// by the polling loops instead of a cached value; Loop and the folder, pending-item and
		/// contact loops all test it between items.
		/// </summary>
		private volatile bool m_bExit;

		/// <summary>
		/// Completion callback; Loop invokes it at most once per pass and then sets it to null.
		/// </summary>
		public DelegateIndexingComplete IndexingComplete;

		/// <summary>
		/// Mails stored during the current IndexAllFolders run: reset at its start, incremented by
		/// IndexMailItem after each stored record, and used for the average-time log at the end.
		/// Pending mails indexed through DisableClient in the middle of a folder walk are counted
		/// too.
		/// </summary>
		private long m_TotalItemsProcessed;

		/// <summary>
		/// Start of the ranking window. RankFolders fills it by ref through
		/// VectorResolverStoreService and FreeBookmark reads it, so before any RankFolders run it
		/// holds the long default of 0.
		/// </summary>
		private long m_dwStartTime;

		/// <summary>
		/// End of the ranking window. RankFolders fills it together with m_dwStartTime;
		/// FreeBookmark overwrites it with the sent time of the mail it ranks, and that value stays
		/// until RankFolders fills it again.
		/// </summary>
		private long m_dwElapsedTime;

		/// <summary>
		/// Current phase. In this class only LoadAssistant(CurrentIndexingState, bool, bool) writes
		/// it; Loop dispatches on it and each inner loop compares it with its expected value and
		/// stops when they differ.
		/// </summary>
		private volatile CurrentIndexingState m_eIndexingState;

		/// <summary>
		/// Full or partial marker written by LoadAssistant(CurrentIndexingState, bool, bool); Loop
		/// turns it into the bool passed to FunctionQueueStoreService for the next pass.
		/// </summary>
		private volatile CurrentIndexingType m_eLastIndexingType;

		/// <summary>
		/// Timestamp of the latest DisableClient call, also seeded when Loop starts;
		/// IndexNewFolderItems measures m_PauseAfterMs against it.
		/// </summary>
		private volatile int m_nLastPause;

		/// <summary>
		/// Property list handed to SelectionEditorStoreService with each mail, built once in the
		/// constructor. IndexMailItem reads the returned array by slot, so a slot added or moved
		/// here must be matched by the corresponding read there.
		/// </summary>
		private readonly object[] m_columns;

		/// <summary>
		/// Counter of DisableClient calls; when it reaches the limit read in DisableClient it
		/// switches that call's flag and is reset.
		/// </summary>
		private volatile ushort m_countPause;

		public Microsoft.Office.Interop.Outlook.Application OApp
		{
			get
			{
				return m_OApp;
			}
			internal set
			{
				m_OApp = value;
			}
		}

		/// <summary>
		/// Loads the timing settings, the initial last-indexing type and the exit flag from
		/// ServerLayoutStoreService, builds m_columns slot by slot, fills m_CheckedFolders from
		/// MenuItemProviderStoreService and stores the profile name.
		/// QueueSetStoreService.LoadAssistant receives this instance and app after m_columns,
		/// m_CheckedFolders and the profile name are set, but before m_bExit is assigned.
		/// </summary>
		public OutlookIndexerThread(Microsoft.Office.Interop.Outlook.Application app, string currentProfileName)
		{
			m_LatencyMsPerThousandItems = ServerLayoutStoreService.LoadAssistant(4100);
			m_PauseAfterMs = ServerLayoutStoreService.LoadAssistant(4104);
			m_FirstFolderIssues = string.Empty;
			m_CheckedFolders = new HashSet<string>(MenuItemProviderStoreService.LoadAssistant());
			m_eLastIndexingType = (CurrentIndexingType)ServerLayoutStoreService.LoadAssistant(4108);
			// Each slot index and each tag come from ServerLayoutStoreService.LoadAssistant; every
			// slot but one holds a MAPITags cast, and that one holds a
			// ProcessEventArgsStoreService value instead.
			object[] array = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4112));
			array[ServerLayoutStoreService.LoadAssistant(4116)] = (MAPITags)ServerLayoutStoreService.LoadAssistant(4120);
			array[ServerLayoutStoreService.LoadAssistant(4124)] = (MAPITags)ServerLayoutStoreService.LoadAssistant(4128);
			array[ServerLayoutStoreService.LoadAssistant(4132)] = (MAPITags)ServerLayoutStoreService.LoadAssistant(4136);
			array[ServerLayoutStoreService.LoadAssistant(4140)] = ProcessEventArgsStoreService.LoadAssistant(29767);
			array[ServerLayoutStoreService.LoadAssistant(4144)] = (MAPITags)ServerLayoutStoreService.LoadAssistant(4148);
			array[ServerLayoutStoreService.LoadAssistant(4152)] = (MAPITags)ServerLayoutStoreService.LoadAssistant(4156);
			array[ServerLayoutStoreService.LoadAssistant(4160)] = (MAPITags)ServerLayoutStoreService.LoadAssistant(4164);
			array[ServerLayoutStoreService.LoadAssistant(4168)] = (MAPITags)ServerLayoutStoreService.LoadAssistant(4172);
			array[ServerLayoutStoreService.LoadAssistant(4176)] = (MAPITags)ServerLayoutStoreService.LoadAssistant(4180);
			array[ServerLayoutStoreService.LoadAssistant(4184)] = (MAPITags)ServerLayoutStoreService.LoadAssistant(4188);
			array[ServerLayoutStoreService.LoadAssistant(4192)] = (MAPITags)ServerLayoutStoreService.LoadAssistant(4196);
			array[ServerLayoutStoreService.LoadAssistant(4200)] = (MAPITags)ServerLayoutStoreService.LoadAssistant(4204);
			array[ServerLayoutStoreService.LoadAssistant(4208)] = (MAPITags)ServerLayoutStoreService.LoadAssistant(4212);
			array[ServerLayoutStoreService.LoadAssistant(4216)] = (MAPITags)ServerLayoutStoreService.LoadAssistant(4220);
			array[ServerLayoutStoreService.LoadAssistant(4224)] = (MAPITags)ServerLayoutStoreService.LoadAssistant(4228);
			m_columns = array;
			m_CheckedFolders = new HashSet<string>(MenuItemProviderStoreService.LoadAssistant());
			m_CheckCurrentProfileName = currentProfileName;
			QueueSetStoreService.LoadAssistant(this, app);
			m_bExit = ServerLayoutStoreService.LoadAssistant(4232) != 0;
		}

		public void Loop()
		{
			object[] logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2636));
			logArgs[ServerLayoutStoreService.LoadAssistant(2640)] = ServerDesignerStoreService.LoadAssistant();
			DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(22273), logArgs);
			// Default kept when the lookup below throws; the exception is logged and Loop carries
			// on, so this value only shapes the log entry that follows.
			string text = ProcessEventArgsStoreService.LoadAssistant(21824);
			try
			{
				int id = NetworkFactoryStoreService.LoadAssistant();
				text = ConfigTokenStoreService.LoadAssistant(ref id);
			}
			catch (Exception x)
			{
				FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(21831), x);
			}
			logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2644));
			logArgs[ServerLayoutStoreService.LoadAssistant(2648)] = ServerDesignerStoreService.LoadAssistant();
			logArgs[ServerLayoutStoreService.LoadAssistant(2652)] = text;
			DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(22328), logArgs);
			CMAPIUtils.Instance.SplitNetwork();
			// Seeds the pause timestamp so the first m_PauseAfterMs check in IndexNewFolderItems
			// measures from the thread's start rather than from the field's default of 0.
			m_nLastPause = RegistryFactoryStoreService.LoadAssistant();
			while (!m_bExit)
			{
				// Pass branch: the try holds one indexing pass, and the finally always runs the
				// closing FormResolverStoreService call, the completion callback and the state
				// change, even when the pass throws.
				if (m_eIndexingState == (CurrentIndexingState)ServerLayoutStoreService.LoadAssistant(2656))
				{
					try
					{
						FormResolverStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), ServerLayoutStoreService.LoadAssistant(2660) != 0);
						// The same bool picks the log text before and after the pass and is what
						// FunctionQueueStoreService receives.
						bool flag = m_eLastIndexingType == (CurrentIndexingType)ServerLayoutStoreService.LoadAssistant(2664);
						logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2668));
						logArgs[ServerLayoutStoreService.LoadAssistant(2672)] = flag ? ProcessEventArgsStoreService.LoadAssistant(22562) : ProcessEventArgsStoreService.LoadAssistant(22529);
						DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(22478), logArgs);
						FunctionQueueStoreService.LoadAssistant(this, flag);
						logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2676));
						logArgs[ServerLayoutStoreService.LoadAssistant(2680)] = flag ? ProcessEventArgsStoreService.LoadAssistant(22562) : ProcessEventArgsStoreService.LoadAssistant(22529);
						DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(22583), logArgs);
					}
					catch (Exception x2)
					{
						FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(22636), x2);
					}
					finally
					{
						FormResolverStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), ServerLayoutStoreService.LoadAssistant(2684) != 0);
						// Copies the delegate to a local before testing it, so another thread
						// clearing or replacing IndexingComplete between the null test and the
						// call cannot make the call reach null.
						DelegateIndexingComplete indexingComplete = IndexingComplete;
						if (indexingComplete != null)
						{
							ReferenceContextStoreService.LoadAssistant(indexingComplete);
						}
						// Clearing after the call means a handler attached for one pass does not
						// fire for the next one.
						IndexingComplete = null;
						// Writes the post-pass state; since m_eIndexingState is volatile, the next
						// iteration of this loop dispatches on the new value.
						LoadAssistant((CurrentIndexingState)ServerLayoutStoreService.LoadAssistant(2688), ServerLayoutStoreService.LoadAssistant(2692) != 0, ServerLayoutStoreService.LoadAssistant(2696) != 0);
					}
				}
				else if (m_eIndexingState == (CurrentIndexingState)ServerLayoutStoreService.LoadAssistant(2700))
				{
					// In this state no pass runs; DisableClient decides whether pending items are
					// indexed.
					DisableClient();
				}
				else if (m_eIndexingState == CurrentIndexingState.None)
				{
					// Idle state: only a log entry, then the wait below.
					RegistryTypeStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(22679));
				}
				// Skips the wait when an exit was requested during this iteration, so shutdown is
				// not held back by one more interval.
				if (!m_bExit)
				{
					IconAttributeStoreService.LoadAssistant(m_LatencyMsPerThousandItems);
				}
			}
			logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2704));
			logArgs[ServerLayoutStoreService.LoadAssistant(2708)] = ServerDesignerStoreService.LoadAssistant();
			DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(22718), logArgs);
		}

		/// <summary>
		/// Logs the request together with the current state and type, then stores bExit. Loops see
		/// the new value at their next test of m_bExit, so work between two tests completes first.
		/// Only a true value triggers DiskResolverStoreService with the AssistantTokenStoreService
		/// result; false only updates the flag.
		/// </summary>
		public void SignalThreadExit(bool bExit)
		{
			object[] logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2712));
			logArgs[ServerLayoutStoreService.LoadAssistant(2716)] = bExit;
			DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(22801), logArgs);
			logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2720));
			logArgs[ServerLayoutStoreService.LoadAssistant(2724)] = m_eIndexingState.ToString();
			DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(22874), logArgs);
			logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2728));
			logArgs[ServerLayoutStoreService.LoadAssistant(2732)] = m_eLastIndexingType.ToString();
			DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(22929), logArgs);
			m_bExit = bExit;
			if (bExit)
			{
				DiskResolverStoreService.LoadAssistant(AssistantTokenStoreService.LoadAssistant());
			}
		}

		/// <summary>
		/// Runs one pass as ordered phases: folder indexing, then contact ranking, contact indexing
		/// and the StubFactoryStoreService step, each guarded by !m_bExit and its own state check,
		/// so an exit or state change during one phase skips every later phase. The
		/// ConnectionDictionaryStoreService and MenuTreeStoreService calls on the
		/// FormLayoutStoreService result bracket the pass; they are not in a try/finally, so the
		/// closing call runs only when nothing escapes the phases.
		/// </summary>
		public void Start(bool bFirstTime)
		{
			ConnectionDictionaryStoreService.LoadAssistant(FormLayoutStoreService.LoadAssistant());
			m_bExit = ServerLayoutStoreService.LoadAssistant(2736) != 0;
			// Assigns a set built by ClientScopeStoreService, so keys added to m_CheckedFolders
			// during the previous pass do not carry into this one.
			m_CheckedFolders = ClientScopeStoreService.LoadAssistant(MenuItemProviderStoreService.LoadAssistant());
			IconSerializerStoreService.LoadAssistant(this, ServerLayoutStoreService.LoadAssistant(2740) != 0);
			RegistryTypeStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(22982));
			// bFirstTime doubles as IndexAllFolders' bFullIndex, so a first run walks each folder
			// through IndexFolderItems and later runs take the incremental IndexNewFolderItems
			// path.
			IndexAllFolders(bFirstTime);
			if (!m_bExit && m_eIndexingState == (CurrentIndexingState)ServerLayoutStoreService.LoadAssistant(2744))
			{
				BuilderQueueStoreService.LoadAssistant(m_CheckCurrentProfileName, bFirstTime ? ProcessEventArgsStoreService.LoadAssistant(23003) : ProcessEventArgsStoreService.LoadAssistant(5497));
			}
			if (!m_bExit && m_eIndexingState == (CurrentIndexingState)ServerLayoutStoreService.LoadAssistant(2748))
			{
				// m and m2 are timestamps taken around the phase; ComponentServiceStoreService
				// logs the pair.
				int m = RegistryFactoryStoreService.LoadAssistant();
				RankContacts();
				int m2 = RegistryFactoryStoreService.LoadAssistant();
				ComponentServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), m, m2, ProcessEventArgsStoreService.LoadAssistant(23032), BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2752)));
			}
			if (!m_bExit && m_eIndexingState == (CurrentIndexingState)ServerLayoutStoreService.LoadAssistant(2756))
			{
				int m = RegistryFactoryStoreService.LoadAssistant();
				TemplateServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(23059), BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2760)));
				IndexContacts();
				int m2 = RegistryFactoryStoreService.LoadAssistant();
				ComponentServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), m, m2, ProcessEventArgsStoreService.LoadAssistant(23120), BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2764)));
			}
			if (!m_bExit && m_eIndexingState == (CurrentIndexingState)ServerLayoutStoreService.LoadAssistant(2768))
			{
				StubFactoryStoreService.LoadAssistant(AssistantTokenStoreService.LoadAssistant(), bFirstTime);
			}
			MenuTreeStoreService.LoadAssistant(FormLayoutStoreService.LoadAssistant());
			RegistryTypeStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(23169));
		}

		/// <summary>
		/// Walks the folder list from ConfigStackStoreService, skipping keys already in
		/// m_CheckedFolders, opening each folder and handing it to IndexFolder with the item lists
		/// loaded for its id. A failure in one folder is logged and reported and the walk moves on;
		/// an exit or a state change stops it after the current folder. The GroupLoaderStoreService
		/// calls bracket the run, the closing one in a finally so it happens even when the summary
		/// code throws.
		/// </summary>
		private void IndexAllFolders(bool bFullIndex)
		{
			// Declared outside the loop and passed by ref, so ContextTreeStoreService and
			// IndexFolder can replace them; each folder either passes them through
			// ContextTreeStoreService or resets them before IndexFolder sees them.
			List<string> best = null;
			List<string> lowest = null;
			// Reset on every run so the average logged at the end covers only mails stored during
			// this call.
			m_TotalItemsProcessed = ServerLayoutStoreService.LoadAssistant(2772);
			List<FolderClass> list = ConfigStackStoreService.LoadAssistant(ServerSerializerStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), ServerLayoutStoreService.LoadAssistant(2776) != 0));
			GroupLoaderStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), ServerLayoutStoreService.LoadAssistant(2780) != 0);
			int startTime = RegistryFactoryStoreService.LoadAssistant();
			object[] logArgs;
			try
			{
				foreach (FolderClass folderClass in list)
				{
					// Seeded from a static so the finally can test it even when FreeBookmark
					// throws before assigning.
					RDOFolder rootValues = DatabaseProviderStoreService.rootValues;
					string folderPath = BitmapContextStoreService.LoadAssistant(folderClass);
					string storeId = ReferenceEventArgsStoreService.LoadAssistant(folderClass);
					string currentFolderIssues = string.Empty;
					// Folders already in m_CheckedFolders are only logged, then the stop test at
					// the end of the body still runs.
					if (!ReferenceTypeStoreService.LoadAssistant(m_CheckedFolders, folderPath))
					{
						try
						{
							rootValues = CMAPIUtils.Instance.FreeBookmark(folderPath, storeId, Type.Missing);
							if (rootValues != null)
							{
								int num = ServerLayoutStoreService.LoadAssistant(2784);
								// A known folder id loads the prior item lists and num becomes the
								// sum of the two ViewStackStoreService values; the sentinel id
								// gets two fresh lists and num keeps its initial value. For
								// example, values of 120 for best and 30 for lowest give num 150.
								int num2 = TreeNodeSetStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), BitmapContextStoreService.LoadAssistant(folderClass));
								if (num2 != ServerLayoutStoreService.LoadAssistant(2788))
								{
									ContextTreeStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), num2, ref best, ref lowest);
									num = ViewStackStoreService.LoadAssistant(best) + ViewStackStoreService.LoadAssistant(lowest);
								}
								else
								{
									best = ServerTypeStoreService.LoadAssistant();
									lowest = ServerTypeStoreService.LoadAssistant();
								}
								// Second figure for the status report and the log, alongside num.
								int num3 = CMAPIUtils.Instance.LoadAssistant(rootValues);
								string sectionType = string.Empty;
								// sectionType stays empty unless DatabaseStoreService flags the
								// folder.
								if (DatabaseStoreService.LoadAssistant(folderClass))
								{
									sectionType = ProcessEventArgsStoreService.LoadAssistant(23202);
								}
								logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2792));
								logArgs[ServerLayoutStoreService.LoadAssistant(2796)] = ReferenceEditorStoreService.LoadAssistant(folderClass);
								logArgs[ServerLayoutStoreService.LoadAssistant(2800)] = BitmapContextStoreService.LoadAssistant(folderClass);
								DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(23277), logArgs);
								logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2804));
								logArgs[ServerLayoutStoreService.LoadAssistant(2808)] = ReferenceEditorStoreService.LoadAssistant(folderClass);
								logArgs[ServerLayoutStoreService.LoadAssistant(2812)] = num;
								logArgs[ServerLayoutStoreService.LoadAssistant(2816)] = num3;
								DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(23336), logArgs);
								currentFolderIssues = EditorServiceStoreService.LoadAssistant(folderClass);
								// Reports the folder with both figures and its issues text before
								// indexing begins, so the status is visible while IndexFolder
								// runs.
								DeviceTypeStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), BitmapContextStoreService.LoadAssistant(folderClass), ReferenceEditorStoreService.LoadAssistant(folderClass), (IndexingState)ServerLayoutStoreService.LoadAssistant(2820), sectionType, num, num3, currentFolderIssues);
								// best and lowest go in by ref, so the incremental path works
								// against the lists loaded above.
								IndexFolder(storeId, rootValues, bFullIndex, GroupDictionaryStoreService.LoadAssistant(folderClass), EditorServiceStoreService.LoadAssistant(folderClass), ref best, ref lowest);
							}
							else
							{
								// The folder could not be opened: a message built from its issues
								// text is sent through OutlineStreamStoreService and a warning
								// naming path and store is logged; nothing is indexed for it.
								string message = AspectStackStoreService.LoadAssistant(ProcessEventArgsStoreService.LoadAssistant(23427), PcitureListStoreService.LoadAssistant(EditorServiceStoreService.LoadAssistant(folderClass)));
								string from = ProcessEventArgsStoreService.LoadAssistant(23530);
								OutlineStreamStoreService.LoadAssistant(ContextDesignerStoreService.LoadAssistant(TreeNodeServiceStoreService.LoadAssistant()), null, ProcessEventArgsStoreService.LoadAssistant(23649), ProcessEventArgsStoreService.LoadAssistant(23664), from, ServerLayoutStoreService.LoadAssistant(2824) != 0, message, QueueQueueStoreService.LoadAssistant(), IconTreeStoreService.LoadAssistant().SystemMessageCallback);
								logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2828));
								logArgs[ServerLayoutStoreService.LoadAssistant(2832)] = folderPath;
								logArgs[ServerLayoutStoreService.LoadAssistant(2836)] = storeId;
								DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(23675), logArgs);
							}
						}
						catch (Exception x)
						{
							logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2840));
							logArgs[ServerLayoutStoreService.LoadAssistant(2844)] = folderPath;
							logArgs[ServerLayoutStoreService.LoadAssistant(2848)] = storeId;
							DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(23772), logArgs);
							// Reports the folder with the failure state and counts looked up here;
							// currentFolderIssues is still empty when the exception came before
							// the issues text was read.
							DeviceTypeStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), folderPath, null, (IndexingState)ServerLayoutStoreService.LoadAssistant(2852), null, ServerLayoutStoreService.LoadAssistant(2856), ServerLayoutStoreService.LoadAssistant(2860), currentFolderIssues);
							FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(23843), x);
						}
						finally
						{
							// Runs whether or not indexing threw; the folder goes to
							// AddinTokenStoreService.LoadAssistant, the call made on every RDO
							// object once the code is done with it.
							if (rootValues != null)
							{
								AddinTokenStoreService.LoadAssistant(rootValues);
							}
						}
					}
					else
					{
						logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2864));
						logArgs[ServerLayoutStoreService.LoadAssistant(2868)] = folderPath;
						DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(23880), logArgs);
					}
					// Tested after every folder, including skipped and failed ones, so a stop or a
					// state change takes effect between folders.
					if (m_bExit || m_eIndexingState != (CurrentIndexingState)ServerLayoutStoreService.LoadAssistant(2872))
					{
						RegistryTypeStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(23919));
						break;
					}
				}
			}
			catch (Exception x2)
			{
				FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(23978), x2);
			}
			try
			{
				int endTime = RegistryFactoryStoreService.LoadAssistant();
				if (m_TotalItemsProcessed > ServerLayoutStoreService.LoadAssistant(2876))
				{
					logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2880));
					logArgs[ServerLayoutStoreService.LoadAssistant(2884)] = m_TotalItemsProcessed;
					logArgs[ServerLayoutStoreService.LoadAssistant(2888)] = endTime - startTime;
					DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(23997), logArgs);
					logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2892));
					// endTime - startTime is an int and m_TotalItemsProcessed a long, so this is
					// integer division and truncates: 9000 ms over 3000 items gives 3, and 1000 ms
					// over 3000 items gives 0.
					logArgs[ServerLayoutStoreService.LoadAssistant(2896)] = ViewServiceStoreService.LoadAssistant((endTime - startTime) / m_TotalItemsProcessed);
					logArgs[ServerLayoutStoreService.LoadAssistant(2900)] = m_TotalItemsProcessed;
					ComponentServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), startTime, endTime, ProcessEventArgsStoreService.LoadAssistant(24078), logArgs);
				}
				// The call IndexMailItem makes when NodeTokenStoreService reports enough items,
				// made here once at the end of the run whatever the item count.
				XmlFileLayoutStoreService.LoadAssistant.LoadAssistant();
			}
			catch (Exception x3)
			{
				FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(24163), x3);
			}
			finally
			{
				// Closing half of the GroupLoaderStoreService pair opened before the walk.
				GroupLoaderStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), ServerLayoutStoreService.LoadAssistant(2904) != 0);
			}
		}

		/// <summary>
		/// Indexes a batch of mails given as key/value pairs; DisableClient is its caller. A null
		/// batch returns before any report, and a batch whose size is at or below the threshold
		/// returns after only logging that size. Otherwise it reports a start status, indexes each
		/// pair that resolves to a folder and a mail, advances progress for every pair, and the
		/// outer finally reports completion and timing even when the batch stops early.
		/// </summary>
		private void ProcessPendingItems(Dictionary<string, string> pendingItems)
		{
			// Taken before the null test, so the rate given to MethodLayoutStoreService measures
			// from entry.
			int startTime = RegistryFactoryStoreService.LoadAssistant();
			int num = ServerLayoutStoreService.LoadAssistant(2908);
			int num2 = ServerLayoutStoreService.LoadAssistant(2912);
			if (pendingItems == null)
			{
				return;
			}
			num = EmulatorTableStoreService.LoadAssistant(pendingItems);
			object[] logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2916));
			logArgs[ServerLayoutStoreService.LoadAssistant(2920)] = num;
			DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(24198), logArgs);
			if (num <= ServerLayoutStoreService.LoadAssistant(2924))
			{
				return;
			}
			logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2932));
			logArgs[ServerLayoutStoreService.LoadAssistant(2936)] = num;
			DeviceTypeStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(24259), ProcessEventArgsStoreService.LoadAssistant(24292), (IndexingState)ServerLayoutStoreService.LoadAssistant(2928), MenuSettingsStoreService.LoadAssistant(ProcessStackStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(24339), logArgs), ServerLayoutStoreService.LoadAssistant(2940), num, string.Empty);
			try
			{
				string text = string.Empty;
				foreach (KeyValuePair<string, string> pair in pendingItems)
				{
					KeyValuePair<string, string> current = pair;
					RDOFolder rDOFolder = null;
					try
					{
						// Stop requested: returning from inside the loop still runs both finally
						// blocks, so the progress step for this pair and the completion status are
						// still reported.
						if (m_bExit)
						{
							logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2944));
							logArgs[ServerLayoutStoreService.LoadAssistant(2948)] = m_eIndexingState.ToString();
							DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(24390), logArgs);
							return;
						}
						// The two parts of the pair: one is the mail's entry id, the other the
						// folder key used for the lookup, which is then replaced by the key read
						// from the opened folder.
						string entryID = FileDesignerStoreService.LoadAssistant(ref current);
						string text3 = PaneTableStoreService.LoadAssistant(ref current);
						// Keys that EmulatorTreeStoreService rejects are logged and skipped;
						// continue still runs the finally, so progress advances for them as well.
						if (!EmulatorTreeStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), text3))
						{
							logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2952));
							logArgs[ServerLayoutStoreService.LoadAssistant(2956)] = text3;
							DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(24572), logArgs);
							continue;
						}
						rDOFolder = CMAPIUtils.Instance.LoadAssistant(text3, Type.Missing);
						if (rDOFolder != null)
						{
							string key = PageAttributeStoreService.LoadAssistant(rDOFolder);
							text3 = DomainSiteStoreService.LoadAssistant(rDOFolder);
							// Count for this folder, used only when a folder id has to be created
							// below.
							int num3 = LoadAssistant(rDOFolder);
							// When TextFileTypeStoreService returns true for key, the else branch
							// logs the folder and nothing is indexed for this pair.
							if (!TextFileTypeStoreService.LoadAssistant(key))
							{
								logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2960));
								logArgs[ServerLayoutStoreService.LoadAssistant(2964)] = key;
								DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(24655), logArgs);
								logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2968));
								logArgs[ServerLayoutStoreService.LoadAssistant(2972)] = text3;
								DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(24708), logArgs);
								RDOMail rDOMail = CMAPIUtils.Instance.LoadAssistant(entryID, key);
								if (rDOMail != null)
								{
									// Kept outside the loop as the progress label, so pairs
									// skipped afterwards still show the last indexed mail's label.
									text = ToolbarInvokerStoreService.LoadAssistant(rDOMail);
									// Default type unless ViewScopeStoreService flags the folder;
									// the choice goes to IndexMailItem and to the id creation
									// below.
									FolderType fS_inbox = (FolderType)ServerLayoutStoreService.LoadAssistant(2976);
									if (ViewScopeStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), text3))
									{
										fS_inbox = (FolderType)ServerLayoutStoreService.LoadAssistant(2980);
									}
									int num4 = TreeNodeSetStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), text3);
									// Unknown folder id: one is created from the folder key, the
									// type and the count before the mail is indexed under it.
									if (num4 == ServerLayoutStoreService.LoadAssistant(2984))
									{
										num4 = EditorContextStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), text3, fS_inbox, num3);
									}
									IndexMailItem(ServerLayoutStoreService.LoadAssistant(2988) != 0, num4, text3, key, rDOMail, fS_inbox, ServerLayoutStoreService.LoadAssistant(2992) != 0);
									AddinTokenStoreService.LoadAssistant(rDOMail);
								}
							}
							else
							{
								logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2996));
								logArgs[ServerLayoutStoreService.LoadAssistant(3000)] = text3;
								DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(24761), logArgs);
							}
						}
						else
						{
							logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3004));
							logArgs[ServerLayoutStoreService.LoadAssistant(3008)] = text3;
							DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(24911), logArgs);
						}
					}
					catch (Exception x)
					{
						FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(25045), x);
					}
					finally
					{
						if (rDOFolder != null)
						{
							AddinTokenStoreService.LoadAssistant(rDOFolder);
						}
						// Runs for every pair, so num2 counts attempts rather than stored mails;
						// the rate comes from MethodLayoutStoreService with startTime and num2.
						num2 += ServerLayoutStoreService.LoadAssistant(3012);
						ClientQueueStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(24259), string.Empty, text, string.Empty, num2, MethodLayoutStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant(), startTime, num2));
					}
				}
			}
			finally
			{
				// Completion report with num for both counts, however many pairs actually
				// finished.
				DeviceTypeStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(24259), ProcessEventArgsStoreService.LoadAssistant(25090), (IndexingState)ServerLayoutStoreService.LoadAssistant(3016), string.Empty, num, num, string.Empty);
				if (num > ServerLayoutStoreService.LoadAssistant(3020))
				{
					int endTime = RegistryFactoryStoreService.LoadAssistant();
					object[] endArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3024));
					endArgs[ServerLayoutStoreService.LoadAssistant(3028)] = num;
					ComponentServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), startTime, endTime, ProcessEventArgsStoreService.LoadAssistant(25129), endArgs);
				}
			}
		}

		/// <summary>
		/// Prepares one folder and picks the walk: takes text from CMAPIUtils.Instance.fl(folder),
		/// calls NetworkStreamStoreService and StreamOptionsStoreService on the folder, gets its id
		/// from EditorContextStoreService, then runs IndexFolderItems for a full index or
		/// IndexNewFolderItems otherwise. If the id lookup throws it returns at once without a
		/// status report, though the finally still logs. After the walk, the status sent depends on
		/// whether text is in m_CheckedFolders.
		/// </summary>
		private void IndexFolder(string storeId, RDOFolder folder, bool bFullIndex, FolderType folderType, string folderIssues, ref List<string> indexedItems, ref List<string> partialItems)
		{
			// Only the full path uses it, passing it to FreeBookmark together with the folder.
			int limit = ServerLayoutStoreService.LoadAssistant(3032);
			int startTime = RegistryFactoryStoreService.LoadAssistant();
			string text = string.Empty;
			try
			{
				text = CMAPIUtils.Instance.fl(folder);
				NetworkStreamStoreService.LoadAssistant(folder);
				int num2 = CMAPIUtils.Instance.LoadAssistant(folder);
				StreamOptionsStoreService.LoadAssistant(folder);
				int num3 = ServerLayoutStoreService.LoadAssistant(3036);
				try
				{
					num3 = EditorContextStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), text, folderType, num2);
				}
				catch (Exception x)
				{
					FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(25234), x);
					return;
				}
				if (bFullIndex)
				{
					IndexFolderItems(startTime, num3, storeId, limit, folderType, folder);
				}
				else
				{
					IndexNewFolderItems(startTime, num3, storeId, folderType, folder, ref indexedItems, ref partialItems);
				}
				// A key present after the walk (added by IndexMailItem's COM branch or by
				// LoadAssistant(string)) gets the status that carries m_FirstFolderIssues, which
				// is then cleared so the next folder does not inherit it.
				if (ReferenceTypeStoreService.LoadAssistant(m_CheckedFolders, text))
				{
					DeviceTypeStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), text, null, (IndexingState)ServerLayoutStoreService.LoadAssistant(3040), m_FirstFolderIssues, ServerLayoutStoreService.LoadAssistant(3044), ServerLayoutStoreService.LoadAssistant(3048), folderIssues);
					m_FirstFolderIssues = string.Empty;
				}
				else
				{
					DeviceTypeStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), text, null, (IndexingState)ServerLayoutStoreService.LoadAssistant(3052), null, ServerLayoutStoreService.LoadAssistant(3056), ServerLayoutStoreService.LoadAssistant(3060), folderIssues);
				}
			}
			catch (Exception x2)
			{
				// Any other failure gets the failure state with empty first-folder text; the
				// status goes out before the exception is logged.
				DeviceTypeStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), text, null, (IndexingState)ServerLayoutStoreService.LoadAssistant(3064), string.Empty, ServerLayoutStoreService.LoadAssistant(3068), ServerLayoutStoreService.LoadAssistant(3072), folderIssues);
				FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(25283), x2);
			}
			finally
			{
				object[] logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3076));
				logArgs[ServerLayoutStoreService.LoadAssistant(3080)] = text;
				logArgs[ServerLayoutStoreService.LoadAssistant(3084)] = storeId;
				TemplateServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(25314), logArgs);
			}
		}

		/// <summary>
		/// Full walk of one folder: when the CMAPIUtils item value is above the threshold it
		/// fetches entry ids with limit and indexes each mail, otherwise it only logs the folder.
		/// The stop test runs before and after each item, so a stop, a folder mark or a state
		/// change ends the walk without opening another mail. Exceptions are logged, and the
		/// closing ComponentEventArgsStoreService call sits in a finally.
		/// </summary>
		private void IndexFolderItems(int startTime, int folderId, string storeId, int limit, FolderType folderType, RDOFolder folder)
		{
			try
			{
				int num = CMAPIUtils.Instance.LoadAssistant(folder);
				string text = CMAPIUtils.Instance.fl(folder);
				NetworkStreamStoreService.LoadAssistant(folder);
				int num2 = ServerLayoutStoreService.LoadAssistant(3088);
				object[] logArgs;
				if (num > ServerLayoutStoreService.LoadAssistant(3092))
				{
					logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3096));
					logArgs[ServerLayoutStoreService.LoadAssistant(3100)] = text;
					DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(25395), logArgs);
					logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3104));
					logArgs[ServerLayoutStoreService.LoadAssistant(3108)] = num2;
					logArgs[ServerLayoutStoreService.LoadAssistant(3112)] = limit;
					logArgs[ServerLayoutStoreService.LoadAssistant(3116)] = text;
					DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(25440), logArgs);
					List<string> entryIDList;
					CMAPIUtils.Instance.FreeBookmark(folder, limit, out entryIDList);
					int num3 = ServerLayoutStoreService.LoadAssistant(3120);
					foreach (string item in entryIDList)
					{
						// The top test catches a stop that arrived before the first id; the
						// matching test at the end of the body stops before the next id is opened.
						if (m_bExit || ReferenceTypeStoreService.LoadAssistant(m_CheckedFolders, text) || m_eIndexingState != (CurrentIndexingState)ServerLayoutStoreService.LoadAssistant(3124))
						{
							break;
						}
						RDOMail rDOMail = CMAPIUtils.Instance.LoadAssistant(item, (object)storeId, Type.Missing);
						if (rDOMail != null)
						{
							// The mail's key goes to DiskEditorStoreService before IndexMailItem
							// runs, so that call happens even when IndexMailItem returns early.
							string dKey = CMAPIUtils.Instance.FreeBookmark(rDOMail);
							DiskEditorStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), text, dKey);
							IndexMailItem(ServerLayoutStoreService.LoadAssistant(3128) != 0, folderId, text, storeId, rDOMail, folderType, ServerLayoutStoreService.LoadAssistant(3132) != 0);
							AddinTokenStoreService.LoadAssistant(rDOMail);
						}
						// Advances for every id, including ones whose mail could not be opened.
						num3 += ServerLayoutStoreService.LoadAssistant(3136);
						ClientQueueStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), text, item, null, string.Empty, num3, MethodLayoutStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant(), startTime, num3));
						if (m_bExit || ReferenceTypeStoreService.LoadAssistant(m_CheckedFolders, text) || m_eIndexingState != (CurrentIndexingState)ServerLayoutStoreService.LoadAssistant(3140))
						{
							break;
						}
					}
				}
				else
				{
					logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3144));
					logArgs[ServerLayoutStoreService.LoadAssistant(3148)] = text;
					logArgs[ServerLayoutStoreService.LoadAssistant(3152)] = num2;
					DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(25545), logArgs);
				}
			}
			catch (Exception x)
			{
				FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(25664), x);
			}
			finally
			{
				ComponentEventArgsStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(25687));
			}
		}

		/// <summary>
		/// Incremental walk of one folder: fetches entry ids, keeps those not yet seen, and indexes
		/// each remaining mail, telling IndexMailItem whether it appears in partialItems. Long
		/// walks are broken up by calls to DisableClient whenever m_PauseAfterMs has passed since
		/// the last pause. The stop test runs after the fetch and before and after each item;
		/// exceptions are logged and end the walk.
		/// </summary>
		private void IndexNewFolderItems(int startTime, int folderId, string storeId, FolderType folderType, RDOFolder folder, ref List<string> indexedItems, ref List<string> partialItems)
		{
			try
			{
				string text = CMAPIUtils.Instance.fl(folder);
				object[] logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3156));
				logArgs[ServerLayoutStoreService.LoadAssistant(3160)] = text;
				DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(25724), logArgs);
				// The two status calls around the fetch show the folder's progress before and
				// after that step.
				ClientQueueStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), text, string.Empty, null, ProcessEventArgsStoreService.LoadAssistant(25773), ServerLayoutStoreService.LoadAssistant(3164), string.Empty);
				List<string> entryIDList;
				CMAPIUtils.Instance.FreeBookmark(folder, ServerLayoutStoreService.LoadAssistant(3168), out entryIDList);
				// Tested once after the fetch; a stop here ends the walk before any mail is
				// opened.
				if (m_bExit || ReferenceTypeStoreService.LoadAssistant(m_CheckedFolders, text) || m_eIndexingState != (CurrentIndexingState)ServerLayoutStoreService.LoadAssistant(3172))
				{
					return;
				}
				ClientQueueStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), text, string.Empty, null, ProcessEventArgsStoreService.LoadAssistant(25898), ServerLayoutStoreService.LoadAssistant(3176), string.Empty);
				List<string> serverArray = ServerTypeStoreService.LoadAssistant();
				foreach (string item in entryIDList)
				{
					// An id is added to serverArray through ResourceResolverStoreService only when
					// CommandLoaderStoreService returns false for both indexedItems and
					// serverArray itself, and it keeps the order of entryIDList.
					if (!CommandLoaderStoreService.LoadAssistant(indexedItems, item) && !CommandLoaderStoreService.LoadAssistant(serverArray, item))
					{
						ResourceResolverStoreService.LoadAssistant(serverArray, item);
					}
				}
				int num = ViewStackStoreService.LoadAssistant(serverArray);
				logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3180));
				logArgs[ServerLayoutStoreService.LoadAssistant(3184)] = ViewStackStoreService.LoadAssistant(serverArray);
				DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(26007), logArgs);
				// The starting progress value is what ViewStackStoreService gives for
				// indexedItems, unless it is below the threshold or above num: with 40 for
				// indexedItems and 25 for serverArray, 40 > 25 and the counter is reset.
				int num2 = ViewStackStoreService.LoadAssistant(indexedItems);
				if (num2 < ServerLayoutStoreService.LoadAssistant(3188) || num2 > num)
				{
					num2 = ServerLayoutStoreService.LoadAssistant(3192);
				}
				foreach (string item2 in serverArray)
				{
					if (m_bExit || ReferenceTypeStoreService.LoadAssistant(m_CheckedFolders, text) || m_eIndexingState != (CurrentIndexingState)ServerLayoutStoreService.LoadAssistant(3196))
					{
						break;
					}
					RDOMail rDOMail = CMAPIUtils.Instance.LoadAssistant(item2, (object)storeId, Type.Missing);
					if (rDOMail != null)
					{
						// A mail listed in partialItems goes in with bAlreadyIndexed true, which
						// lets IndexMailItem skip it when its own item-kind flag is also set.
						bool alreadyIndexed = CommandLoaderStoreService.LoadAssistant(partialItems, item2);
						DiskEditorStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), text, item2);
						IndexMailItem(alreadyIndexed, folderId, text, storeId, rDOMail, folderType, ServerLayoutStoreService.LoadAssistant(3200) != 0);
						AddinTokenStoreService.LoadAssistant(rDOMail);
						// Pause test after each opened mail. With m_PauseAfterMs at 5000 and the
						// last pause at 10000, a mail finishing at 15001 triggers DisableClient,
						// which moves m_nLastPause to its own timestamp, so the next pause comes
						// at least another 5000 later.
						if (RegistryFactoryStoreService.LoadAssistant() - m_nLastPause > m_PauseAfterMs)
						{
							DisableClient();
						}
					}
					// Advances for every id, whether or not its mail was opened.
					num2 += ServerLayoutStoreService.LoadAssistant(3204);
					ClientQueueStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), text, item2, null, string.Empty, num2, MethodLayoutStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant(), startTime, num2));
					if (m_bExit || ReferenceTypeStoreService.LoadAssistant(m_CheckedFolders, text) || m_eIndexingState != (CurrentIndexingState)ServerLayoutStoreService.LoadAssistant(3208))
					{
						break;
					}
				}
			}
			catch (Exception x)
			{
				FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(26068), x);
			}
		}

		/// <summary>
		/// Turns one mail into a stored OutlookMailRecord. It reads m_columns in a single call and
		/// returns early when the first slots cannot be read, when bAlreadyIndexed meets the
		/// item-kind flag, or when a stop or a folder mark is present. Sender and recipient tables
		/// come from CMAPIUtils when it succeeds, otherwise from walking the RDO recipients;
		/// attachments, dates and counters come from further slots. One COM error code marks the
		/// folder so its walk stops; the timing in the finally covers only paths through the main
		/// try.
		/// </summary>
		private bool IndexMailItem(bool bAlreadyIndexed, int folderId, string folderPath, string storeId, RDOMail mail, FolderType folderType, bool typeFlag)
		{
			KeyValuePair<string, string> keyValuePair = default(KeyValuePair<string, string>);
			int startTime = RegistryFactoryStoreService.LoadAssistant();
			// Depends only on folderType and travels with the record to
			// IconDictionaryStoreService.
			bool folderFlag = ((folderType == (FolderType)ServerLayoutStoreService.LoadAssistant(3212)) ? ServerLayoutStoreService.LoadAssistant(3220) : ServerLayoutStoreService.LoadAssistant(3216)) != 0;
			// One property fetch for all columns; each array[...] read below relies on the slot
			// order built in the constructor.
			object[] array = SelectionEditorStoreService.LoadAssistant(mail, m_columns);
			object[] logArgs;
			string text;
			string text2;
			string text3;
			// A failure reading these first slots logs and returns at once, before the timed try
			// below.
			try
			{
				text = DialogSettingsStoreService.LoadAssistant(array[ServerLayoutStoreService.LoadAssistant(3224)]);
				text2 = DialogSettingsStoreService.LoadAssistant(array[ServerLayoutStoreService.LoadAssistant(3228)]);
				text3 = ProjectSettingsStoreService.LoadAssistant(array[ServerLayoutStoreService.LoadAssistant(3232)]);
			}
			catch (Exception x)
			{
				FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(26085), x);
				return ServerLayoutStoreService.LoadAssistant(3236) != 0;
			}
			int itemKind = ServerLayoutStoreService.LoadAssistant(3240);
			bool flag = ServerLayoutStoreService.LoadAssistant(3244) != 0;
			// A conversion that throws keeps itemKind at its initial value, a null slot takes a
			// separate default, and flag is switched only when itemKind matches the looked-up
			// value.
			object obj = array[ServerLayoutStoreService.LoadAssistant(3248)];
			if (obj != null)
			{
				try
				{
					itemKind = TextFileHelperStoreService.LoadAssistant(obj);
				}
				catch
				{
				}
			}
			else
			{
				itemKind = ServerLayoutStoreService.LoadAssistant(3252);
			}
			if (itemKind == ServerLayoutStoreService.LoadAssistant(3256))
			{
				flag = ServerLayoutStoreService.LoadAssistant(3260) != 0;
			}
			// bAlreadyIndexed alone does not skip; the mail is read again unless flag is set as
			// well.
			if (bAlreadyIndexed && flag)
			{
				logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3264));
				logArgs[ServerLayoutStoreService.LoadAssistant(3268)] = text;
				logArgs[ServerLayoutStoreService.LoadAssistant(3272)] = text3;
				DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(26122), logArgs);
				return ServerLayoutStoreService.LoadAssistant(3276) != 0;
			}
			// Also returns when an earlier mail of the same walk marked the folder.
			if (m_bExit || ReferenceTypeStoreService.LoadAssistant(m_CheckedFolders, folderPath))
			{
				return ServerLayoutStoreService.LoadAssistant(3280) != 0;
			}
			try
			{
				// text3 and text2 become empty strings here, so the record builder and the logs
				// below get a string instead of null.
				if (text3 == null)
				{
					text3 = string.Empty;
				}
				if (text2 == null)
				{
					text2 = string.Empty;
				}
				List<OutlookAttachmentRecord> list = FormStoreService.LoadAssistant();
				string text4 = string.Empty;
				string text5 = string.Empty;
				string text6 = string.Empty;
				List<KeyValuePair<string, string>> toTable;
				List<KeyValuePair<string, string>> ccTable;
				List<KeyValuePair<string, string>> bccTable;
				// With flag set the CMAPIUtils call is not made at all (short-circuit), so the
				// tables come from the block below; without flag that block runs only when the
				// call returns false.
				if (flag || !CMAPIUtils.Instance.LoadAssistant(mail, out keyValuePair, out toTable, out ccTable, out bccTable, out text6))
				{
					// The sender text5 starts from a column slot, then CMAPIUtils may rewrite
					// text5 and text4 from the address entry; any exception there blanks both
					// rather than keeping a partial pair.
					text5 = ProjectSettingsStoreService.LoadAssistant(array[ServerLayoutStoreService.LoadAssistant(3288)]);
					try
					{
						string value = CMAPIUtils.Instance.LoadAssistant(ref mail);
						RDOAddressEntry addressEntry = MethodSetStoreService.LoadAssistant(mail);
						CMAPIUtils.Instance.LoadAssistant(addressEntry, value, ref text5, ref text4);
					}
					catch (Exception x2)
					{
						FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(26203), x2);
						text4 = string.Empty;
						text5 = string.Empty;
					}
					// EmulatorResolverStoreService writes text4 and text5 into keyValuePair by
					// ref.
					EmulatorResolverStoreService.LoadAssistant(ref keyValuePair, text4, text5);
					string text7 = string.Empty;
					string text8 = string.Empty;
					RDORecipients recipients = TemplateTypeStoreService.LoadAssistant(mail);
					int num2 = RegistryStreamStoreService.LoadAssistant(recipients);
					// No recipients: only logged, and text7 and text8 stay empty for the split
					// below.
					if (num2 == 0)
					{
						logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3292));
						logArgs[ServerLayoutStoreService.LoadAssistant(3296)] = text;
						TemplateServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(26246), logArgs);
					}
					else
					{
						// The bound is inclusive (i <= num2), as RDO collections number their
						// items from one.
						for (int i = ServerLayoutStoreService.LoadAssistant(3300); i <= num2; i += ServerLayoutStoreService.LoadAssistant(3340))
						{
							try
							{
								RDORecipient rDORecipient = CommandManagerStoreService.LoadAssistant(recipients, (object)i);
								if (rDORecipient == null)
								{
									continue;
								}
								// Three recipient properties, read through dynamic; each null
								// becomes an empty string before use.
								string text9 = (dynamic)DatabaseSettingsStoreService.LoadAssistant(rDORecipient, (object)(MAPITags)ServerLayoutStoreService.LoadAssistant(3308));
								string text10 = (dynamic)DatabaseSettingsStoreService.LoadAssistant(rDORecipient, (object)(MAPITags)ServerLayoutStoreService.LoadAssistant(3316));
								string text11 = (dynamic)DatabaseSettingsStoreService.LoadAssistant(rDORecipient, (object)(MAPITags)ServerLayoutStoreService.LoadAssistant(3324));
								text9 = text9 ?? string.Empty;
								text11 = text11 ?? string.Empty;
								text10 = text10 ?? string.Empty;
								if (!TextFileTypeStoreService.LoadAssistant(text11))
								{
									// When WindowFactoryStoreService returns true for text11
									// against the looked-up value under the given
									// StringComparison, and text10 passes
									// SymbolInvokerStoreService, text10 replaces text11.
									if (WindowFactoryStoreService.LoadAssistant(text11, ProcessEventArgsStoreService.LoadAssistant(26361), (StringComparison)ServerLayoutStoreService.LoadAssistant(3328)) && SymbolInvokerStoreService.LoadAssistant(text10))
									{
										text11 = text10;
									}
									text8 = ResourceInvokerStoreService.LoadAssistant(text8, text9);
									text7 = ResourceInvokerStoreService.LoadAssistant(text7, text11);
								}
								// The separator is applied to both strings for every recipient,
								// including ones with an empty text11, so both strings gain one
								// separator per recipient and their entries stay in step.
								text8 = ResourceInvokerStoreService.LoadAssistant(text8, ProcessEventArgsStoreService.LoadAssistant(20130));
								text7 = ResourceInvokerStoreService.LoadAssistant(text7, ProcessEventArgsStoreService.LoadAssistant(20130));
								AddinTokenStoreService.LoadAssistant(rDORecipient);
							}
							catch (Exception x3)
							{
								// A recipient that fails before its separators are applied is
								// logged as a warning and left out of both strings.
								logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3332));
								logArgs[ServerLayoutStoreService.LoadAssistant(3336)] = SolutionProviderStoreService.LoadAssistant(x3);
								DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(26366), logArgs);
							}
						}
					}
					// Released after the loop; each recipient was released inside it.
					if (recipients != null)
					{
						AddinTokenStoreService.LoadAssistant(recipients);
					}
					string displayTo = ProjectSettingsStoreService.LoadAssistant(array[ServerLayoutStoreService.LoadAssistant(3344)]);
					string displayCc = ProjectSettingsStoreService.LoadAssistant(array[ServerLayoutStoreService.LoadAssistant(3348)]);
					string displayBcc = ProjectSettingsStoreService.LoadAssistant(array[ServerLayoutStoreService.LoadAssistant(3352)]);
					// DirectoryConverterStoreService builds the To, Cc and Bcc tables from the two
					// collected strings and the three display slots; a false result is only logged
					// and the tables are used as returned.
					if (!DirectoryConverterStoreService.get_LoadAssistant().LoadAssistant(text7, text8, displayTo, displayCc, displayBcc, out toTable, out ccTable, out bccTable))
					{
						logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3356));
						logArgs[ServerLayoutStoreService.LoadAssistant(3360)] = text3;
						logArgs[ServerLayoutStoreService.LoadAssistant(3364)] = text;
						DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(26475), logArgs);
					}
				}
				// Only mails whose attachment slot reads true have their attachments walked.
				if (TalvaFen.Data.Objects.Extensions.GetValueOfType<bool>(array[ServerLayoutStoreService.LoadAssistant(3368)]))
				{
					RDOAttachments rDOAttachments = TemplateAttributeStoreService.LoadAssistant(mail);
					int num3 = FileDictionaryStoreService.LoadAssistant(rDOAttachments);
					StringBuilder stringBuilder = XmlFileContextStoreService.LoadAssistant();
					for (int i = ServerLayoutStoreService.LoadAssistant(3372); i <= num3; i += ServerLayoutStoreService.LoadAssistant(3432))
					{
						RDOAttachment rDOAttachment = ClientSettingsStoreService.rootValues;
						// flag2 starts from a looked-up default; a readable property replaces it,
						// and one that cannot be converted is logged and gives the fallback value.
						bool flag2 = (byte)ServerLayoutStoreService.LoadAssistant(3376) != 0;
						try
						{
							rDOAttachment = StoreOptionsStoreService.LoadAssistant(rDOAttachments, (object)i);
							string text12 = DockingPaneStreamStoreService.LoadAssistant(rDOAttachment);
							long num4 = DirectoryInfoStoreService.LoadAssistant(rDOAttachment);
							object obj2 = EditorStackStoreService.LoadAssistant(rDOAttachment, (object)(MAPITags)ServerLayoutStoreService.LoadAssistant(3380));
							if (obj2 != null)
							{
								try
								{
									flag2 = DiskStreamStoreService.LoadAssistant(obj2);
								}
								catch
								{
									logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3384));
									logArgs[ServerLayoutStoreService.LoadAssistant(3388)] = text12;
									logArgs[ServerLayoutStoreService.LoadAssistant(3392)] = text3;
									DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(26572), logArgs);
									flag2 = (byte)ServerLayoutStoreService.LoadAssistant(3396) != 0;
								}
							}
							// flag3 tests the same DirectoryInfoStoreService value that num4
							// holds.
							bool flag3 = DirectoryInfoStoreService.LoadAssistant(rDOAttachment) == ServerLayoutStoreService.LoadAssistant(3400);
							// An attachment is recorded, with text12, num4 and its index, only
							// when neither flag is set and AddinSettingsStoreService accepts
							// text12; the builder gathers these names for one log line, while
							// flagged attachments get their own log entries.
							if (!flag2 && !flag3 && AddinSettingsStoreService.LoadAssistant(text12))
							{
								ActivatorAttributeStoreService.LoadAssistant(list, DriveLayoutStoreService.LoadAssistant(text12, num4, i));
								if (ConfigLayoutStoreService.LoadAssistant(stringBuilder) > ServerLayoutStoreService.LoadAssistant(3404))
								{
									ResourceStreamStoreService.LoadAssistant(stringBuilder, ProcessEventArgsStoreService.LoadAssistant(26661));
								}
								ResourceStreamStoreService.LoadAssistant(stringBuilder, text12);
							}
							else if (flag2)
							{
								logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3408));
								logArgs[ServerLayoutStoreService.LoadAssistant(3412)] = text12;
								logArgs[ServerLayoutStoreService.LoadAssistant(3416)] = text3;
								TemplateServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(26666), logArgs);
							}
							else if (flag3)
							{
								logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3420));
								logArgs[ServerLayoutStoreService.LoadAssistant(3424)] = text12;
								logArgs[ServerLayoutStoreService.LoadAssistant(3428)] = text3;
								TemplateServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(26810), logArgs);
							}
						}
						catch (Exception x4)
						{
							FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(26960), x4);
						}
						finally
						{
							if (rDOAttachment != null)
							{
								AddinTokenStoreService.LoadAssistant(rDOAttachment);
							}
						}
					}
					// Released after the loop; each attachment is released in its own finally,
					// even when reading it threw.
					AddinTokenStoreService.LoadAssistant(rDOAttachments);
					if (!TextFileTypeStoreService.LoadAssistant(ClientSerializerStoreService.LoadAssistant(stringBuilder)))
					{
						logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3436));
						logArgs[ServerLayoutStoreService.LoadAssistant(3440)] = ClientSerializerStoreService.LoadAssistant(stringBuilder);
						TemplateServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(27015), logArgs);
					}
				}
				string text13 = string.Empty;
				// text13 is read only when flag is false; with flag set it stays empty and
				// server_Emails keeps its static default.
				if (!flag)
				{
					text13 = ProjectSettingsStoreService.LoadAssistant(array[ServerLayoutStoreService.LoadAssistant(3444)]);
					text13 = StubLoaderStoreService.LoadAssistant(FormLayoutStoreService.LoadAssistant(), text13);
					text13 = text13 ?? string.Empty;
				}
				DateTime t = DirectorySetStoreService.LoadAssistant(DialogContextStoreService.LoadAssistant(mail));
				DateTime t2 = DirectorySetStoreService.LoadAssistant(TreeNodeDictionaryStoreService.LoadAssistant(mail));
				// These initial values are replaced by the slot reads below; only the first-week
				// value is substituted again when it equals the looked-up sentinel.
				int int_EASE_SENDER_MESSAGES = ServerLayoutStoreService.LoadAssistant(3448);
				int int_EASE_SENDER_MESSAGES_FIRST_WEEK = ServerLayoutStoreService.LoadAssistant(3452);
				int_EASE_SENDER_MESSAGES = TalvaFen.Data.Objects.Extensions.GetValueOfType<int>(array[ServerLayoutStoreService.LoadAssistant(3456)]);
				int_EASE_SENDER_MESSAGES_FIRST_WEEK = TalvaFen.Data.Objects.Extensions.GetValueOfType<int>(array[ServerLayoutStoreService.LoadAssistant(3460)]);
				if (int_EASE_SENDER_MESSAGES_FIRST_WEEK == ServerLayoutStoreService.LoadAssistant(3464))
				{
					int_EASE_SENDER_MESSAGES_FIRST_WEEK = ServerLayoutStoreService.LoadAssistant(3468);
				}
				try
				{
					List<string> server_Emails = StoreTypeStoreService.rootValues;
					if (!XmlFileLoaderStoreService.LoadAssistant(text13))
					{
						server_Emails = DomainStackStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant(), text13);
					}
					// The IsNullOrEmpty result, as 0 or 1, is compared with a looked-up value; the
					// same pattern on the attachment list gives the other bool passed to the
					// record builder.
					bool boolean_HasRecipients = (TalvaFen.Data.Objects.Extensions.IsNullOrEmpty(server_Emails) ? 1 : 0) == ServerLayoutStoreService.LoadAssistant(3472);
					OutlookMailRecord outlookMailRecord = BookmarkConverterStoreService.LoadAssistant(flag, text, text2, storeId, folderId, keyValuePair, toTable, ccTable, bccTable, text3, text13, text6, list, server_Emails, (TalvaFen.Data.Objects.Extensions.IsNullOrEmpty(list) ? 1 : 0) == ServerLayoutStoreService.LoadAssistant(3476), boolean_HasRecipients, int_EASE_SENDER_MESSAGES_FIRST_WEEK, XmlFileSerializerStoreService.LoadAssistant(ref t2), XmlFileSerializerStoreService.LoadAssistant(ref t), int_EASE_SENDER_MESSAGES);
					IconDictionaryStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), outlookMailRecord, folderType, folderFlag);
					// Counts only mails whose record reached IconDictionaryStoreService without
					// throwing.
					m_TotalItemsProcessed += ServerLayoutStoreService.LoadAssistant(3480);
					// When NodeTokenStoreService gives the threshold or more, the
					// XmlFileLayoutStoreService call runs here, in the middle of a walk.
					if (NodeTokenStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant()) >= ServerLayoutStoreService.LoadAssistant(3484))
					{
						XmlFileLayoutStoreService.LoadAssistant.LoadAssistant();
					}
				}
				catch (Exception x5)
				{
					// A failure while building or storing the record is logged, and the method
					// still returns the value that follows.
					FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(27068), x5);
				}
				return ServerLayoutStoreService.LoadAssistant(3488) != 0;
			}
			catch (COMException ex)
			{
				// The one COM error code handled on its own: the folder joins m_CheckedFolders and
				// m_FirstFolderIssues gets a note, so each folder loop stops at its next
				// membership test and IndexFolder reports the note. Other COM errors are only
				// logged.
				if (DatabaseConverterStoreService.LoadAssistant(ex) == ServerLayoutStoreService.LoadAssistant(3492))
				{
					ImageCollectionStoreService.LoadAssistant(m_CheckedFolders, folderPath);
					m_FirstFolderIssues = ProcessEventArgsStoreService.LoadAssistant(27101);
					return ServerLayoutStoreService.LoadAssistant(3496) != 0;
				}
				FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(27164), ex);
			}
			catch (Exception x6)
			{
				FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(27195), x6);
			}
			finally
			{
				// A timing entry is logged only when the mail took longer than the threshold.
				int endTime = RegistryFactoryStoreService.LoadAssistant();
				if (endTime - startTime > ServerLayoutStoreService.LoadAssistant(3500))
				{
					ComponentServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), startTime, endTime, ProcessEventArgsStoreService.LoadAssistant(27238), BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3504)));
				}
			}
			return ServerLayoutStoreService.LoadAssistant(3508) != 0;
		}

		/// <summary>
		/// The IconSerializerStoreService call Start makes at its beginning, here with a flag from
		/// a different lookup.
		/// </summary>
		public void Stop()
		{
			IconSerializerStoreService.LoadAssistant(this, ServerLayoutStoreService.LoadAssistant(3512) != 0);
		}

		/// <summary>
		/// Builds per-address scores from stored mail records. It collects the usable folder ids,
		/// pages through records with RegistrySettingsStoreService, joins each record's three
		/// address tables into one string and lets the handler feed it, with the record's time,
		/// into a Ranking and the dt dictionary. Each address's value in dt is then scaled by its
		/// contact span relative to the ranking window and saved with NetworkEditorStoreService. A
		/// failure in paging ends paging but still scores what was gathered; the final timing log
		/// runs in every case.
		/// </summary>
		private void RankFolders(Dictionary<int, string> folders)
		{
			int startTime = RegistryFactoryStoreService.LoadAssistant();
			object[] logArgs;
			try
			{
				int num2 = ServerLayoutStoreService.LoadAssistant(3516);
				// Fills both window fields by ref; span is their difference and is used below both
				// as a test and as a divisor.
				VectorResolverStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), ref m_dwStartTime, ref m_dwElapsedTime);
				long span = m_dwElapsedTime - m_dwStartTime;
				List<int> indexArray = DomainStoreService.LoadAssistant();
				foreach (KeyValuePair<int, string> pair in folders)
				{
					KeyValuePair<int, string> item = pair;
					int code = ActivityCollectionStoreService.LoadAssistant(ref item);
					string text = DiskProviderStoreService.LoadAssistant(ref item);
					// Folders with the sentinel id are logged and left out of indexArray, so their
					// records are skipped during paging.
					if (code == ServerLayoutStoreService.LoadAssistant(3520))
					{
						logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3524));
						logArgs[ServerLayoutStoreService.LoadAssistant(3528)] = text;
						logArgs[ServerLayoutStoreService.LoadAssistant(3532)] = code;
						DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(27289), logArgs);
					}
					else
					{
						OutlineSetStoreService.LoadAssistant(indexArray, code);
						logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3536));
						logArgs[ServerLayoutStoreService.LoadAssistant(3540)] = text;
						logArgs[ServerLayoutStoreService.LoadAssistant(3544)] = code;
						DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(27380), logArgs);
					}
				}
				int num3 = ServerLayoutStoreService.LoadAssistant(3548);
				int num4 = ServerLayoutStoreService.LoadAssistant(3552);
				logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3556));
				string[] array3 = ProjectLoaderStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3564));
				array3[ServerLayoutStoreService.LoadAssistant(3568)] = TalvaFen.Data.Objects.Functions.ConvertEnumerationToString(indexArray, ServerLayoutStoreService.LoadAssistant(3572));
				logArgs[ServerLayoutStoreService.LoadAssistant(3560)] = RegistryConverterStoreService.LoadAssistant(ProcessEventArgsStoreService.LoadAssistant(27508), array3);
				DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(27451), logArgs);
				Dictionary<string, double> dt = AssemblyEventArgsStoreService.LoadAssistant();
				Ranking ranking = WindowInvokerStoreService.LoadAssistant();
				// Two terms are set on ranking over the window from m_dwStartTime to
				// m_dwElapsedTime.
				StubSetStoreService.LoadAssistant(ranking, ServerLayoutStoreService.LoadAssistant(3576), TreeNodeInfoStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3580), m_dwStartTime, m_dwElapsedTime));
				StubSetStoreService.LoadAssistant(ranking, ServerLayoutStoreService.LoadAssistant(3584), NodeOptionsStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3588), m_dwStartTime, m_dwElapsedTime));
				// The closure captures ranking and dt, so the values it writes into dt are the
				// ones read in the scoring loop after paging.
				RecipientsRankHandler handler = (recipients, sentTime) =>
				{
					if (!XmlFileLoaderStoreService.LoadAssistant(recipients))
					{
						PackageDictionaryStoreService.LoadAssistant(ranking, recipients, sentTime, dt);
					}
				};
				// num4 is the offset and num3 the page size. A full page advances the offset by
				// its length and fetches again; the first page shorter than num3 ends the loop.
				// Taking num4 from 0, a page size of 500 and 1200 records give pages of 500, 500
				// and 200 at offsets 0, 500 and 1000.
				while (true)
				{
					try
					{
						List<OutlookMailRecord> list = RegistrySettingsStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), num4, num3, ServerLayoutStoreService.LoadAssistant(3592));
						foreach (OutlookMailRecord item2 in list)
						{
							// Records from folders outside indexArray are skipped and do not
							// advance progress.
							if (!PackageInvokerStoreService.LoadAssistant(indexArray, DomainLoaderStoreService.LoadAssistant(item2)))
							{
								continue;
							}
							StringBuilder stringBuilder = XmlFileContextStoreService.LoadAssistant();
							// To, Cc and Bcc entries are joined into one builder; entries for
							// which TextFileTypeStoreService returns true are left out, and a
							// separator goes in first when ConfigLayoutStoreService gives a value
							// above the threshold for the builder.
							if (PartitionEventArgsStoreService.LoadAssistant(item2) != null)
							{
								foreach (KeyValuePair<string, string> pair3 in PartitionEventArgsStoreService.LoadAssistant(item2))
								{
									KeyValuePair<string, string> current3 = pair3;
									if (!TextFileTypeStoreService.LoadAssistant(FileDesignerStoreService.LoadAssistant(ref current3)))
									{
										if (ConfigLayoutStoreService.LoadAssistant(stringBuilder) > ServerLayoutStoreService.LoadAssistant(3596))
										{
											ResourceStreamStoreService.LoadAssistant(stringBuilder, ProcessEventArgsStoreService.LoadAssistant(20130));
										}
										ResourceStreamStoreService.LoadAssistant(stringBuilder, FileDesignerStoreService.LoadAssistant(ref current3));
									}
								}
							}
							if (WindowEditorStoreService.LoadAssistant(item2) != null)
							{
								foreach (KeyValuePair<string, string> pair4 in WindowEditorStoreService.LoadAssistant(item2))
								{
									KeyValuePair<string, string> current4 = pair4;
									if (!TextFileTypeStoreService.LoadAssistant(FileDesignerStoreService.LoadAssistant(ref current4)))
									{
										if (ConfigLayoutStoreService.LoadAssistant(stringBuilder) > ServerLayoutStoreService.LoadAssistant(3600))
										{
											ResourceStreamStoreService.LoadAssistant(stringBuilder, ProcessEventArgsStoreService.LoadAssistant(20130));
										}
										ResourceStreamStoreService.LoadAssistant(stringBuilder, FileDesignerStoreService.LoadAssistant(ref current4));
									}
								}
							}
							if (ProcessSettingsStoreService.LoadAssistant(item2) != null)
							{
								foreach (KeyValuePair<string, string> pair5 in ProcessSettingsStoreService.LoadAssistant(item2))
								{
									KeyValuePair<string, string> current5 = pair5;
									if (!TextFileTypeStoreService.LoadAssistant(FileDesignerStoreService.LoadAssistant(ref current5)))
									{
										if (ConfigLayoutStoreService.LoadAssistant(stringBuilder) > ServerLayoutStoreService.LoadAssistant(3604))
										{
											ResourceStreamStoreService.LoadAssistant(stringBuilder, ProcessEventArgsStoreService.LoadAssistant(20130));
										}
										ResourceStreamStoreService.LoadAssistant(stringBuilder, FileDesignerStoreService.LoadAssistant(ref current5));
									}
								}
							}
							// Only a builder whose ConfigLayoutStoreService value exceeds the
							// threshold is ranked, with the time CommandResolverStoreService gives
							// for the record.
							if (ConfigLayoutStoreService.LoadAssistant(stringBuilder) > ServerLayoutStoreService.LoadAssistant(3608))
							{
								MenuLayoutStoreService.LoadAssistant(handler, ClientSerializerStoreService.LoadAssistant(stringBuilder), CommandResolverStoreService.LoadAssistant(item2));
							}
							num2 += ServerLayoutStoreService.LoadAssistant(3612);
							ClientQueueStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(27511), string.Empty, ProcessEventArgsStoreService.LoadAssistant(27542), ClientSerializerStoreService.LoadAssistant(stringBuilder), num2, MethodLayoutStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant(), startTime, num2));
						}
						if (MenuItemDesignerStoreService.LoadAssistant(list) != num3)
						{
							break;
						}
						num4 += MenuItemDesignerStoreService.LoadAssistant(list);
					}
					catch (Exception x)
					{
						// Any exception ends paging rather than fetching the same offset again.
						FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(27557), x);
						break;
					}
				}
				List<KeyValuePair<string, KeyValuePair<double, double>>> scores = MethodEditorStoreService.LoadAssistant();
				try
				{
					foreach (KeyValuePair<string, double> pair6 in dt)
					{
						KeyValuePair<string, double> item3 = pair6;
						PersonInfoRecord personInfoRecord = DockingPaneSerializerStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), ReferenceSerializerStoreService.LoadAssistant(ref item3));
						double value = DatabaseQueueStoreService.LoadAssistant(ref item3);
						double value2 = ServerLayoutStoreService.eu(3616);
						// value2 is the contact-span ratio: first contact at 1000, last at 4000
						// and span 10000 give (4000 - 1000) / 10000 = 0.3. It is used only when a
						// record exists, both dates are non-zero and in order, and span exceeds
						// the threshold; otherwise value2 keeps its looked-up default.
						if ((object)personInfoRecord != null && personInfoRecord.firstContactedDate != 0L && personInfoRecord.lastContactedDate != 0L && personInfoRecord.lastContactedDate > personInfoRecord.firstContactedDate && span > ServerLayoutStoreService.LoadAssistant(3624))
						{
							value2 = (double)(personInfoRecord.lastContactedDate - personInfoRecord.firstContactedDate) / (double)span;
						}
						// A ratio at or below the threshold is replaced by a looked-up constant
						// divided by span, again only for a span above the threshold.
						if (value2 <= ServerLayoutStoreService.eu(3628) && span > ServerLayoutStoreService.LoadAssistant(3624))
						{
							value2 = ServerLayoutStoreService.eu(3636) / span;
						}
						// The dt value is multiplied by the ratio and then by a fixed factor; the
						// pair (score, ratio) is added to scores and the score is saved for the
						// address.
						value *= value2;
						value *= ServerLayoutStoreService.eu(3644);
						AssistantStreamStoreService.LoadAssistant(scores, new KeyValuePair<string, KeyValuePair<double, double>>(ReferenceSerializerStoreService.LoadAssistant(ref item3), new KeyValuePair<double, double>(value, value2)));
						NetworkEditorStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), ReferenceSerializerStoreService.LoadAssistant(ref item3), value);
					}
				}
				catch (Exception x3)
				{
					FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(27582), x3);
				}
			}
			catch (Exception x4)
			{
				FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(27629), x4);
			}
			int endTime = RegistryFactoryStoreService.LoadAssistant();
			logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3652));
			logArgs[ServerLayoutStoreService.LoadAssistant(3656)] = endTime - startTime;
			DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(27676), logArgs);
		}

		/// <summary>
		/// Collects folder ids for the groups returned by CMAPIUtils.Instance.ew(), adds up each
		/// folder's activeTimeSpan for the progress total, and runs RankFolders over the collected
		/// ids between a start and an end status report.
		/// </summary>
		private void RankContacts()
		{
			Dictionary<string, RDOItems> dictionary = CMAPIUtils.Instance.ew();
			Dictionary<int, string> dictionary2 = VectorSiteStoreService.LoadAssistant();
			long num = ServerLayoutStoreService.LoadAssistant(3660);
			long activeTimeSpan = 0L;
			foreach (KeyValuePair<string, RDOItems> pair in dictionary)
			{
				KeyValuePair<string, RDOItems> item = pair;
				string text = ProjectResolverStoreService.LoadAssistant(ref item);
				int num2 = TreeNodeSetStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), text);
				// Id 0 and ids for which ActionQueueStoreService returns true against dictionary2
				// are skipped before anything is added.
				if (num2 == 0 || ActionQueueStoreService.LoadAssistant(dictionary2, num2))
				{
					continue;
				}
				try
				{
					FunctionLoaderStoreService.LoadAssistant(dictionary2, num2, text);
					// FunctionLoaderStoreService runs first, so if ComponentInfoStoreService
					// throws, the id is already in dictionary2 but its activeTimeSpan is not added
					// to num.
					ComponentInfoStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), num2, ref activeTimeSpan);
					num += activeTimeSpan;
				}
				catch (Exception x)
				{
					FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(27757), x);
				}
			}
			DeviceTypeStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(27511), ProcessEventArgsStoreService.LoadAssistant(27542), (IndexingState)ServerLayoutStoreService.LoadAssistant(3664), string.Empty, ServerLayoutStoreService.LoadAssistant(3668), (int)num, string.Empty);
			RankFolders(dictionary2);
			DeviceTypeStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(27511), string.Empty, (IndexingState)ServerLayoutStoreService.LoadAssistant(3672), string.Empty, ServerLayoutStoreService.LoadAssistant(3676), ServerLayoutStoreService.LoadAssistant(3680), string.Empty);
		}

		/// <summary>
		/// Marks a folder so running walks stop at their next membership test: the key goes into
		/// m_CheckedFolders unless TextFileTypeStoreService returns true for it, and FreeBookmark
		/// on the AssistantTokenStoreService result runs in both cases.
		/// </summary>
		internal void LoadAssistant(string folderPath)
		{
			if (!TextFileTypeStoreService.LoadAssistant(folderPath))
			{
				ImageCollectionStoreService.LoadAssistant(m_CheckedFolders, folderPath);
			}
			AssistantTokenStoreService.LoadAssistant().FreeBookmark();
		}

		/// <summary>
		/// Enumerates contacts through OptionsStreamStoreService on CMAPIUtils, collecting those
		/// with a usable AddinTypeStoreService value into a list while reporting progress, then
		/// hands the list to ProcessContacts. Stop, folder-mark and state tests run before each
		/// contact, and a failure on one contact is logged while the loop goes on. Two timing logs
		/// cover the collection and the processing.
		/// </summary>
		private void IndexContacts()
		{
			List<OutlookContact> list = DriveDesignerStoreService.rootValues;
			int num = CMAPIUtils.Instance.ex();
			string text = ProcessEventArgsStoreService.LoadAssistant(27798);
			int num2 = ServerLayoutStoreService.LoadAssistant(3684);
			// The progress total is the value from CMAPIUtils.Instance.ex(), or a looked-up
			// fallback when that value is 0.
			int num3 = ((num == 0) ? ServerLayoutStoreService.LoadAssistant(3688) : num);
			DeviceTypeStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), text, ProcessEventArgsStoreService.LoadAssistant(27815), (IndexingState)ServerLayoutStoreService.LoadAssistant(3692), string.Empty, num2, num3, string.Empty);
			int startTime = RegistryFactoryStoreService.LoadAssistant();
			object[] logArgs;
			try
			{
				list = TextFileProviderStoreService.LoadAssistant();
				IEnumerator<OutlookContact> enumerator = OptionsStreamStoreService.LoadAssistant(CMAPIUtils.Instance);
				int progressStart = RegistryFactoryStoreService.LoadAssistant();
				while (true)
				{
					if (m_bExit)
					{
						break;
					}
					if (ReferenceTypeStoreService.LoadAssistant(m_CheckedFolders, text) || m_eIndexingState != (CurrentIndexingState)ServerLayoutStoreService.LoadAssistant(3696))
					{
						break;
					}
					try
					{
						// A false result ends the enumeration; the call sits inside the
						// per-contact try, so an exception from it is logged and the loop calls it
						// again.
						if (!MenuItemQueueStoreService.LoadAssistant(enumerator))
						{
							break;
						}
						num2 += ServerLayoutStoreService.LoadAssistant(3700);
						// When the counter reaches the total, the total grows by a step and a new
						// status is sent: with a total of 100 and a step of 50, the 100th contact
						// moves the total to 150.
						if (num2 >= num3)
						{
							num3 += ServerLayoutStoreService.LoadAssistant(3704);
							DeviceTypeStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), text, ProcessEventArgsStoreService.LoadAssistant(27815), (IndexingState)ServerLayoutStoreService.LoadAssistant(3708), string.Empty, num2, num3, string.Empty);
						}
						OutlookContact outlookContact = WindowSetStoreService.LoadAssistant(enumerator);
						string text2 = ProcessEventArgsStoreService.LoadAssistant(27838);
						// Contacts that are null or whose AddinTypeStoreService value
						// TextFileTypeStoreService flags are not collected, but still count toward
						// progress under the default label.
						if ((object)outlookContact != null && !TextFileTypeStoreService.LoadAssistant(AddinTypeStoreService.LoadAssistant(outlookContact)))
						{
							text2 = AddinTypeStoreService.LoadAssistant(outlookContact);
							ActionStackStoreService.LoadAssistant(list, outlookContact);
						}
						ClientQueueStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), text, ProcessEventArgsStoreService.LoadAssistant(27815), string.Empty, text2, num2, MethodLayoutStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant(), progressStart, num2));
					}
					catch (Exception x)
					{
						FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(27845), x);
					}
				}
				// Reached only when the loop ends without the outer try throwing; otherwise the
				// enumerator never reaches this call.
				XmlFileManagerStoreService.LoadAssistant(enumerator);
				// num becomes the number of contacts stepped through, used for both counts in the
				// completion report; if the enumeration threw, num keeps the ex() value.
				num = num2;
			}
			catch (Exception x2)
			{
				FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(27922), x2);
			}
			finally
			{
				logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3712));
				logArgs[ServerLayoutStoreService.LoadAssistant(3716)] = num;
				logArgs[ServerLayoutStoreService.LoadAssistant(3720)] = RegistryFactoryStoreService.LoadAssistant() - startTime;
				DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(28017), logArgs);
			}
			DeviceTypeStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), text, ProcessEventArgsStoreService.LoadAssistant(27815), (IndexingState)ServerLayoutStoreService.LoadAssistant(3724), string.Empty, num, num, string.Empty);
			logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3728));
			logArgs[ServerLayoutStoreService.LoadAssistant(3732)] = num;
			TemplateServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(28082), logArgs);
			try
			{
				startTime = RegistryFactoryStoreService.LoadAssistant();
				if (list != null)
				{
					ProcessContacts(list);
				}
			}
			catch (Exception x3)
			{
				FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(28189), x3);
			}
			finally
			{
				logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3736));
				// PackageSiteStoreService on list runs in the finally, so the size is logged even
				// when ProcessContacts threw.
				logArgs[ServerLayoutStoreService.LoadAssistant(3740)] = PackageSiteStoreService.LoadAssistant(list);
				logArgs[ServerLayoutStoreService.LoadAssistant(3744)] = RegistryFactoryStoreService.LoadAssistant() - startTime;
				DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(28286), logArgs);
			}
		}

		/// <summary>
		/// Merges collected contacts into stored PersonInfoRecord entries. Each contact's record is
		/// matched to a stored one by the MethodDesignerStoreService key; a new one gets a starting
		/// value and a flag bit, and records that ResourceQueueStoreService accepts are saved, with
		/// the contact picture when one is present. Stop tests run only every Nth contact, and
		/// progress is reported for every contact, including those that failed.
		/// </summary>
		private void ProcessContacts(List<OutlookContact> contacts)
		{
			int startTime = RegistryFactoryStoreService.LoadAssistant();
			if (contacts == null)
			{
				return;
			}
			int num = ServerLayoutStoreService.LoadAssistant(3748);
			string text = ProcessEventArgsStoreService.LoadAssistant(28349);
			DeviceTypeStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), text, ProcessEventArgsStoreService.LoadAssistant(28380), (IndexingState)ServerLayoutStoreService.LoadAssistant(3752), string.Empty, ServerLayoutStoreService.LoadAssistant(3756), PackageSiteStoreService.LoadAssistant(contacts), string.Empty);
			int num2 = PackageSiteStoreService.LoadAssistant(contacts);
			if (num2 > ServerLayoutStoreService.LoadAssistant(3760))
			{
				int num3 = ServerLayoutStoreService.LoadAssistant(3764);
				foreach (OutlookContact outlookContact in contacts)
				{
					num3 += ServerLayoutStoreService.LoadAssistant(3768);
					try
					{
						// The stop test runs only when the counter is a multiple of the looked-up
						// modulus; with a modulus of 50 it runs at contacts 50, 100 and so on, so
						// a stop can take up to that many contacts to act.
						if (num3 % ServerLayoutStoreService.LoadAssistant(3772) == 0 && (m_bExit || ReferenceTypeStoreService.LoadAssistant(m_CheckedFolders, text) || m_eIndexingState != (CurrentIndexingState)ServerLayoutStoreService.LoadAssistant(3776)))
						{
							break;
						}
						PersonInfoRecord personInfoRecord = ToolbarStreamStoreService.LoadAssistant(outlookContact);
						if ((object)personInfoRecord != null)
						{
							PersonInfoRecord personInfoRecord2 = DockingPaneSerializerStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), MethodDesignerStoreService.LoadAssistant(personInfoRecord));
							if ((object)personInfoRecord2 == null)
							{
								personInfoRecord2 = personInfoRecord;
								// A new record gets its value from MemoryQueueStoreService with
								// the contact count, and one flag bit is ORed in, keeping any
								// flags already set.
								GroupStackStoreService.LoadAssistant(personInfoRecord2, MemoryQueueStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), num2));
								EditorLoaderStoreService.LoadAssistant(personInfoRecord2, (UserFlags)((int)DeploymentQueueStoreService.LoadAssistant(personInfoRecord2) | ServerLayoutStoreService.LoadAssistant(3780)));
							}
							else if (ResourceQueueStoreService.LoadAssistant(personInfoRecord2))
							{
								// A stored record is updated from the new one only when
								// ResourceQueueStoreService accepts it; the same test then decides
								// whether anything is saved.
								ComponentTreeStoreService.LoadAssistant(personInfoRecord2, personInfoRecord);
							}
							if (ResourceQueueStoreService.LoadAssistant(personInfoRecord2))
							{
								// The picture is written only when present and
								// ClientEditorStoreService gives a non-zero value for it; the
								// record is saved first, and the using block disposes the stream
								// even if the write throws.
								if (DeviceSiteStoreService.LoadAssistant(outlookContact) != null && (long)ClientEditorStoreService.LoadAssistant(DeviceSiteStoreService.LoadAssistant(outlookContact)) != 0)
								{
									OutlineAttributeStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), personInfoRecord2);
									using (MemoryStream pictureStream = BookmarkDictionaryStoreService.LoadAssistant(DeviceSiteStoreService.LoadAssistant(outlookContact)))
									{
										SelectionDesignerStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), MethodDesignerStoreService.LoadAssistant(personInfoRecord), (UserPictureType)ServerLayoutStoreService.LoadAssistant(3784), pictureStream, ServerLayoutStoreService.LoadAssistant(3788) != 0);
									}
								}
								ContextStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), personInfoRecord2, ServerLayoutStoreService.LoadAssistant(3792) != 0, ServerLayoutStoreService.LoadAssistant(3796) != 0);
							}
						}
					}
					catch (Exception x)
					{
						FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(28401), x);
					}
					// Outside the try, so failed contacts also advance progress, labelled with
					// their AddinTypeStoreService value.
					num += ServerLayoutStoreService.LoadAssistant(3800);
					ClientQueueStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), text, string.Empty, string.Empty, AddinTypeStoreService.LoadAssistant(outlookContact), num, MethodLayoutStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant(), startTime, num));
				}
			}
			DeviceTypeStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), text, string.Empty, (IndexingState)ServerLayoutStoreService.LoadAssistant(3804), string.Empty, ServerLayoutStoreService.LoadAssistant(3808), ServerLayoutStoreService.LoadAssistant(3812), string.Empty);
		}

		/// <summary>
		/// Indexes one mail outside the folder walks. It returns a looked-up result early for a
		/// null mail, when FileConverterStoreService returns false, when DatabaseTableStoreService
		/// flags the folder, when the folder id is the sentinel, or when any of these lookups
		/// throws. Otherwise it picks the folder type, derives typeFlag from it and calls
		/// IndexMailItem, then returns its own looked-up value.
		/// </summary>
		internal bool LoadAssistant(ref RDOMail mail, string folderPath, string storeId)
		{
			if (mail == null)
			{
				EmulatorQueueStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(28440));
				return ServerLayoutStoreService.LoadAssistant(3816) != 0;
			}
			if (!FileConverterStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant()))
			{
				DeploymentDictionaryStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(28511));
				return ServerLayoutStoreService.LoadAssistant(3820) != 0;
			}
			FolderType fS_inbox = (FolderType)ServerLayoutStoreService.LoadAssistant(3824);
			int folderId = ServerLayoutStoreService.LoadAssistant(3828);
			try
			{
				if (ViewScopeStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), folderPath))
				{
					fS_inbox = (FolderType)ServerLayoutStoreService.LoadAssistant(3832);
				}
				if (DatabaseTableStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), folderPath))
				{
					return ServerLayoutStoreService.LoadAssistant(3836) != 0;
				}
				folderId = TreeNodeSetStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), folderPath);
				if (folderId == ServerLayoutStoreService.LoadAssistant(3840))
				{
					object[] logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3844));
					logArgs[ServerLayoutStoreService.LoadAssistant(3848)] = folderPath;
					DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(28590), logArgs);
					return ServerLayoutStoreService.LoadAssistant(3852) != 0;
				}
			}
			catch (Exception x)
			{
				FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(28724), x);
				return ServerLayoutStoreService.LoadAssistant(3856) != 0;
			}
			if (mail != null)
			{
				// typeFlag depends only on whether the type chosen above is FS_INBOX.
				bool typeFlag = ((fS_inbox == FolderType.FS_INBOX) ? ServerLayoutStoreService.LoadAssistant(3864) : ServerLayoutStoreService.LoadAssistant(3860)) != 0;
				IndexMailItem(ServerLayoutStoreService.LoadAssistant(3868) != 0, folderId, folderPath, storeId, mail, fS_inbox, typeFlag);
				return ServerLayoutStoreService.LoadAssistant(3872) != 0;
			}
			return ServerLayoutStoreService.LoadAssistant(3876) != 0;
		}

		/// <summary>
		/// Ranks the recipients of one mail. It builds To, Cc and Bcc tables from CMAPIUtils or,
		/// when that fails, from the RDO recipients much as IndexMailItem does, and returns early
		/// when the mail has no recipients. It then sets m_dwElapsedTime to the mail's sent time,
		/// builds a Ranking over the window from m_dwStartTime, and sends each table through
		/// RankRecipients with one shared score dictionary.
		/// </summary>
		internal bool FreeBookmark(ref RDOMail mail)
		{
			List<KeyValuePair<string, string>> toTable = PartitionStreamStoreService.rootValues;
			List<KeyValuePair<string, string>> ccTable = PartitionStreamStoreService.rootValues;
			List<KeyValuePair<string, string>> bccTable = PartitionStreamStoreService.rootValues;
			KeyValuePair<string, string> keyValuePair;
			string senderAddress = string.Empty;
			string senderName = string.Empty;
			string text4;
			string text3 = CMAPIUtils.Instance.FreeBookmark(mail);
			object[] logArgs;
			if (!CMAPIUtils.Instance.LoadAssistant(mail, out keyValuePair, out toTable, out ccTable, out bccTable, out text4))
			{
				// The sender name is read through dynamic from a mail property; the CMAPIUtils
				// call may then replace name and address, and any exception there blanks both.
				senderName = (dynamic)DomainTokenStoreService.LoadAssistant(mail, (object)(MAPITags)ServerLayoutStoreService.LoadAssistant(3884));
				try
				{
					string value = CMAPIUtils.Instance.LoadAssistant(ref mail);
					RDOAddressEntry addressEntry = MethodSetStoreService.LoadAssistant(mail);
					CMAPIUtils.Instance.LoadAssistant(addressEntry, value, ref senderName, ref senderAddress);
				}
				catch (Exception x)
				{
					FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(26203), x);
					senderAddress = string.Empty;
					senderName = string.Empty;
				}
				string text5 = string.Empty;
				string text6 = string.Empty;
				RDORecipients recipients = TemplateTypeStoreService.LoadAssistant(mail);
				int num = RegistryStreamStoreService.LoadAssistant(recipients);
				if (num == 0)
				{
					logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3888));
					logArgs[ServerLayoutStoreService.LoadAssistant(3892)] = text3;
					DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(28753), logArgs);
					if (recipients != null)
					{
						AddinTokenStoreService.LoadAssistant(recipients);
					}
					// No recipients: the collection is released and the method returns before any
					// ranking or change to the window.
					return ServerLayoutStoreService.LoadAssistant(3896) != 0;
				}
				for (int i = ServerLayoutStoreService.LoadAssistant(3900); i <= num; i += ServerLayoutStoreService.LoadAssistant(3940))
				{
					try
					{
						RDORecipient rDORecipient = CommandManagerStoreService.LoadAssistant(recipients, (object)i);
						if (rDORecipient == null)
						{
							continue;
						}
						string text7 = (dynamic)DatabaseSettingsStoreService.LoadAssistant(rDORecipient, (object)(MAPITags)ServerLayoutStoreService.LoadAssistant(3908));
						string text8 = (dynamic)DatabaseSettingsStoreService.LoadAssistant(rDORecipient, (object)(MAPITags)ServerLayoutStoreService.LoadAssistant(3916));
						string text9 = (dynamic)DatabaseSettingsStoreService.LoadAssistant(rDORecipient, (object)(MAPITags)ServerLayoutStoreService.LoadAssistant(3924));
						text7 = text7 ?? string.Empty;
						text9 = text9 ?? string.Empty;
						text8 = text8 ?? string.Empty;
						// Here the substitution test runs for every recipient, and the pair is
						// applied only when XmlFileLoaderStoreService returns false for text9; the
						// separators are still applied for each recipient.
						if (WindowFactoryStoreService.LoadAssistant(text9, ProcessEventArgsStoreService.LoadAssistant(26361), (StringComparison)ServerLayoutStoreService.LoadAssistant(3928)) && SymbolInvokerStoreService.LoadAssistant(text8))
						{
							text9 = text8;
						}
						if (!XmlFileLoaderStoreService.LoadAssistant(text9))
						{
							text6 = ResourceInvokerStoreService.LoadAssistant(text6, text7);
							text5 = ResourceInvokerStoreService.LoadAssistant(text5, text9);
						}
						text6 = ResourceInvokerStoreService.LoadAssistant(text6, ProcessEventArgsStoreService.LoadAssistant(20130));
						text5 = ResourceInvokerStoreService.LoadAssistant(text5, ProcessEventArgsStoreService.LoadAssistant(20130));
						AddinTokenStoreService.LoadAssistant(rDORecipient);
					}
					catch (Exception x2)
					{
						logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3932));
						logArgs[ServerLayoutStoreService.LoadAssistant(3936)] = SolutionProviderStoreService.LoadAssistant(x2);
						DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(26366), logArgs);
					}
				}
				if (recipients != null)
				{
					AddinTokenStoreService.LoadAssistant(recipients);
				}
				// The display strings come from the mail object through their own calls, not from
				// m_columns.
				string displayCc = AddinServiceStoreService.LoadAssistant(mail);
				string displayTo = MenuItemStackStoreService.LoadAssistant(mail);
				string displayBcc = PluginTokenStoreService.LoadAssistant(mail);
				string text10 = ToolbarInvokerStoreService.LoadAssistant(mail);
				if (!DirectoryConverterStoreService.get_LoadAssistant().LoadAssistant(text5, text6, displayTo, displayCc, displayBcc, out toTable, out ccTable, out bccTable))
				{
					logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3944));
					logArgs[ServerLayoutStoreService.LoadAssistant(3948)] = text10;
					DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(28852), logArgs);
				}
			}
			DateTime sentOn = DialogContextStoreService.LoadAssistant(mail);
			// Overwrites the shared window end with this mail's sent time before the Ranking below
			// reads it.
			m_dwElapsedTime = XmlFileSerializerStoreService.LoadAssistant(ref sentOn);
			Ranking ranking = WindowInvokerStoreService.LoadAssistant();
			StubSetStoreService.LoadAssistant(ranking, ServerLayoutStoreService.LoadAssistant(3952), TreeNodeInfoStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3956), m_dwStartTime, m_dwElapsedTime));
			StubSetStoreService.LoadAssistant(ranking, ServerLayoutStoreService.LoadAssistant(3960), NodeOptionsStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3964), m_dwStartTime, m_dwElapsedTime));
			Dictionary<string, double> dictionary = AssemblyEventArgsStoreService.LoadAssistant();
			// The same ranking and dictionary go through all three tables, so entries added while
			// ranking To are still in pMap when Cc and Bcc are processed.
			RankRecipients(m_dwElapsedTime, toTable, senderName, senderAddress, ref ranking, ref dictionary);
			RankRecipients(m_dwElapsedTime, ccTable, senderName, senderAddress, ref ranking, ref dictionary);
			RankRecipients(m_dwElapsedTime, bccTable, senderName, senderAddress, ref ranking, ref dictionary);
			logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3968));
			logArgs[ServerLayoutStoreService.LoadAssistant(3972)] = text3;
			DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(28953), logArgs);
			return ServerLayoutStoreService.LoadAssistant(3976) != 0;
		}

		/// <summary>
		/// A null table is ignored; for each pair, the FileDesignerStoreService part is ranked as
		/// an address with the given time.
		/// </summary>
		private void RankRecipients(long dwCurrentTime, List<KeyValuePair<string, string>> pTable, string dwID, string recipients, ref Ranking ranking, ref Dictionary<string, double> pMap)
		{
			if (pTable == null)
			{
				return;
			}
			foreach (KeyValuePair<string, string> pair in pTable)
			{
				KeyValuePair<string, string> item = pair;
				string address = FileDesignerStoreService.LoadAssistant(ref item);
				RankAddress(address, dwCurrentTime, ref ranking, ref pMap);
			}
		}

		/// <summary>
		/// Adds ranking weight to one address's stored record. An address with no PersonInfoRecord
		/// is logged and skipped before any ranking. Otherwise PackageDictionaryStoreService
		/// updates pMap for the address and time, and each pMap entry that BitmapTreeStoreService
		/// compares equal to the address (result 0) has its value added to the record, which is
		/// saved and logged. Entries that do not compare equal, such as entries for other addresses
		/// in the shared map, are only logged.
		/// </summary>
		private void RankAddress(string Address, long currTime, ref Ranking ranking, ref Dictionary<string, double> pMap)
		{
			PersonInfoRecord personInfoRecord = DockingPaneSerializerStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), Address);
			object[] logArgs;
			if ((object)personInfoRecord == null)
			{
				logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3980));
				logArgs[ServerLayoutStoreService.LoadAssistant(3984)] = Address;
				DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(29012), logArgs);
				return;
			}
			PackageDictionaryStoreService.LoadAssistant(ranking, Address, currTime, pMap);
			foreach (KeyValuePair<string, double> pair in pMap)
			{
				KeyValuePair<string, double> current = pair;
				if (BitmapTreeStoreService.LoadAssistant(Address, ReferenceSerializerStoreService.LoadAssistant(ref current), ServerLayoutStoreService.LoadAssistant(3988) != 0) == 0)
				{
					double value = DatabaseQueueStoreService.LoadAssistant(ref current);
					// The value written is MenuItemSetStoreService's value plus the entry value,
					// so 2.5 and 0.75 give 3.25; the record is saved at once through
					// OutlineAttributeStoreService.
					GroupStackStoreService.LoadAssistant(personInfoRecord, MenuItemSetStoreService.LoadAssistant(personInfoRecord) + value);
					OutlineAttributeStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant(), personInfoRecord);
					logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(3992));
					logArgs[ServerLayoutStoreService.LoadAssistant(3996)] = FunctionSettingsStoreService.LoadAssistant(Address);
					double score = MenuItemSetStoreService.LoadAssistant(personInfoRecord);
					logArgs[ServerLayoutStoreService.LoadAssistant(4000)] = ConditionServiceStoreService.LoadAssistant(ref score);
					logArgs[ServerLayoutStoreService.LoadAssistant(4004)] = ConditionServiceStoreService.LoadAssistant(ref value);
					DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(29099), logArgs);
				}
				else
				{
					logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4008));
					logArgs[ServerLayoutStoreService.LoadAssistant(4012)] = FunctionSettingsStoreService.LoadAssistant(Address);
					logArgs[ServerLayoutStoreService.LoadAssistant(4016)] = ReferenceSerializerStoreService.LoadAssistant(ref current);
					DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(29218), logArgs);
				}
			}
		}

		/// <summary>
		/// Returns the ReferenceConverterStoreService value for the folder's items, or the
		/// looked-up default when the folder or its items are null; the items object is released
		/// once read.
		/// </summary>
		internal int LoadAssistant(RDOFolder folder)
		{
			int num = ServerLayoutStoreService.LoadAssistant(4020);
			if (folder != null)
			{
				RDOItems items = MethodLoaderStoreService.LoadAssistant(folder);
				if (items != null)
				{
					num = ReferenceConverterStoreService.LoadAssistant(items);
					AddinTokenStoreService.LoadAssistant(items);
				}
			}
			return num;
		}

		/// <summary>
		/// Writes the two volatile fields that Loop and the inner loops read, then logs both; an
		/// inner loop whose expected state no longer matches stops at its next test.
		/// </summary>
		internal void LoadAssistant(CurrentIndexingState state, bool bFullIndex, bool notify)
		{
			m_eIndexingState = state;
			m_eLastIndexingType = ((!bFullIndex) ? ((CurrentIndexingType)ServerLayoutStoreService.LoadAssistant(4024)) : ((CurrentIndexingType)ServerLayoutStoreService.LoadAssistant(4028)));
			object[] logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4032));
			logArgs[ServerLayoutStoreService.LoadAssistant(4036)] = m_eIndexingState.ToString();
			DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(29358), logArgs);
			logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4040));
			logArgs[ServerLayoutStoreService.LoadAssistant(4044)] = m_eLastIndexingType.ToString();
			DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(29449), logArgs);
		}

		/// <summary>
		/// Pause handler that may index pending items. It first stamps m_nLastPause and bumps
		/// m_countPause, then acts only when the NodeTokenStoreService value is above a threshold:
		/// the flag is set when m_countPause reaches its limit, which also resets the counter, or
		/// when the value is above a second threshold. With the flag set, a pending dictionary from
		/// ImageEventArgsStoreService larger than a minimum goes to ProcessPendingItems, followed
		/// by the XmlFileLayoutStoreService call and a timing log unless an exit arrived meanwhile.
		/// Called from IndexNewFolderItems, it can index pending mails in the middle of another
		/// folder's walk.
		/// </summary>
		private void DisableClient()
		{
			try
			{
				m_nLastPause = RegistryFactoryStoreService.LoadAssistant();
				m_countPause = (ushort)(m_countPause + ServerLayoutStoreService.LoadAssistant(4048));
				int num = NodeTokenStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant());
				if (num > ServerLayoutStoreService.LoadAssistant(4052))
				{
					// flag starts from a looked-up value; either rule below may replace it, and
					// only the final value decides whether pending items are processed.
					bool flag = (byte)ServerLayoutStoreService.LoadAssistant(4056) != 0;
					if (m_countPause >= ServerLayoutStoreService.LoadAssistant(4060))
					{
						flag = (byte)ServerLayoutStoreService.LoadAssistant(4064) != 0;
						m_countPause = (ushort)ServerLayoutStoreService.LoadAssistant(4068);
					}
					if (num > ServerLayoutStoreService.LoadAssistant(4072))
					{
						flag = (byte)ServerLayoutStoreService.LoadAssistant(4076) != 0;
					}
					if (!flag)
					{
						return;
					}
					Dictionary<string, string> dictionary = ImageEventArgsStoreService.LoadAssistant(MethodTokenStoreService.LoadAssistant());
					if (!TalvaFen.Data.Objects.Extensions.IsNullOrEmpty(dictionary))
					{
						int count = dictionary.Count();
						if (count > ServerLayoutStoreService.LoadAssistant(4080))
						{
							int startTime = RegistryFactoryStoreService.LoadAssistant();
							object[] logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4084));
							logArgs[ServerLayoutStoreService.LoadAssistant(4088)] = count;
							DialogCollectionStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(29538), logArgs);
							ProcessPendingItems(dictionary);
							// Skipped on exit so the extra call and timing log do not delay
							// shutdown; the other branch only logs that the stop was seen.
							if (!m_bExit)
							{
								XmlFileLayoutStoreService.LoadAssistant.LoadAssistant();
								RegistryTypeStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(29623));
								int endTime = RegistryFactoryStoreService.LoadAssistant();
								logArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(4092));
								logArgs[ServerLayoutStoreService.LoadAssistant(4096)] = count;
								ComponentServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), startTime, endTime, ProcessEventArgsStoreService.LoadAssistant(29638), logArgs);
							}
							else
							{
								RegistryTypeStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(29687));
							}
						}
					}
				}
			}
			catch (Exception x)
			{
				FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(29736), x);
			}
		}
	}
}
