/*
 * Hosts the add-in's content inside Outlook: a WinForms form whose ElementHost carries the view,
 * plus an indexer thread built in the constructor from the Outlook Application. The constructor
 * takes start ticks, starts the indexer thread and builds the host. It then registers the mouse
 * handlers and the view-controller callbacks, so the view can call back into CreateMail, OpenMail,
 * CollapseView, ExpandView and the rest. Pane width lives in the static PaneWidth and changes
 * through mouse drags, collapse and expand, and ResizePane; ArrangePanels then places Outlook's
 * view panel and this pane side by side. Outlook selections go through ProcessSelection to
 * ShowRelatedItems, mail reaches the indexer through IndexMail and QueueMail, and inspector panes
 * are kept per Inspector. Shutdown undoes the wiring and stops the indexer thread before letting
 * go of the Application.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Windows.Threading;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Win32;
using TalvaFen.Data.Objects;
using TalvaFen.Logging;
using TalvaFen.Plugins;
using TalvaFen.Teleporter.Components;
using TalvaFen.Teleporter.Wrappers;
using TalvaFen.Utilities;
using TalvaFen.View;
using Exception = System.Exception;

namespace TalvaFen.Teleporter
{
	/// <summary>
	/// This is the content panel for the entire application.  It handles the initialization of the UI
	/// and the indexing engine
	/// </summary>
	internal sealed partial class ToolbarProviderSymbolLayout : System.Windows.Forms.Form
	{
		private static int instanceCount;

		/// <summary>
		/// Tick count taken once at construction; WndProc subtracts it from the current tick count
		/// to log how long the form has been alive.
		/// </summary>
		private readonly int startTicks;
		/// <summary>
		/// Cached preferred width, where 0 means not yet known; the PreferredWidth getter looks the
		/// width up again whenever it reads 0 here.
		/// </summary>
		private int preferredWidth;

		/// <summary>
		/// Mode passed to the constructor. CollapseView, ExpandView and EnsureHostContent compare
		/// it with fetched constants to choose how the pane is placed next to Outlook's windows.
		/// </summary>
		private int hostMode;
		/// <summary>
		/// Static, so every instance reads and writes the same width through PaneWidth;
		/// ArrangePanels lays nothing out while it is 0.
		/// </summary>
		private static int paneWidth;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Inspector panes keyed by their Outlook Inspector: AttachInspectorPane adds entries,
		/// DetachInspectorPane removes them, and HandleItemSend looks up the pane for a sending
		/// item's inspector.
		/// </summary>
		private Dictionary<Inspector, TalvaFenInspectorPane> inspectorPanes =
			new Dictionary<Inspector, TalvaFenInspectorPane>();
		private System.Windows.Forms.Integration.ElementHost host;
		/// <summary>
		/// Created by StartIndexerThread during construction and never cleared in this class;
		/// StartIndexing, QueueMail and ClearToolbar all reach it through this field.
		/// </summary>
		private OutlookIndexerThread indexer;
		private Microsoft.Office.Interop.Outlook.Application application;
		/// <summary>
		/// Thread running indexer.Loop; StopIndexerThread waits on it with a timeout and then
		/// replaces this reference.
		/// </summary>
		private System.Threading.Thread indexerThread;
		private LoadLivePlugins loadPlugins;
		/// <summary>
		/// Optional callback that CollapseView and ExpandView use in the higher host modes to ask
		/// the parent for a width; the reply replaces PaneWidth unless it equals a fetched
		/// sentinel.
		/// </summary>
		internal SetParentWidthCallback setParentWidth;
		/// <summary>
		/// Display text from the last ShowRelatedItems call, stored before the view calls so it is
		/// kept even when they fail.
		/// </summary>
		private string lastFolderName;
		/// <summary>
		/// Assigned by CollapseView, ExpandView and HandleMouseUp; HandleResize reads it and
		/// switches the view when it is set.
		/// </summary>
		private bool pendingViewUpdate;
		/// <summary>
		/// Drag flag shared by the three mouse handlers: HandleMouseDown sets it on a press in the
		/// grip area, HandleMouseMove reapplies the drag cursor while it is set, and HandleMouseUp
		/// applies the new width. Volatile, so each read sees the latest write.
		/// </summary>
		private volatile bool resizing;
		/// <summary>
		/// Cursor captured in GetStartupState and restored by HandleMouseMove outside the grip
		/// area, so it has no value until GetStartupState has run.
		/// </summary>
		private System.Windows.Forms.Cursor defaultCursor;

		/// <summary>
		/// Raised once from OnHostLoad, and only when a handler was given to the constructor.
		/// </summary>
		private event ShowPanelDelegate ShowPanel;

		/// <summary>
		/// Order matters: ticks are taken first so uptime covers the whole setup. application is
		/// stored before StartIndexerThread because the indexer is built from it.
		/// InitializeComponent must create host before the width, mouse handlers, view callbacks
		/// and dock style that use it. Assigning PaneWidth from PreferredWidth runs the lazy width
		/// lookup and logs the change of the shared static width.
		/// </summary>
		internal ToolbarProviderSymbolLayout(
			Microsoft.Office.Interop.Outlook.Application outlookApplication,
			int mode,
			ShowPanelDelegate showPanelHandler,
			LoadLivePlugins pluginLoader)
		{
			startTicks = CommandTableSymbolLayout.AddView();
			// Hands OnDispatcherUnhandledException to a helper together with the value from the
			// inner call, so unhandled dispatcher exceptions reach that handler and are logged.
			PluginTreeSymbolLayout.AddView(TextFileSetSymbolLayout.AddView(), new System.Windows.Threading.DispatcherUnhandledExceptionEventHandler(OnDispatcherUnhandledException));
			HostMode = mode;
			application = outlookApplication;
			StartIndexerThread();
			// OnHostFormClosing is handed to a helper with this form before any UI exists, so it
			// sees close requests from the start.
			XmlFileContextSymbolLayout.AddView(this, new System.Windows.Forms.FormClosingEventHandler(OnHostFormClosing));
			loadPlugins = pluginLoader;
			ShowPanel = showPanelHandler;
			InitializeComponent();
			PaneWidth = PreferredWidth;
			AttachMouseHandlers();
			RegisterViewCallbacks();
			CommandDictionarySymbolLayout.AddView(host, (System.Windows.Forms.DockStyle)IconSettingsSymbolLayout.AddView(1180));
			// OnHostLoad does the first view switch; when it runs, it passes this same delegate to
			// another helper.
			ViewTableSymbolLayout.AddView(this, new System.EventHandler(OnHostLoad));
			ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(9515));
		}

		/// <summary>
		/// Lazily resolved. When the cache is 0, the width is fetched from PathTreeSymbolLayout; if
		/// that also gives 0, the current MinimumWidth is used and cached. Example: cache 0, lookup
		/// 0, MinimumWidth 220 gives 220, and later reads return 220 without recomputing. The
		/// setter stores any value, so assigning 0 forces a new lookup on the next read.
		/// </summary>
		internal int PreferredWidth
		{
			get
			{
				if (preferredWidth == 0)
				{
					preferredWidth = PathTreeSymbolLayout.AddView();
					if (preferredWidth == 0)
					{
						preferredWidth = MinimumWidth;
					}
				}
				return preferredWidth;
			}
			set
			{
				preferredWidth = value;
			}
		}

		/// <summary>
		/// Recomputed on every read from the current host window width, so each read repeats the
		/// window search in GetHostWindowWidth; one HandleMouseUp can read it several times.
		/// </summary>
		private int MinimumWidth
		{
			get
			{
				return SelectionOptionsSymbolLayout.AddView(GetHostWindowWidth());
			}
		}

		/// <summary>
		/// Starts from a fetched default width and finds a window by a name obtained through
		/// CMAPIUtils. It then reads that window's rectangle and replaces the default with a value
		/// from the rectangle only when the read succeeds. When the window is missing or the read
		/// fails, the default is returned.
		/// </summary>
		private int GetHostWindowWidth()
		{
			int width = IconSettingsSymbolLayout.AddView(136);
			// The window search uses two zero handles and a fetched class text together with this
			// name.
			string windowName = SymbolSerializerSymbolLayout.AddView(CMAPIUtils.Instance.ez());
			nint windowHandle = ActivityEventArgsSymbolLayout.AddView(System.IntPtr.Zero, System.IntPtr.Zero, OptionsSetSymbolLayout.AddView(250), windowName);

			// The rectangle is zeroed and passed through a helper before the window read fills it,
			// so a failed read leaves it unused.
			Win32Api.RECT rc = default(Win32Api.RECT);
			StoreManagerSymbolLayout.AddView(ref rc);
			if (FunctionContextSymbolLayout.AddView(windowHandle, ref rc))
			{
				width = BookmarkServiceSymbolLayout.AddView(rc);
			}

			return width;
		}

		/// <summary>
		/// Taken from the same host window width as MinimumWidth but through a different helper,
		/// and likewise recomputed on each read.
		/// </summary>
		internal int CollapsedWidth
		{
			get
			{
				return ReferenceSerializerSymbolLayout.AddView(GetHostWindowWidth());
			}
		}

		private int HostMode
		{
			get
			{
				return hostMode;
			}
			set
			{
				hostMode = value;
			}
		}

		/// <summary>
		/// Static and shared by all instances. The setter logs the old and the new width in one
		/// formatted line before it stores the new value, so the log still sees the previous width.
		/// </summary>
		internal static int PaneWidth
		{
			get
			{
				return paneWidth;
			}
			private set
			{
				LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
				string format = OptionsSetSymbolLayout.AddView(279);
				object[] values = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(140));
				values[IconSettingsSymbolLayout.AddView(144)] = paneWidth;
				values[IconSettingsSymbolLayout.AddView(148)] = value;
				EditorSerializerSymbolLayout.AddView(logger, format, values);
				paneWidth = value;
			}
		}

		/// <summary>
		/// Skips null event args; otherwise calls a helper on the args with a fetched flag, then
		/// logs the exception taken from them.
		/// </summary>
		private void OnDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
		{
			if ((object)e != null)
			{
				FunctionTokenSymbolLayout.AddView(e, IconSettingsSymbolLayout.AddView(152) != 0);
				Exception exception = EmulatorFactorySymbolLayout.AddView(e);
				BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(344), exception);
			}
		}

		/// <summary>
		/// Acts only when the value read from the event args equals a fetched constant; then a
		/// helper is called on the args with a fetched flag.
		/// </summary>
		private void OnHostFormClosing(object sender, FormClosingEventArgs e)
		{
			if ((int)PageSymbolLayout.AddView(e) == IconSettingsSymbolLayout.AddView(156))
			{
				BookmarkTokenSymbolLayout.AddView(e, IconSettingsSymbolLayout.AddView(160) != 0);
			}
		}

		/// <summary>
		/// Hands the view controller this form's handlers for expand and collapse, indexing
		/// requests, opening attachments and mail, composing mail, meetings and appointments,
		/// address lookup, email-added and resize. It also points the view model's address-book
		/// delegates at GetContacts and SaveContact. The PropertyChanged subscription made here is
		/// removed in Shutdown, and the constructor calls this method once.
		/// </summary>
		private void RegisterViewCallbacks()
		{
			DirectoryListSymbolLayout.AddView(ServerLoaderSymbolLayout.AddView(),
				new TalvaFen.View.Controller.OnExpandViewDelegete(ExpandView),
				new TalvaFen.View.Controller.StartIndexingCallback(OnStartIndexingRequested),
				new TalvaFen.View.Controller.OpenAttachmentDelegate(OpenAttachment),
				new TalvaFen.View.Controller.OpenMailDelegate(OpenMail),
				new TalvaFen.View.Controller.SendRankMailDelegate(SendRankMail),
				new TalvaFen.View.Controller.OnTellAFriendDelegate(TellAFriend),
				new TalvaFen.View.Controller.OnCreateMailDelegate(CreateMail),
				new TalvaFen.View.Controller.OnCreateMeetingDelegate(CreateMeeting),
				new TalvaFen.View.Controller.OnCreateAppointmentDelegate(CreateAppointment),
				new TalvaFen.View.Controller.GetOutlookAddressRecord(GetAddressRecord),
				new TalvaFen.View.Controller.CollapseViewDelegete(CollapseView),
				new TalvaFen.View.Controller.ActionAfterAddingEmailDelegate(OnEmailAdded),
				new TalvaFen.View.Controller.ResizeTalvaFenDelegate(ResizePane));
			TalvaFen.View.ViewModel.TalvaFenViewModel.Instance.OnGetOutlookAddressBookDelegate = GetContacts;
			TalvaFen.View.ViewModel.TalvaFenViewModel.Instance.OnUpdateOutlookAddressBookDelegate = SaveContact;
			TalvaFen.View.Commanding.IndexerController.Instance.PropertyChanged += OnIndexerRequest;
		}

		/// <summary>
		/// Runs when the host loads. It passes this form to a helper along with another value,
		/// passes its own delegate to a helper, raises ShowPanel if set and switches to the first
		/// view. When the server check fails, KeepMessageLoopRunning is also handed to a
		/// message-loop helper. The same check is evaluated again to choose which of two texts to
		/// log.
		/// </summary>
		private void OnHostLoad(object sender, System.EventArgs e)
		{
			DomainInvokerSymbolLayout.AddView(SymbolFactorySymbolLayout.AddView(), ActivatorProviderSymbolLayout.AddView(this));
			GroupSiteSymbolLayout.AddView(this, new System.EventHandler(OnHostLoad));
			if (ShowPanel != null)
			{
				DeviceDesignerSymbolLayout.AddView(ShowPanel);
			}
			SwitchView((TalvaFen.Data.Objects.TalvaFenViewType)IconSettingsSymbolLayout.AddView(164));
			if (!ServerAttributeSymbolLayout.AddView())
			{
				ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(375));
				DiskListSymbolLayout.AddView(new System.Windows.Forms.Application.MessageLoopCallback(KeepMessageLoopRunning));
			}
			LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
			string format = OptionsSetSymbolLayout.AddView(400);
			object[] values = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(168));
			values[IconSettingsSymbolLayout.AddView(172)] = ((ServerAttributeSymbolLayout.AddView()) ? OptionsSetSymbolLayout.AddView(438) : OptionsSetSymbolLayout.AddView(433));
			EditorSerializerSymbolLayout.AddView(logger, format, values);
		}

		/// <summary>
		/// Logs every call and returns a fixed fetched flag; it has no other effect.
		/// </summary>
		private bool KeepMessageLoopRunning()
		{
			ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(445));
			return IconSettingsSymbolLayout.AddView(176) != 0;
		}

		/// <summary>
		/// Hands the mouse-up, resize, mouse-down and mouse-move handlers to helpers with this
		/// form; Shutdown passes the same four handler methods to a second set of helpers.
		/// </summary>
		private void AttachMouseHandlers()
		{
			ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(468));
			RegistryStreamSymbolLayout.AddView(this, new System.Windows.Forms.MouseEventHandler(HandleMouseUp));
			ProcessEditorSymbolLayout.AddView(this, new System.EventHandler(HandleResize));
			VectorLoaderSymbolLayout.AddView(this, new System.Windows.Forms.MouseEventHandler(HandleMouseDown));
			StubSettingsSymbolLayout.AddView(this, new System.Windows.Forms.MouseEventHandler(HandleMouseMove));
		}

		/// <summary>
		/// Needs the host: with host null it only logs. When the first check on the form is true, a
		/// lambda capturing viewType is handed to a helper and this call returns, so the switch
		/// happens in whatever later runs that lambda. Otherwise EnsureHostContent fills the host,
		/// the view is told to switch, and the ticks between start and end are logged with the view
		/// type.
		/// </summary>
		private void SwitchView(TalvaFen.Data.Objects.TalvaFenViewType viewType)
		{
			if ((object)host != null)
			{
				if (SolutionInvokerSymbolLayout.AddView(this))
				{
					EmulatorTableSymbolLayout.AddView(this, new System.Action(() => SwitchView(viewType)));
					return;
				}
				int startTime = CommandTableSymbolLayout.AddView();
				// Must come before the switch: it places the view into the host when the host has
				// no content yet.
				EnsureHostContent();
				ToolbarInfoSymbolLayout.AddView(ServerLoaderSymbolLayout.AddView(), viewType);
				int endTime = CommandTableSymbolLayout.AddView();
				LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
				string format = OptionsSetSymbolLayout.AddView(503);
				object[] values = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(180));
				values[IconSettingsSymbolLayout.AddView(184)] = viewType;
				MemoryLayoutSymbolLayout.AddView(logger, startTime, endTime, format, values);
				return;
			}
			ResourceSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(528));
		}

		/// <summary>
		/// Decides whether a press starts a drag; nothing happens while one is running. The grip
		/// area depends on the layout value read through BookmarkCollectionStoreService. In the
		/// first layout the event coordinate must be at most a constant. In the second it must lie
		/// between the form measure minus a constant and the form measure. Example: form measure
		/// 400 and band k admit coordinates 400 − k to 400. A hit sets the drag cursor and
		/// resizing; layout and flag are logged either way.
		/// </summary>
		private void HandleMouseDown(object sender, MouseEventArgs e)
		{
			if (!resizing)
			{
				if ((int)EditorLoaderSymbolLayout.AddView(BookmarkCollectionStoreService.get_LoadAssistant()) == IconSettingsSymbolLayout.AddView(188))
				{
					if (DeviceStackSymbolLayout.AddView(e) <= IconSettingsSymbolLayout.AddView(192))
					{
						ComponentHelperSymbolLayout.AddView(this, ResourceTreeSymbolLayout.AddView());
						resizing = (IconSettingsSymbolLayout.AddView(196) != 0);
					}
				}
				else if ((int)EditorLoaderSymbolLayout.AddView(BookmarkCollectionStoreService.get_LoadAssistant()) == IconSettingsSymbolLayout.AddView(200))
				{
					LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
					string format = OptionsSetSymbolLayout.AddView(569);
					object[] values = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(204));
					values[IconSettingsSymbolLayout.AddView(208)] = AspectTreeSymbolLayout.AddView(this);
					values[IconSettingsSymbolLayout.AddView(212)] = DeviceStackSymbolLayout.AddView(e);
					// The logged third value is the lower edge of the grip band, for comparison
					// with the coordinate.
					values[IconSettingsSymbolLayout.AddView(216)] = (AspectTreeSymbolLayout.AddView(this) - IconSettingsSymbolLayout.AddView(220));
					ContextSerializerSymbolLayout.AddView(logger, format, values);
					if (DeviceStackSymbolLayout.AddView(e) >= AspectTreeSymbolLayout.AddView(this) - IconSettingsSymbolLayout.AddView(224))
					{
						if (DeviceStackSymbolLayout.AddView(e) <= AspectTreeSymbolLayout.AddView(this))
						{
							ComponentHelperSymbolLayout.AddView(this, ResourceTreeSymbolLayout.AddView());
							resizing = (IconSettingsSymbolLayout.AddView(228) != 0);
						}
					}
				}
				LoggingHelper stateLogger = SymbolAttributeSymbolLayout.AddView();
				string stateFormat = OptionsSetSymbolLayout.AddView(662);
				object[] stateValues = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(232));
				stateValues[IconSettingsSymbolLayout.AddView(236)] = EditorLoaderSymbolLayout.AddView(BookmarkCollectionStoreService.get_LoadAssistant()).ToString();
				stateValues[IconSettingsSymbolLayout.AddView(240)] = resizing;
				ContextSerializerSymbolLayout.AddView(stateLogger, stateFormat, stateValues);
			}
		}

		/// <summary>
		/// Finishes a drag. resizing is reassigned before the coordinate is checked, so a release
		/// at coordinate 0 ends the drag without changing any width. The candidate width is the
		/// coordinate itself in one layout and PaneWidth minus the coordinate in the other.
		/// Example: PaneWidth 300 and coordinate 60 give 240. Every non-zero release ends with the
		/// ej call.
		/// </summary>
		private void HandleMouseUp(object sender, MouseEventArgs e)
		{
			if (resizing)
			{
				resizing = (IconSettingsSymbolLayout.AddView(244) != 0);
				int position = DeviceStackSymbolLayout.AddView(e);
				if (position != 0)
				{
					int newWidth;
					if ((int)EditorLoaderSymbolLayout.AddView(BookmarkCollectionStoreService.get_LoadAssistant()) == IconSettingsSymbolLayout.AddView(248))
					{
						newWidth = position;
					}
					else
					{
						newWidth = PaneWidth - position;
					}
					LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
					string format = OptionsSetSymbolLayout.AddView(721);
					object[] values = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(252));
					values[IconSettingsSymbolLayout.AddView(256)] = PaneWidth;
					values[IconSettingsSymbolLayout.AddView(260)] = newWidth;
					ContextSerializerSymbolLayout.AddView(logger, format, values);
					// The value read through MethodSetSymbolLayout picks the rule: two fetched
					// values get collapse-aware handling, and any other value only clamps to
					// MinimumWidth.
					if ((int)MethodSetSymbolLayout.AddView(SymbolTypeSymbolLayout.AddView()) == IconSettingsSymbolLayout.AddView(264) ||
						(int)MethodSetSymbolLayout.AddView(SymbolTypeSymbolLayout.AddView()) == IconSettingsSymbolLayout.AddView(268))
					{
						// First state: a drop narrower than MinimumWidth collapses the pane
						// instead of clamping. Example with MinimumWidth 200 and CollapsedWidth
						// 40: a drop at 150 sets PaneWidth to 40 and leaves PreferredWidth
						// unchanged; a drop at 260 sets both to 260.
						if ((int)MethodSetSymbolLayout.AddView(SymbolTypeSymbolLayout.AddView()) == IconSettingsSymbolLayout.AddView(272))
						{
							if (newWidth < MinimumWidth)
							{
								PaneWidth = CollapsedWidth;
								pendingViewUpdate = (IconSettingsSymbolLayout.AddView(276) != 0);
							}
							else
							{
								PaneWidth = newWidth;
								PreferredWidth = newWidth;
								ProcessTreeSymbolLayout.AddView(newWidth);
								pendingViewUpdate = (IconSettingsSymbolLayout.AddView(280) != 0);
							}
						}
						else
						{
							// Second state: the drop counts only when wider than CollapsedWidth.
							// Widths between CollapsedWidth and MinimumWidth snap up to
							// MinimumWidth without touching PreferredWidth, and the view switches
							// afterwards. With the numbers above, 150 becomes 200 and 30 is
							// ignored.
							if ((int)MethodSetSymbolLayout.AddView(SymbolTypeSymbolLayout.AddView()) == IconSettingsSymbolLayout.AddView(284))
							{
								if (newWidth > CollapsedWidth)
								{
									if (newWidth < MinimumWidth)
									{
										PaneWidth = MinimumWidth;
									}
									else
									{
										PaneWidth = newWidth;
										PreferredWidth = newWidth;
										ProcessTreeSymbolLayout.AddView(newWidth);
									}
									SwitchView((TalvaFen.Data.Objects.TalvaFenViewType)IconSettingsSymbolLayout.AddView(288));
									PageInvokerSymbolLayout.AddView(OptionsSetSymbolLayout.AddView(784), OptionsSetSymbolLayout.AddView(193));
									pendingViewUpdate = (IconSettingsSymbolLayout.AddView(292) != 0);
								}
							}
						}
					}
					else
					{
						// Any other state: narrow drops are clamped to MinimumWidth and
						// ProcessTreeSymbolLayout gets a fetched constant instead of the width;
						// wider drops also become the preferred width.
						if (newWidth < MinimumWidth)
						{
							PaneWidth = MinimumWidth;
							ProcessTreeSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(296));
						}
						else
						{
							PaneWidth = newWidth;
							PreferredWidth = newWidth;
							ProcessTreeSymbolLayout.AddView(newWidth);
						}
					}
					ej();
				}
			}
		}

		/// <summary>
		/// Picks the cursor on each move. During a drag the cursor from ResourceTreeSymbolLayout,
		/// the one HandleMouseDown sets on a hit, is reapplied and nothing else runs. Otherwise the
		/// pointer is tested against a grip area for the current layout. Outside both areas the
		/// cursor captured by GetStartupState is restored.
		/// </summary>
		private void HandleMouseMove(object sender, MouseEventArgs e)
		{
			if (resizing)
			{
				ComponentHelperSymbolLayout.AddView(this, ResourceTreeSymbolLayout.AddView());
				return;
			}
			if ((int)EditorLoaderSymbolLayout.AddView(BookmarkCollectionStoreService.get_LoadAssistant()) == IconSettingsSymbolLayout.AddView(324))
			{
				// First layout: the coordinate must be above one fetched constant and at most
				// another.
				if (DeviceStackSymbolLayout.AddView(e) > IconSettingsSymbolLayout.AddView(328) && DeviceStackSymbolLayout.AddView(e) <= IconSettingsSymbolLayout.AddView(332))
				{
					ComponentHelperSymbolLayout.AddView(this, ResourceTreeSymbolLayout.AddView());
					return;
				}
			}
			else if ((int)EditorLoaderSymbolLayout.AddView(BookmarkCollectionStoreService.get_LoadAssistant()) == IconSettingsSymbolLayout.AddView(336))
			{
				LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
				string format = OptionsSetSymbolLayout.AddView(860);
				object[] values = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(340));
				values[IconSettingsSymbolLayout.AddView(344)] = AspectTreeSymbolLayout.AddView(this);
				values[IconSettingsSymbolLayout.AddView(348)] = DeviceStackSymbolLayout.AddView(e);
				values[IconSettingsSymbolLayout.AddView(352)] = AspectTreeSymbolLayout.AddView(this) - DeviceStackSymbolLayout.AddView(e);
				ContextSerializerSymbolLayout.AddView(logger, format, values);
				// Second layout: the coordinate must be above a constant and within a constant of
				// the form measure; the distance (measure minus coordinate) is logged just before
				// the test.
				if (DeviceStackSymbolLayout.AddView(e) > IconSettingsSymbolLayout.AddView(356) && AspectTreeSymbolLayout.AddView(this) - DeviceStackSymbolLayout.AddView(e) <= IconSettingsSymbolLayout.AddView(360))
				{
					ComponentHelperSymbolLayout.AddView(this, ResourceTreeSymbolLayout.AddView());
					return;
				}
			}
			ComponentHelperSymbolLayout.AddView(this, defaultCursor);
		}

		/// <summary>
		/// On each resize: when a view update is pending, the view is switched and the PageInvoker
		/// call made. The host is then moved to one of two fetched positions by layout and sized to
		/// the form measure minus a constant by the form's other measure. pendingViewUpdate is read
		/// but not reset here, so the switch repeats on later resizes until another method assigns
		/// the flag.
		/// </summary>
		private void HandleResize(object sender, System.EventArgs e)
		{
			ControlQueueSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(985));
			if (pendingViewUpdate)
			{
				SwitchView((TalvaFen.Data.Objects.TalvaFenViewType)IconSettingsSymbolLayout.AddView(364));
				PageInvokerSymbolLayout.AddView(OptionsSetSymbolLayout.AddView(784), OptionsSetSymbolLayout.AddView(188));
			}
			if ((int)EditorLoaderSymbolLayout.AddView(BookmarkCollectionStoreService.get_LoadAssistant()) == IconSettingsSymbolLayout.AddView(368))
			{
				ComponentLoaderSymbolLayout.AddView(host, new System.Drawing.Point(IconSettingsSymbolLayout.AddView(372), IconSettingsSymbolLayout.AddView(376)));
			}
			else
			{
				ComponentLoaderSymbolLayout.AddView(host, new System.Drawing.Point(IconSettingsSymbolLayout.AddView(380), IconSettingsSymbolLayout.AddView(384)));
			}
			ToolbarSerializerSymbolLayout.ShowIcon(host, new System.Drawing.Size(AspectTreeSymbolLayout.AddView(this) - IconSettingsSymbolLayout.AddView(388), ProjectTreeSymbolLayout.AddView(this)));
		}

		/// <summary>
		/// Shrinks the pane. PaneWidth becomes CollapsedWidth before the view switch, and
		/// pendingViewUpdate is assigned for the next HandleResize. In one host mode, when panel
		/// handles exist, Outlook's view panel is moved directly with width PaneWidth minus a
		/// constant; the rectangle of its own window is read and converted with the parent handle
		/// through FreeBookmark. In modes at or above another constant with setParentWidth set, the
		/// parent is asked for the width instead.
		/// </summary>
		private void CollapseView()
		{
			PageInvokerSymbolLayout.AddView(OptionsSetSymbolLayout.AddView(784), OptionsSetSymbolLayout.AddView(188));
			PaneWidth = CollapsedWidth;
			SwitchView((TalvaFen.Data.Objects.TalvaFenViewType)IconSettingsSymbolLayout.AddView(392));
			pendingViewUpdate = (IconSettingsSymbolLayout.AddView(396) != 0);
			if (hostMode == IconSettingsSymbolLayout.AddView(400))
			{
				TalvaFen.Teleporter.Wrappers.PanelHandles panelHandles = BookmarkCollectionStoreService.get_LoadAssistant().eq(ActivatorProviderSymbolLayout.AddView(this));
				if (panelHandles != null)
				{
					Win32Api.RECT rc = default(Win32Api.RECT);
					StoreManagerSymbolLayout.AddView(ref rc);
					Win32Api.RECT rc2 = default(Win32Api.RECT);
					StoreManagerSymbolLayout.AddView(ref rc2);
					FunctionContextSymbolLayout.AddView(panelHandles.OutlookViewPanel, ref rc);
					rc = BookmarkCollectionStoreService.FreeBookmark(rc, panelHandles.parent);
					FunctionContextSymbolLayout.AddView(panelHandles.dockTop, ref rc2);
					rc2 = BookmarkCollectionStoreService.FreeBookmark(rc2, panelHandles.parent);
					ToolbarTokenSymbolLayout.AddView(panelHandles.OutlookViewPanel, DialogStreamSymbolLayout.AddView(rc), OptionsConverterSymbolLayout.AddView(rc), PaneWidth - IconSettingsSymbolLayout.AddView(404), IconStreamSymbolLayout.AddView(rc), IconSettingsSymbolLayout.AddView(408) != 0);
					return;
				}
			}
			else if (hostMode >= IconSettingsSymbolLayout.AddView(412) && setParentWidth != null)
			{
				// A reply equal to the fetched sentinel leaves PaneWidth at CollapsedWidth; any
				// other reply replaces it.
				int width = DirectoryAttributeSymbolLayout.AddView(setParentWidth, PaneWidth);
				if (width != IconSettingsSymbolLayout.AddView(416))
				{
					PaneWidth = width;
				}
			}
		}

		/// <summary>
		/// Widening counterpart of CollapseView. It switches view and sub view first, then restores
		/// PaneWidth from PreferredWidth, which may run that property's lazy lookup. It repositions
		/// Outlook's panel or asks the parent in the same host-mode cases.
		/// </summary>
		private void ExpandView()
		{
			PageInvokerSymbolLayout.AddView(OptionsSetSymbolLayout.AddView(784), OptionsSetSymbolLayout.AddView(193));
			SwitchView((TalvaFen.Data.Objects.TalvaFenViewType)IconSettingsSymbolLayout.AddView(420));
			ClientInvokerSymbolLayout.AddView(ServerLoaderSymbolLayout.AddView(), (TalvaFen.Data.Objects.TalvaFenSubViewType)IconSettingsSymbolLayout.AddView(424));
			PaneWidth = PreferredWidth;
			pendingViewUpdate = (IconSettingsSymbolLayout.AddView(428) != 0);
			if (hostMode == IconSettingsSymbolLayout.AddView(432))
			{
				TalvaFen.Teleporter.Wrappers.PanelHandles panelHandles = BookmarkCollectionStoreService.get_LoadAssistant().eq(ActivatorProviderSymbolLayout.AddView(this));
				if (panelHandles != null)
				{
					Win32Api.RECT rc = default(Win32Api.RECT);
					StoreManagerSymbolLayout.AddView(ref rc);
					Win32Api.RECT rc2 = default(Win32Api.RECT);
					StoreManagerSymbolLayout.AddView(ref rc2);
					FunctionContextSymbolLayout.AddView(panelHandles.OutlookViewPanel, ref rc);
					rc = BookmarkCollectionStoreService.FreeBookmark(rc, panelHandles.parent);
					FunctionContextSymbolLayout.AddView(panelHandles.dockTop, ref rc2);
					rc2 = BookmarkCollectionStoreService.FreeBookmark(rc2, panelHandles.parent);
					ToolbarTokenSymbolLayout.AddView(panelHandles.OutlookViewPanel, DialogStreamSymbolLayout.AddView(rc), OptionsConverterSymbolLayout.AddView(rc), PaneWidth - IconSettingsSymbolLayout.AddView(436), IconStreamSymbolLayout.AddView(rc), IconSettingsSymbolLayout.AddView(440) != 0);
					return;
				}
			}
			else if (hostMode >= IconSettingsSymbolLayout.AddView(444) && setParentWidth != null)
			{
				// A reply equal to the fetched sentinel leaves PaneWidth at the restored preferred
				// width.
				int width = DirectoryAttributeSymbolLayout.AddView(setParentWidth, PaneWidth);
				if (width != IconSettingsSymbolLayout.AddView(448))
				{
					PaneWidth = width;
				}
			}
		}

		/// <summary>
		/// Creates an item of a fetched type from the Application and converts it to
		/// _AppointmentItem through the call site cached in CreateAppointmentSite. recipient is
		/// passed to a helper with a value read from the item, and the item goes to a final helper
		/// with a flag. Failures are logged; a message box appears only when the helper applied to
		/// the exception returns non-null.
		/// </summary>
		private void CreateAppointment(string recipient)
		{
			try
			{
				// Built only while the static site is null, so the binder is created once and
				// reused by every later call and instance.
				if (CreateAppointmentSite.Convert == null)
				{
					CreateAppointmentSite.Convert = DockingPaneManagerSymbolLayout.AddView(ServerTableSymbolLayout.AddView((CSharpBinderFlags)IconSettingsSymbolLayout.AddView(452), FormResolverSymbolLayout.AddView(ActivatorTokenSymbolLayout.AddView()), FormResolverSymbolLayout.AddView(PageListSymbolLayout.AddView())));
				}
				_AppointmentItem appointmentItem = LineDictionarySymbolLayout.AddView(CreateAppointmentSite.Convert.Target, CreateAppointmentSite.Convert, CommandSiteSymbolLayout.AddView(application, (OlItemType)IconSettingsSymbolLayout.AddView(456)));
				DirectoryEditorSymbolLayout.AddView(DriveStackSymbolLayout.AddView(appointmentItem), recipient);
				PageDictionarySymbolLayout.AddView(appointmentItem, IconSettingsSymbolLayout.AddView(460) != 0);
			}
			catch (Exception error)
			{
				BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(1034), error);
				if (PathStackSymbolLayout.AddView(error) != null)
				{
					PackageHelperSymbolLayout.AddView(ConnectionSiteSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(1073), (System.Windows.MessageBoxButton)IconSettingsSymbolLayout.AddView(464));
				}
			}
		}

		/// <summary>
		/// Same flow as CreateAppointment with two additions. A meeting status is set on the item,
		/// and recipient handling has its own try block, so a failure there is logged and the item
		/// is still passed to the final helper. Both catch blocks log the same fetched text.
		/// </summary>
		private void CreateMeeting(string recipient)
		{
			try
			{
				if (CreateMeetingSite.Convert == null)
				{
					CreateMeetingSite.Convert = DockingPaneManagerSymbolLayout.AddView(ServerTableSymbolLayout.AddView((CSharpBinderFlags)IconSettingsSymbolLayout.AddView(468), FormResolverSymbolLayout.AddView(ActivatorTokenSymbolLayout.AddView()), FormResolverSymbolLayout.AddView(PageListSymbolLayout.AddView())));
				}
				_AppointmentItem appointmentItem = LineDictionarySymbolLayout.AddView(CreateMeetingSite.Convert.Target, CreateMeetingSite.Convert, CommandSiteSymbolLayout.AddView(application, (OlItemType)IconSettingsSymbolLayout.AddView(472)));
				XmlFileDesignerSymbolLayout.AddView(appointmentItem, (OlMeetingStatus)IconSettingsSymbolLayout.AddView(476));
				try
				{
					DialogStackSymbolLayout.AddView(DirectoryEditorSymbolLayout.AddView(DriveStackSymbolLayout.AddView(appointmentItem), recipient), IconSettingsSymbolLayout.AddView(480));
				}
				catch (Exception recipientError)
				{
					BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(1553), recipientError);
				}
				PageDictionarySymbolLayout.AddView(appointmentItem, IconSettingsSymbolLayout.AddView(484) != 0);
			}
			catch (Exception error)
			{
				BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(1553), error);
				if (PathStackSymbolLayout.AddView(error) != null)
				{
					PackageHelperSymbolLayout.AddView(ConnectionSiteSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(1073), (System.Windows.MessageBoxButton)IconSettingsSymbolLayout.AddView(488));
				}
			}
		}

		/// <summary>
		/// Converts a new item to _MailItem through the cached CreateMailSite site and passes
		/// recipient and a flag to helpers. When the item returns a non-null inspector, that
		/// inspector goes to a further helper. Failures are logged and reported as in
		/// CreateAppointment.
		/// </summary>
		private void CreateMail(string recipient)
		{
			try
			{
				if (CreateMailSite.Convert == null)
				{
					CreateMailSite.Convert = ControlListSymbolLayout.AddView(ServerTableSymbolLayout.AddView((CSharpBinderFlags)IconSettingsSymbolLayout.AddView(492), FormResolverSymbolLayout.AddView(DiskInfoSymbolLayout.AddView()), FormResolverSymbolLayout.AddView(PageListSymbolLayout.AddView())));
				}
				_MailItem mailItem = DialogEditorSymbolLayout.AddView(CreateMailSite.Convert.Target, CreateMailSite.Convert, CommandSiteSymbolLayout.AddView(application, (OlItemType)IconSettingsSymbolLayout.AddView(496)));
				VectorEditorSymbolLayout.AddView(mailItem, recipient);
				MemoryDictionarySymbolLayout.AddView(mailItem, IconSettingsSymbolLayout.AddView(500) != 0);
				_Inspector inspector = IconSetSymbolLayout.AddView(mailItem);
				if (inspector != null)
				{
					ReferenceStreamSymbolLayout.AddView(inspector);
				}
			}
			catch (Exception error)
			{
				BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(1584), error);
				if (PathStackSymbolLayout.AddView(error) != null)
				{
					PackageHelperSymbolLayout.AddView(ConnectionSiteSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(1073), (System.Windows.MessageBoxButton)IconSettingsSymbolLayout.AddView(504));
				}
			}
		}

		/// <summary>
		/// Creates a MailItem straight from the Application without a dynamic call site. One
		/// fetched text is set on the mail only when the check on address is false, followed by a
		/// text formatted from a fetched format. The inspector step then matches CreateMail.
		/// </summary>
		private void TellAFriend(string address)
		{
			try
			{
				MailItem mailItem = WindowSerializerSymbolLayout.AddView(CommandSiteSymbolLayout.AddView(application, (OlItemType)IconSettingsSymbolLayout.AddView(508)));
				if (!TreeNodeTypeSymbolLayout.AddView(address))
				{
					EmulatorStreamSymbolLayout.AddView(mailItem, OptionsSetSymbolLayout.AddView(1609));
				}
				BookmarkScopeSymbolLayout.AddView(mailItem, DeploymentTypeSymbolLayout.AddView(OptionsSetSymbolLayout.AddView(1638), SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(512))));
				MemoryDictionarySymbolLayout.AddView(mailItem, IconSettingsSymbolLayout.AddView(516) != 0);
				_Inspector inspector = IconSetSymbolLayout.AddView(mailItem);
				if (inspector != null)
				{
					ReferenceStreamSymbolLayout.AddView(inspector);
				}
			}
			catch (Exception error)
			{
				BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(3228), error);
				if (PathStackSymbolLayout.AddView(error) != null)
				{
					PackageHelperSymbolLayout.AddView(ConnectionSiteSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(1073), (System.Windows.MessageBoxButton)IconSettingsSymbolLayout.AddView(520));
				}
			}
		}

		/// <summary>
		/// Reads three settings through ref arguments, splits the first on a one-character
		/// separator, and builds detail from one part, or uses a fixed text when there are no
		/// parts. The incoming detail argument is replaced in both branches. The subject is
		/// formatted with a culture from firstValue and secondValue, and the body from those two
		/// and the new detail, before the item is handed on.
		/// </summary>
		private void SendRankMail(string firstValue, string secondValue, string detail, string recipient)
		{
			string settingText = null;
			string secondSetting = null;
			string thirdSetting = null;
			try
			{
				MailItem mailItem = WindowSerializerSymbolLayout.AddView(CommandSiteSymbolLayout.AddView(application, (OlItemType)IconSettingsSymbolLayout.AddView(524)));
				VectorOptionsSymbolLayout.AddView(MemorySymbolLayout.AddView(), ref settingText, ref secondSetting, ref thirdSetting);
				// The separator array gets a fetched size, and one slot is filled from a fetched
				// character code.
				char[] separator = ControlLoaderSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(528));
				separator[IconSettingsSymbolLayout.AddView(532)] = (char)IconSettingsSymbolLayout.AddView(536);
				string[] parts = ViewFactorySymbolLayout.AddView(settingText, separator);
				if ((nint)PartitionDesignerSymbolLayout.AddView(parts) != 0)
				{
					detail = DriveStreamSymbolLayout.AddView(OptionsSetSymbolLayout.AddView(3255), parts[IconSettingsSymbolLayout.AddView(540)]);
				}
				else
				{
					detail = OptionsSetSymbolLayout.AddView(3258);
				}
				VectorEditorSymbolLayout.AddView(mailItem, recipient);
				CultureInfo culture = DatabaseListSymbolLayout.AddView();
				string subjectFormat = OptionsSetSymbolLayout.AddView(3271);
				object[] subjectValues = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(544));
				subjectValues[IconSettingsSymbolLayout.AddView(548)] = firstValue;
				subjectValues[IconSettingsSymbolLayout.AddView(552)] = secondValue;
				EmulatorStreamSymbolLayout.AddView(mailItem, AddinResolverSymbolLayout.AddView(culture, subjectFormat, subjectValues));
				BookmarkScopeSymbolLayout.AddView(mailItem, DeploymentFactorySymbolLayout.AddView(OptionsSetSymbolLayout.AddView(3374), firstValue, secondValue, detail));
				MemoryDictionarySymbolLayout.AddView(mailItem, IconSettingsSymbolLayout.AddView(556) != 0);
			}
			catch (Exception error)
			{
				BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(4350), error);
				if (PathStackSymbolLayout.AddView(error) != null)
				{
					PackageHelperSymbolLayout.AddView(ConnectionSiteSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(1073), (System.Windows.MessageBoxButton)IconSettingsSymbolLayout.AddView(560));
				}
			}
		}

		/// <summary>
		/// Points the view at an item by entry and store id, then gives it displayKey, displayText
		/// and a flag; a failure in either call is only logged.
		/// </summary>
		private void ShowRelatedItems(string entryId, string storeId, string displayKey, string displayText)
		{
			lastFolderName = displayText;
			try
			{
				ImageInfoSymbolLayout.AddView(ServerLoaderSymbolLayout.AddView(), entryId, storeId);
				PluginTokenSymbolLayout.AddView(ServerLoaderSymbolLayout.AddView(), displayKey, displayText, IconSettingsSymbolLayout.AddView(624) != 0);
			}
			catch (Exception exception)
			{
				BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(4734), exception);
			}
		}

		/// <summary>
		/// Kill the indexer so that we can track queued items.  This should typically occur before
		/// displaying a "Queued" message.  If we don't remove the indexer
		/// then it will continue to consume and schedule work before the UI can be updated.
		/// </summary>
		internal void ClearToolbar()
		{
			// Acts only when an indexer exists, and keeps the reference, so later StartIndexing or
			// QueueMail calls still reach the same indexer.
			if (indexer != null)
			{
				ConditionDictionarySymbolLayout.AddView(indexer);
			}
		}

		/// <summary>
		/// Runs in order: ClearToolbar first hands the indexer to its helper, then the thread state
		/// is logged and the thread is waited on with a TimeSpan built from three fetched parts.
		/// Either wait result is logged, as is any exception from the wait. The reference is
		/// replaced in every case and the total ticks logged. Without a thread only ClearToolbar
		/// runs.
		/// </summary>
		private void StopIndexerThread()
		{
			ClearToolbar();
			int startTime = CommandTableSymbolLayout.AddView();
			if (indexerThread != null)
			{
				System.Threading.ThreadState threadState = WindowFactorySymbolLayout.AddView(indexerThread);
				LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
				string format = OptionsSetSymbolLayout.AddView(4757);
				object[] values = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(628));
				values[IconSettingsSymbolLayout.AddView(632)] = threadState.ToString();
				EditorSerializerSymbolLayout.AddView(logger, format, values);
				ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(4846));
				try
				{
					// Wait until the previous indexer winds down.
					if (LineContextSymbolLayout.AddView(indexerThread, new System.TimeSpan(IconSettingsSymbolLayout.AddView(636), IconSettingsSymbolLayout.AddView(640), IconSettingsSymbolLayout.AddView(644))))
					{
						ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(4927));
					}
					else
					{
						ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(5057));
					}
				}
				catch (Exception error)
				{
					BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(5180), error);
				}
				indexerThread = AddinOptionsSymbolLayout.reasonDisposed;
				ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(5249));
				MemoryLayoutSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), startTime, CommandTableSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(5312), SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(648)));
			}
		}

		/// <summary>
		/// rebuild is ORed with the Utility reindex query, so a pending reindex forces a rebuild
		/// even when false is passed. Only a non-rebuild start reads the stored index state; a
		/// failed read leaves both strings empty. Example: rebuild false with the query true gives
		/// rebuild true, no state read and an empty indexState.
		/// </summary>
		private void StartIndexing(bool rebuild)
		{
			rebuild = rebuild || TalvaFen.Utilities.Utility.ShouldTalvaFenReindex();
			string indexState = string.Empty;
			string indexDetail = string.Empty;
			try
			{
				if (!rebuild)
				{
					CommandAttributeSymbolLayout.AddView(StoreFactorySymbolLayout.AddView(CMAPIUtils.Instance), ref indexState, ref indexDetail);
				}
			}
			catch
			{
				indexState = (indexDetail = string.Empty);
			}
			LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
			string format = OptionsSetSymbolLayout.AddView(5371);
			object[] values = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(652));
			values[IconSettingsSymbolLayout.AddView(656)] = rebuild;
			EditorSerializerSymbolLayout.AddView(logger, format, values);
			try
			{
				LoggingHelper stateLogger = SymbolAttributeSymbolLayout.AddView();
				string stateFormat = OptionsSetSymbolLayout.AddView(5444);
				object[] stateValues = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(660));
				stateValues[IconSettingsSymbolLayout.AddView(664)] = indexState;
				ContextSerializerSymbolLayout.AddView(stateLogger, stateFormat, stateValues);
				// Indexing starts only when the BuilderQueue check passes or a three-argument
				// comparison of indexState with a fetched text returns non-zero; otherwise a
				// message is logged.
				if (OutlineListSymbolLayout.AddView(BuilderQueueSymbolLayout.AddView()) || TemplateHelperSymbolLayout.AddView(indexState, OptionsSetSymbolLayout.AddView(5497), IconSettingsSymbolLayout.AddView(668) != 0) != 0)
				{
					if (rebuild)
					{
						// The completion callback is set before the indexer is told to start, so
						// it is in place when the indexer finishes: OnReindexComplete for a
						// rebuild, OnIndexingComplete otherwise.
						indexer.IndexingComplete = new OutlookIndexerThread.DelegateIndexingComplete(OnReindexComplete);
					}
					else
					{
						indexer.IndexingComplete = new OutlookIndexerThread.DelegateIndexingComplete(OnIndexingComplete);
					}
					bool restart = IconSettingsSymbolLayout.AddView(672) != 0;
					indexer.LoadAssistant((CurrentIndexingState)IconSettingsSymbolLayout.AddView(676), rebuild, restart);
				}
				else
				{
					AssemblyStreamSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(5512));
				}
			}
			catch (Exception error)
			{
				BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(5563), error);
			}
		}

		/// <summary>
		/// Parses dateText, takes the span between now and that date, and compares an integer read
		/// from the span with days. At or above days gives one fetched result and below gives
		/// another; a parse or other failure is logged and yields a third. Example: days 7 with 8
		/// read from the span takes the first branch, 6 the second.
		/// </summary>
		private bool HasDaysElapsed(string dateText, int days)
		{
			try
			{
				DateTime date = OutlineDictionarySymbolLayout.AddView(dateText);
				DateTime now = MenuOptionsSymbolLayout.AddView();
				TimeSpan elapsed = MenuItemTreeSymbolLayout.AddView(ref now, date);
				if (DiskSymbolLayout.AddView(ref elapsed) >= days)
				{
					return IconSettingsSymbolLayout.AddView(680) != 0;
				}
				return IconSettingsSymbolLayout.AddView(684) != 0;
			}
			catch (Exception error)
			{
				BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(5590), error);
				return IconSettingsSymbolLayout.AddView(688) != 0;
			}
		}

		/// <summary>
		/// Works out what to show for an Outlook selection. A null selection means the
		/// application's current one is fetched; if that fails, the view call used at the end runs
		/// and nothing else happens. When the count exceeds a constant, one item is tested as mail,
		/// report, contact, meeting and appointment, in that order. The first matching type fills
		/// displayKey and displayText, and only mail also fills entryId and storeId. Each COM
		/// object goes to the SymbolDesigner helper once read.
		/// </summary>
		internal void ProcessSelection(Selection selection)
		{
			Selection currentSelection;
			string displayKey = string.Empty;
			string displayText = string.Empty;
			string entryId = string.Empty;
			string storeId = string.Empty;

			try
			{
				if (selection == null)
				{
					currentSelection = LineSymbolLayout.AddView(PathSerializerSymbolLayout.AddView(application));
				}
				else
				{
					currentSelection = selection;
				}
			}
			catch (Exception error)
			{
				BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(5609), error);
				DialogInfoSymbolLayout.AddView(ServerLoaderSymbolLayout.AddView());
				return;
			}
			if (EditorInfoSymbolLayout.AddView(currentSelection) > IconSettingsSymbolLayout.AddView(692))
			{
				object item = PaneServiceSymbolLayout.AddView(currentSelection, (object)IconSettingsSymbolLayout.AddView(696));
				if (WindowSerializerSymbolLayout.AddView(item) != null)
				{
					string folderName = string.Empty;
					string folderId = string.Empty;

					// The MailItem serves only to reach its RDOMail and is passed to the helper
					// right away.
					MailItem mailItem = ViewManagerSymbolLayout.AddView(item);
					Interop.Redemption.RDOMail rdoMail = CMAPIUtils.Instance.LoadAssistant(mailItem);
					SymbolDesignerSymbolLayout.AddView(mailItem);

					if (rdoMail != null)
					{
						string mailEntryId = ComponentEditorSymbolLayout.AddView(rdoMail);
						entryId = mailEntryId;
						storeId = CMAPIUtils.DisableClient(rdoMail);
						if (SelectionFolderSite.Convert == null)
						{
							SelectionFolderSite.Convert = BuilderSerializerSymbolLayout.AddView(ServerTableSymbolLayout.AddView((CSharpBinderFlags)IconSettingsSymbolLayout.AddView(700), FormResolverSymbolLayout.AddView(SolutionFactorySymbolLayout.AddView()), FormResolverSymbolLayout.AddView(PageListSymbolLayout.AddView())));
						}
						// The folder comes through the cached SelectionFolderSite conversion of a
						// value read from the RDOMail.
						Interop.Redemption.RDOFolder folder = ActivatorLayoutSymbolLayout.AddView(SelectionFolderSite.Convert.Target, SelectionFolderSite.Convert, AssemblyEditorSymbolLayout.AddView(rdoMail));
						if (folder != null)
						{
							folderName = ImageQueueSymbolLayout.AddView(folder);
							// When the folder name is in the set read from MemorySymbolLayout, a
							// message is logged and the mail is passed to a helper with a flag
							// before the folder id is read.
							if (DeviceHelperSymbolLayout.AddView(MemorySymbolLayout.AddView(), folderName))
							{
								ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(5686));
								DockingPaneOptionsSymbolLayout.AddView(rdoMail, IconSettingsSymbolLayout.AddView(704) != 0);
							}
							folderId = SymbolManagerSymbolLayout.AddView(folder);
							SymbolDesignerSymbolLayout.AddView(folder);
						}
						SymbolDesignerSymbolLayout.AddView(rdoMail);
						// Folders that CMAPIUtils recognises get one read with a fixed flag;
						// others may need two reads, below.
						bool isKnownFolder = ContextContextSymbolLayout.AddView(CMAPIUtils.Instance, folderName);
						LoggingHelper folderLogger = SymbolAttributeSymbolLayout.AddView();
						string folderFormat = OptionsSetSymbolLayout.AddView(5755);
						object[] folderValues = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(708));
						folderValues[IconSettingsSymbolLayout.AddView(712)] = folderName;
						folderValues[IconSettingsSymbolLayout.AddView(716)] = ((isKnownFolder) ? OptionsSetSymbolLayout.AddView(5821) : OptionsSetSymbolLayout.AddView(5804));
						EditorSerializerSymbolLayout.AddView(folderLogger, folderFormat, folderValues);
						if (isKnownFolder)
						{
							try
							{
								// The mail is opened again from its entry id and folder id, and
								// the display values are read from that copy.
								Interop.Redemption.RDOMail folderMail = CMAPIUtils.Instance.LoadAssistant(mailEntryId, folderId);
								CMAPIUtils.Instance.LoadAssistant(folderMail, out displayText, out displayKey, IconSettingsSymbolLayout.AddView(720) != 0);
								SymbolDesignerSymbolLayout.AddView(folderMail);
							}
							catch (Exception exception)
							{
								BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(5838), exception);
							}
						}
						else
						{
							try
							{
								Interop.Redemption.RDOMail folderMail = CMAPIUtils.Instance.LoadAssistant(mailEntryId, folderId);
								if (folderMail != null)
								{
									// readAttributes starts from one constant and is overridden
									// when the folder name is in a second set. If the first read
									// leaves displayKey failing its check while readAttributes is
									// set, the read is repeated with another flag.
									bool readAttributes = IconSettingsSymbolLayout.AddView(724) != 0;
									if (DirectorySetSymbolLayout.AddView(MemorySymbolLayout.AddView(), folderName))
									{
										readAttributes = IconSettingsSymbolLayout.AddView(728) != 0;
									}
									LoggingHelper readLogger = SymbolAttributeSymbolLayout.AddView();
									string readFormat = OptionsSetSymbolLayout.AddView(5978);
									object[] readValues = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(732));
									readValues[IconSettingsSymbolLayout.AddView(736)] = folderName;
									readValues[IconSettingsSymbolLayout.AddView(740)] = ((readAttributes) ? OptionsSetSymbolLayout.AddView(6012) : OptionsSetSymbolLayout.AddView(5993));
									EditorSerializerSymbolLayout.AddView(readLogger, readFormat, readValues);
									CMAPIUtils.Instance.LoadAssistant(folderMail, out displayText, out displayKey, readAttributes);
									if (ProjectStreamSymbolLayout.AddView(displayKey) & readAttributes)
									{
										LoggingHelper retryLogger = SymbolAttributeSymbolLayout.AddView();
										string retryFormat = OptionsSetSymbolLayout.AddView(6037);
										object[] retryValues = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(744));
										retryValues[IconSettingsSymbolLayout.AddView(748)] = folderName;
										EditorSerializerSymbolLayout.AddView(retryLogger, retryFormat, retryValues);
										CMAPIUtils.Instance.LoadAssistant(folderMail, out displayText, out displayKey, IconSettingsSymbolLayout.AddView(752) != 0);
									}
									SymbolDesignerSymbolLayout.AddView(folderMail);
								}
								else
								{
									// A mail that cannot be reopened is logged with its entry id
									// and leaves displayKey empty.
									LoggingHelper missingLogger = SymbolAttributeSymbolLayout.AddView();
									string missingFormat = OptionsSetSymbolLayout.AddView(6152);
									object[] missingValues = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(756));
									missingValues[IconSettingsSymbolLayout.AddView(760)] = mailEntryId;
									MenuItemDesignerSymbolLayout.AddView(missingLogger, missingFormat, missingValues);
								}
							}
							catch (Exception exception)
							{
								BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(6215), exception);
							}
						}
					}
				}
				else if (StoreConverterSymbolLayout.AddView(item) != null)
				{
					ReportItem reportItem = DomainProviderSymbolLayout.AddView(item);
					CMAPIUtils.Instance.LoadAssistant(reportItem, out displayKey, out displayText);
					SymbolDesignerSymbolLayout.AddView(reportItem);
				}
				else if (ProcessServiceSymbolLayout.AddView(item) != null)
				{
					Microsoft.Office.Interop.Outlook.ContactItem contactItem = StreamQueueSymbolLayout.AddView(item);
					CMAPIUtils.Instance.LoadAssistant(contactItem, out displayKey, out displayText);
					SymbolDesignerSymbolLayout.AddView(contactItem);
				}
				else if (PaneInvokerSymbolLayout.AddView(item) != null)
				{
					MeetingItem meetingItem = PaneSiteSymbolLayout.AddView(item);
					CMAPIUtils.Instance.FreeBookmark(NetworkScopeSymbolLayout.AddView(meetingItem), out displayKey, out displayText);
					SymbolDesignerSymbolLayout.AddView(meetingItem);
				}
				else if (ClientStackSymbolLayout.AddView(item) != null)
				{
					AppointmentItem appointmentItem = EmulatorOptionsSymbolLayout.AddView(item);
					CMAPIUtils.Instance.FreeBookmark(BookmarkSetSymbolLayout.AddView(appointmentItem), out displayKey, out displayText);
					SymbolDesignerSymbolLayout.AddView(appointmentItem);
				}
			}
			// displayKey starts empty and only the branches above set it. When it passes the
			// check, the ids and texts go to ShowRelatedItems; otherwise the same view call used
			// on selection failure runs.
			if (!TreeNodeTypeSymbolLayout.AddView(displayKey))
			{
				ShowRelatedItems(entryId, storeId, displayKey, displayText);
				return;
			}
			DialogInfoSymbolLayout.AddView(ServerLoaderSymbolLayout.AddView());
		}

		/// <summary>
		/// Completion callback for a non-rebuild start, set in StartIndexing: logs three messages
		/// and sets a fetched visibility on the view.
		/// </summary>
		private void OnIndexingComplete()
		{
			ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(6234));
			ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(6347));
			DialogTokenSymbolLayout.AddView(ServerLoaderSymbolLayout.AddView(), (System.Windows.Visibility)IconSettingsSymbolLayout.AddView(764));
			ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(6489));
		}

		/// <summary>
		/// Completion callback for a rebuild. It clears the Utility reindex flag whose query
		/// StartIndexing ORs into rebuild, tells the view re-indexing finished, then switches view.
		/// </summary>
		private void OnReindexComplete()
		{
			ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(6550));
			TalvaFen.Utilities.Utility.ClearTalvaFenReindexFlag();
			ServerLoaderSymbolLayout.AddView().ReIndexCompleted();
			SwitchView((TalvaFen.Data.Objects.TalvaFenViewType)IconSettingsSymbolLayout.AddView(768));
		}

		/// <summary>
		/// Opens an item by entry and store id through three call sites cached in OpenItemSites.
		/// One invokes a member with a bool, one reads a member, and one converts that member's
		/// value to _Inspector; each is built only while null. A non-null inspector goes to the
		/// helper CreateMail uses. On failure the error is logged, a message box is shown when the
		/// message passes either text test, and records for entryId are looked up as a fallback.
		/// </summary>
		private void OpenMail(string entryId, string storeId)
		{
			List<TalvaFen.Data.Objects.Objects.OutlookMailRecord> records = null;
			try
			{
				object item = MemoryInvokerSymbolLayout.AddView(DriveQueueSymbolLayout.AddView(application), entryId, storeId);
				if (OpenItemSites.Invoke == null)
				{
					int flags = IconSettingsSymbolLayout.AddView(772);
					string memberName = OptionsSetSymbolLayout.AddView(6677);
					System.Type context = FormResolverSymbolLayout.AddView(PageListSymbolLayout.AddView());
					CSharpArgumentInfo[] argumentInfo = NodeTableSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(776));
					// Both argument infos use the same static value with flags fetched by index.
					argumentInfo[IconSettingsSymbolLayout.AddView(780)] = ConditionStackSymbolLayout.AddView((CSharpArgumentInfoFlags)IconSettingsSymbolLayout.AddView(784), SymbolConverterSymbolLayout.reasonDisposed);
					argumentInfo[IconSettingsSymbolLayout.AddView(788)] = ConditionStackSymbolLayout.AddView((CSharpArgumentInfoFlags)IconSettingsSymbolLayout.AddView(792), SymbolConverterSymbolLayout.reasonDisposed);
					OpenItemSites.Invoke = FileListSymbolLayout.AddView(LineConverterSymbolLayout.AddView((CSharpBinderFlags)flags, memberName, null, context, argumentInfo));
				}
				DeploymentDesignerSymbolLayout.AddView(OpenItemSites.Invoke.Target, OpenItemSites.Invoke, item, IconSettingsSymbolLayout.AddView(796) != 0);

				if (OpenItemSites.Convert == null)
				{
					OpenItemSites.Convert = StubContextSymbolLayout.AddView(ServerTableSymbolLayout.AddView((CSharpBinderFlags)IconSettingsSymbolLayout.AddView(800), FormResolverSymbolLayout.AddView(CommandTreeSymbolLayout.AddView()), FormResolverSymbolLayout.AddView(PageListSymbolLayout.AddView())));
				}
				System.Func<System.Runtime.CompilerServices.CallSite, object, _Inspector> convert = OpenItemSites.Convert.Target;
				System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, _Inspector>> convertSite = OpenItemSites.Convert;
				if (OpenItemSites.GetMember == null)
				{
					int memberFlags = IconSettingsSymbolLayout.AddView(804);
					string getterName = OptionsSetSymbolLayout.AddView(6692);
					System.Type getterContext = FormResolverSymbolLayout.AddView(PageListSymbolLayout.AddView());
					CSharpArgumentInfo[] getterArguments = NodeTableSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(808));
					getterArguments[IconSettingsSymbolLayout.AddView(812)] = ConditionStackSymbolLayout.AddView((CSharpArgumentInfoFlags)IconSettingsSymbolLayout.AddView(816), SymbolConverterSymbolLayout.reasonDisposed);
					OpenItemSites.GetMember = ViewSiteSymbolLayout.AddView(PaneCollectionSymbolLayout.AddView((CSharpBinderFlags)memberFlags, getterName, getterContext, getterArguments));
				}
				_Inspector inspector = PcitureListSymbolLayout.AddView(convert, convertSite, EmulatorDesignerSymbolLayout.AddView(OpenItemSites.GetMember.Target, OpenItemSites.GetMember, item));
				if (inspector != null)
				{
					ReferenceStreamSymbolLayout.AddView(inspector);
				}
			}
			catch (Exception error)
			{
				BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(6717), error);
				string message = ClientTokenSymbolLayout.AddView(error);
				if (!TreeNodeTypeSymbolLayout.AddView(message))
				{
					if (ActivityInfoSymbolLayout.AddView(message, OptionsSetSymbolLayout.AddView(6734), IconSettingsSymbolLayout.AddView(820)) != IconSettingsSymbolLayout.AddView(824) || ActivityInfoSymbolLayout.AddView(message, OptionsSetSymbolLayout.AddView(6857), IconSettingsSymbolLayout.AddView(828)) != IconSettingsSymbolLayout.AddView(832))
					{
						PackageHelperSymbolLayout.AddView(ConnectionSiteSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(6978), (System.Windows.MessageBoxButton)IconSettingsSymbolLayout.AddView(836));
					}
				}
				// This fallback runs for every failure in the try block, including failures after
				// the item was fetched; null records are logged and end the call, otherwise the
				// view receives them.
				ActivatorResolverSymbolLayout.AddView(MemorySymbolLayout.AddView(), entryId, ref records);
				if (records == null)
				{
					ResourceSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(7568));
					return;
				}
				ProcessContextSymbolLayout.AddView(ServerLoaderSymbolLayout.AddView(), records);
			}
		}

		/// <summary>
		/// Opens an attachment through CMAPIUtils by item id, file name and index. When fileName
		/// passes the first check, five comparisons against fetched texts decide whether to ask
		/// first. A match shows a message box and opens only when the answer equals a constant; no
		/// match opens at once. A FileLoadException gets its own message box and returns early. A
		/// failed name check, a declined prompt or any other exception ends at the final helper
		/// call.
		/// </summary>
		private void OpenAttachment(string itemId, string fileName, int attachmentIndex, bool option)
		{
			try
			{
				if (!TreeNodeTypeSymbolLayout.AddView(fileName))
				{
					if (NetworkSiteSymbolLayout.AddView(fileName, OptionsSetSymbolLayout.AddView(7770), (StringComparison)IconSettingsSymbolLayout.AddView(840)) || NetworkSiteSymbolLayout.AddView(fileName, OptionsSetSymbolLayout.AddView(7779), (StringComparison)IconSettingsSymbolLayout.AddView(844)) || NetworkSiteSymbolLayout.AddView(fileName, OptionsSetSymbolLayout.AddView(7788), (StringComparison)IconSettingsSymbolLayout.AddView(848)) || NetworkSiteSymbolLayout.AddView(fileName, OptionsSetSymbolLayout.AddView(7797), (StringComparison)IconSettingsSymbolLayout.AddView(852)) || NetworkSiteSymbolLayout.AddView(fileName, OptionsSetSymbolLayout.AddView(7806), (StringComparison)IconSettingsSymbolLayout.AddView(856)))
					{
						string text = fileName;
						if ((int)PackageHelperSymbolLayout.AddView(ConnectionSiteSymbolLayout.AddView(), SolutionSettingsSymbolLayout.AddView(OptionsSetSymbolLayout.AddView(7815), text), (System.Windows.MessageBoxButton)IconSettingsSymbolLayout.AddView(860)) == IconSettingsSymbolLayout.AddView(864))
						{
							// Returning here skips the final helper call after a successful open.
							StreamSettingsSymbolLayout.AddView(VectorScopeSymbolLayout.AddView(CMAPIUtils.Instance, itemId, fileName, attachmentIndex));
							return;
						}
					}
					else
					{
						StreamSettingsSymbolLayout.AddView(VectorScopeSymbolLayout.AddView(CMAPIUtils.Instance, itemId, fileName, attachmentIndex));
						return;
					}
				}
			}
			catch (FileLoadException loadError)
			{
				BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(7932), loadError);
				PackageHelperSymbolLayout.AddView(ConnectionSiteSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(7995), (System.Windows.MessageBoxButton)IconSettingsSymbolLayout.AddView(868));
				return;
			}
			catch (Exception error)
			{
				BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(8187), error);
			}
			ReferenceQueueSymbolLayout.AddView(ImageTokenSymbolLayout.AddView());
		}

		/// <summary>
		/// Saves a contact through CMAPIUtils. A null contact, or one whose field read through
		/// WindowSiteSymbolLayout passes the ProjectStream check, is skipped.
		/// </summary>
		private void SaveContact(TalvaFen.Data.Objects.Objects.ContactItem contact)
		{
			if ((object)contact == null)
			{
				return;
			}
			if (ProjectStreamSymbolLayout.AddView(WindowSiteSymbolLayout.AddView(contact)))
			{
				return;
			}
			CMAPIUtils.Instance.LoadAssistant(contact);
		}

		/// <summary>
		/// Copies each contact from the CMAPIUtils enumerator into a new list in enumeration order;
		/// an empty address book gives an empty list.
		/// </summary>
		private List<TalvaFen.Data.Objects.Objects.OutlookContact> GetContacts()
		{
			var contacts = new List<TalvaFen.Data.Objects.Objects.OutlookContact>();
			IEnumerator<TalvaFen.Data.Objects.Objects.OutlookContact> addressBook = CMAPIUtils.Instance.GetOutlookContacts();
			while (addressBook.MoveNext())
			{
				contacts.Add(addressBook.Current);
			}
			return contacts;
		}

		/// <summary>
		/// Passes CMAPIUtils.Instance and the address straight to a helper and returns its record.
		/// </summary>
		private TalvaFen.Data.Objects.Objects.PersonInfoRecord GetAddressRecord(string address)
		{
			return ControlResolverSymbolLayout.AddView(CMAPIUtils.Instance, address);
		}

		internal void UpdateStatus(string status)
		{
		}

		/// <summary>
		/// Returns one of two fetched texts that OnEmailAdded compares against. It hands AddView to
		/// two helpers with the BuilderQueue value; Shutdown hands AddView to the first again. It
		/// also captures the current cursor as defaultCursor and reads the stored index state. A
		/// failed read sets state to a fallback text, and the final comparison tests against that
		/// same text.
		/// </summary>
		internal string GetStartupState()
		{
			PathEditorSymbolLayout.AddView(BuilderQueueSymbolLayout.AddView(), new System.ComponentModel.PropertyChangedEventHandler(AddView));
			ContextTokenSymbolLayout.AddView(BuilderQueueSymbolLayout.AddView(), new System.ComponentModel.PropertyChangedEventHandler(AddView));
			defaultCursor = MemoryConverterSymbolLayout.AddView(this);
			string state = null;
			string detail = null;
			try
			{
				CommandAttributeSymbolLayout.AddView(StoreFactorySymbolLayout.AddView(CMAPIUtils.Instance), ref state, ref detail);
			}
			catch (Exception)
			{
				state = OptionsSetSymbolLayout.AddView(8281);
			}
			LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
			string format = OptionsSetSymbolLayout.AddView(8310);
			object[] values = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(872));
			values[IconSettingsSymbolLayout.AddView(876)] = state;
			EditorSerializerSymbolLayout.AddView(logger, format, values);

			// A comparison match returns the first text; any other state returns the second.
			if (ContextResolverSymbolLayout.AddView(state, OptionsSetSymbolLayout.AddView(8281)))
			{
				return OptionsSetSymbolLayout.AddView(8367);
			}
			return OptionsSetSymbolLayout.AddView(8396);
		}

		/// <summary>
		/// Called by the view controller. It passes values from the memory settings and SymbolType
		/// to a helper, switches view, calls AddView with a flag, and starts indexing with a
		/// fetched rebuild flag.
		/// </summary>
		private void OnStartIndexingRequested()
		{
			DialogServiceSymbolLayout.AddView(ContextSetSymbolLayout.AddView(MemorySymbolLayout.AddView()), ContextConverterSymbolLayout.AddView(SymbolTypeSymbolLayout.AddView()));
			SwitchView((TalvaFen.Data.Objects.TalvaFenViewType)IconSettingsSymbolLayout.AddView(880));
			AddView(IconSettingsSymbolLayout.AddView(884) != 0);
			StartIndexing(IconSettingsSymbolLayout.AddView(888) != 0);
		}

		/// <summary>
		/// Reads the collapse flag before the view switch and places and sizes the host as
		/// HandleResize does, with its own constants. It collapses afterwards when the flag was
		/// set, and finally runs ProcessSelection with a static value.
		/// </summary>
		internal void ShowMainView()
		{
			bool collapse = IconInfoSymbolLayout.AddView();
			SwitchView((TalvaFen.Data.Objects.TalvaFenViewType)IconSettingsSymbolLayout.AddView(892));
			if ((int)EditorLoaderSymbolLayout.AddView(BookmarkCollectionStoreService.get_LoadAssistant()) == IconSettingsSymbolLayout.AddView(896))
			{
				ComponentLoaderSymbolLayout.AddView(host, new System.Drawing.Point(IconSettingsSymbolLayout.AddView(900), IconSettingsSymbolLayout.AddView(904)));
			}
			else
			{
				ComponentLoaderSymbolLayout.AddView(host, new System.Drawing.Point(IconSettingsSymbolLayout.AddView(908), IconSettingsSymbolLayout.AddView(912)));
			}
			ToolbarSerializerSymbolLayout.ShowIcon(host, new System.Drawing.Size(AspectTreeSymbolLayout.AddView(this) - IconSettingsSymbolLayout.AddView(916), ProjectTreeSymbolLayout.AddView(this)));
			if (collapse)
			{
				CollapseView();
			}
			ProcessSelection(DockingPaneConverterSymbolLayout.reasonDisposed);
		}

		/// <summary>
		/// Same steps as HasDaysElapsed with its own fetched results and log text.
		/// </summary>
		private bool HasDaysElapsedSince(string dateText, int days)
		{
			try
			{
				DateTime date = OutlineDictionarySymbolLayout.AddView(dateText);
				DateTime now = MenuOptionsSymbolLayout.AddView();
				TimeSpan elapsed = MenuItemTreeSymbolLayout.AddView(ref now, date);
				if (DiskSymbolLayout.AddView(ref elapsed) >= days)
				{
					return IconSettingsSymbolLayout.AddView(920) != 0;
				}
				return IconSettingsSymbolLayout.AddView(924) != 0;
			}
			catch (Exception error)
			{
				BuilderInfoSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(8425), error);
				return IconSettingsSymbolLayout.AddView(928) != 0;
			}
		}

		/// <summary>
		/// Writes width under a key opened from HKEY_CURRENT_USER with a fetched flag. When no key
		/// comes back, it logs and returns without writing; after a write, the key is passed to a
		/// further helper.
		/// </summary>
		private void SaveWidthSetting(int width)
		{
			RegistryKey registryKey = ActivityProviderSymbolLayout.AddView(Registry.CurrentUser, OptionsSetSymbolLayout.AddView(8468), IconSettingsSymbolLayout.AddView(932) != 0);
			if (registryKey == null)
			{
				ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(8545));
				return;
			}
			StreamSerializerSymbolLayout.AddView(registryKey, OptionsSetSymbolLayout.AddView(8660), (object)width, (RegistryValueKind)IconSettingsSymbolLayout.AddView(936));
			DeviceInvokerSymbolLayout.AddView(registryKey);
		}

		/// <summary>
		/// Lets the plugin behind the sending item's inspector pane decide on the send. cancel is
		/// written only when a pane exists for the inspector, passes its check and yields content.
		/// It becomes true when the plugin's handled result, as 1 or 0, equals a fetched constant.
		/// Any exception is swallowed, leaving cancel as the caller passed it.
		/// </summary>
		internal void HandleItemSend(object item, ref bool cancel)
		{
			try
			{
				Inspector inspector = IconSetSymbolLayout.AddView(ViewManagerSymbolLayout.AddView(item));
				System.Windows.UIElement paneContent = ConditionTypeSymbolLayout.reasonDisposed;
				if (MethodTokenSymbolLayout.AddView(inspectorPanes, inspector))
				{
					TalvaFenInspectorPane pane = NetworkCollectionSymbolLayout.AddView(inspectorPanes, inspector);
					if (MethodScopeSymbolLayout.AddView(pane))
					{
						paneContent = MenuItemManagerSymbolLayout.AddView(pane);
					}
				}
				if ((object)paneContent != null)
				{
					bool handled = AssemblySiteSymbolLayout.AddView(PluginScopeSymbolLayout.AddView(), paneContent, item);
					cancel = (handled ? 1 : 0) == IconSettingsSymbolLayout.AddView(940);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Adds a plugin pane to an inspector whose current item converts to MailItem through the
		/// cached InspectorMailSite site. A failed conversion, null mail or no plugin for the key
		/// read from the mail ends the call early. A new pane is loaded with the plugin, stored
		/// under the inspector, given MIN_PANE_WIDTH and registered with MovePanel as its callback.
		/// </summary>
		internal void AttachInspectorPane(object inspectorObject)
		{
			Inspector inspector = EmulatorSiteSymbolLayout.AddView(inspectorObject);
			MailItem mailItem = ControlEventArgsSymbolLayout.reasonDisposed;
			try
			{
				if (InspectorMailSite.Convert == null)
				{
					InspectorMailSite.Convert = ServerOptionsSymbolLayout.AddView(ServerTableSymbolLayout.AddView((CSharpBinderFlags)IconSettingsSymbolLayout.AddView(944), FormResolverSymbolLayout.AddView(TreeNodeDesignerSymbolLayout.AddView()), FormResolverSymbolLayout.AddView(PageListSymbolLayout.AddView())));
				}
				mailItem = AssistantEditorSymbolLayout.AddView(InspectorMailSite.Convert.Target, InspectorMailSite.Convert, PageSiteSymbolLayout.AddView(inspector));
			}
			catch (Exception)
			{
			}
			if (mailItem == null)
			{
				return;
			}
			// The inspector is registered with the plugin scope before the plugin lookup, so this
			// happens even when no plugin is found.
			RegistrySiteSymbolLayout.AddView(PluginScopeSymbolLayout.AddView(), inspectorObject);
			string pluginKey = PathServiceSymbolLayout.AddView(mailItem);
			object plugin = ComponentStreamSymbolLayout.AddView(PluginScopeSymbolLayout.AddView(), pluginKey);
			if (plugin == null)
			{
				return;
			}
			TalvaFenInspectorPane talvaFenInspectorPane = BookmarkCollectionSymbolLayout.AddView();
			PackageSerializerSymbolLayout.AddView(PluginScopeSymbolLayout.AddView(), plugin, talvaFenInspectorPane, OptionsSetSymbolLayout.AddView(8685), OptionsSetSymbolLayout.AddView(8685));
			DockingPaneAttributeSymbolLayout.AddView(inspectorPanes, inspector, talvaFenInspectorPane);
			StreamScopeSymbolLayout.AddView(talvaFenInspectorPane, IconSettingsSymbolLayout.AddView(948));
			ProjectProviderSymbolLayout.AddView(talvaFenInspectorPane, TalvaFenInspectorPane.MIN_PANE_WIDTH);
			BuilderProviderSymbolLayout.AddView(talvaFenInspectorPane);
			QueueOptionsSymbolLayout.AddView(talvaFenInspectorPane, AspectServiceSymbolLayout.AddView(plugin));
			BookmarkCollectionStoreService.get_LoadAssistant().LoadAssistant(QueueManagerSymbolLayout.AddView(inspector), ActivatorProviderSymbolLayout.ShowIcon(talvaFenInspectorPane), new BookmarkCollectionStoreService.DirectoryScopeStoreService(talvaFenInspectorPane.MovePanel));
		}

		/// <summary>
		/// Reverses AttachInspectorPane. Inspectors without a stored pane are ignored; otherwise
		/// the entry is removed first, the pane's content goes back to the plugin scope, and the
		/// pane's handle is passed to SplitNetwork.
		/// </summary>
		internal void DetachInspectorPane(object inspectorObject)
		{
			TalvaFenInspectorPane talvaFenInspectorPane = DriveCollectionSymbolLayout.reasonDisposed;
			Inspector inspector = EmulatorSiteSymbolLayout.AddView(inspectorObject);
			if (!ClientTypeSymbolLayout.AddView(inspectorPanes, inspector, ref talvaFenInspectorPane))
			{
				return;
			}
			ConditionLayoutSymbolLayout.AddView(inspectorPanes, inspector);
			System.Windows.UIElement paneContent = ConfigEditorSymbolLayout.AddView(talvaFenInspectorPane);
			ViewEditorSymbolLayout.AddView(PluginScopeSymbolLayout.AddView(), paneContent);
			paneContent = ConditionTypeSymbolLayout.reasonDisposed;
			BookmarkCollectionStoreService.get_LoadAssistant().SplitNetwork(ActivatorProviderSymbolLayout.ShowIcon(talvaFenInspectorPane));
			talvaFenInspectorPane = DriveCollectionSymbolLayout.reasonDisposed;
		}

		/// <summary>
		/// Teardown order: the four mouse and resize handlers go to a second set of helpers. The
		/// indexer thread is stopped while application is still held, since the indexer was built
		/// from it. The BuilderQueue and IndexerController handlers are dropped and the view gets
		/// its final call. Only then is application passed to the COM helper and replaced.
		/// </summary>
		internal void Shutdown()
		{
			ToolboxInfoSymbolLayout.AddView(this, new System.Windows.Forms.MouseEventHandler(HandleMouseUp));
			ContextFactorySymbolLayout.AddView(this, new System.EventHandler(HandleResize));
			DialogSymbolLayout.AddView(this, new System.Windows.Forms.MouseEventHandler(HandleMouseDown));
			SymbolListSymbolLayout.AddView(this, new System.Windows.Forms.MouseEventHandler(HandleMouseMove));
			StopIndexerThread();
			PathEditorSymbolLayout.AddView(BuilderQueueSymbolLayout.AddView(), new System.ComponentModel.PropertyChangedEventHandler(AddView));
			TalvaFen.View.Commanding.IndexerController.Instance.PropertyChanged -= OnIndexerRequest;
			TreeNodeQueueSymbolLayout.AddView(ServerLoaderSymbolLayout.AddView());
			SymbolDesignerSymbolLayout.AddView(application);
			application = ConfigInfoSymbolLayout.reasonDisposed;
		}

		/// <summary>
		/// Works only while the host has no content, so repeated SwitchView calls fill it once. It
		/// sets the view as host content. In one host mode it also passes a flag to a helper on
		/// this form and makes three BookmarkCollectionStoreService calls with this form, the last
		/// installing ArrangePanels as a callback. The setup ticks are logged.
		/// </summary>
		private void EnsureHostContent()
		{
			if ((object)MenuItemSymbolLayout.AddView(host) == null)
			{
				int startTime = CommandTableSymbolLayout.AddView();
				ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(8724));
				ToolboxProviderSymbolLayout.AddView(host, MemoryTypeSymbolLayout.AddView(ServerLoaderSymbolLayout.AddView()));

				if (HostMode == IconSettingsSymbolLayout.AddView(952))
				{
					BookmarkSiteSymbolLayout.AddView(this, IconSettingsSymbolLayout.AddView(956) != 0);
					BookmarkCollectionStoreService.get_LoadAssistant().LoadAssistant(SymbolSerializerSymbolLayout.AddView(CMAPIUtils.Instance.ez()), ActivatorProviderSymbolLayout.AddView(this));
					BookmarkCollectionStoreService.get_LoadAssistant().DisableClient(ActivatorProviderSymbolLayout.AddView(this));
					BookmarkCollectionStoreService.get_LoadAssistant().LoadAssistant(ActivatorProviderSymbolLayout.AddView(this), new BookmarkCollectionStoreService.DirectoryScopeStoreService(ArrangePanels));
				}

				BuilderProviderSymbolLayout.ShowIcon(this);
				int endTime = CommandTableSymbolLayout.AddView();
				MemoryLayoutSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), startTime, endTime, OptionsSetSymbolLayout.AddView(8785), SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(960)));
			}
		}

		/// <summary>
		/// Callback that places Outlook's view panel and this pane side by side; nothing happens
		/// while PaneWidth is 0 or no panel handles are found. Rectangles of the view panel, left
		/// dock, right dock and folder panel are each converted with the parent handle through
		/// FreeBookmark. The view panel width is a value from the right dock minus the left dock
		/// measure, the folder panel measure when its check passes, PaneWidth and a constant.
		/// </summary>
		private void ArrangePanels(nint handle, nint wParam, nint lParam)
		{
			LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
			string format = OptionsSetSymbolLayout.AddView(8856);
			object[] values = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(964));
			values[IconSettingsSymbolLayout.AddView(968)] = PaneWidth;
			ContextSerializerSymbolLayout.AddView(logger, format, values);
			if (PaneWidth == 0)
			{
				return;
			}
			TalvaFen.Teleporter.Wrappers.PanelHandles panelHandles = BookmarkCollectionStoreService.get_LoadAssistant().eq(ActivatorProviderSymbolLayout.AddView(this));
			if (panelHandles == null)
			{
				return;
			}
			Win32Api.RECT rc = default(Win32Api.RECT);
			StoreManagerSymbolLayout.AddView(ref rc);
			Win32Api.RECT rc2 = default(Win32Api.RECT);
			StoreManagerSymbolLayout.AddView(ref rc2);
			Win32Api.RECT rc3 = default(Win32Api.RECT);
			StoreManagerSymbolLayout.AddView(ref rc3);
			Win32Api.RECT rc4 = default(Win32Api.RECT);
			StoreManagerSymbolLayout.AddView(ref rc4);
			FunctionContextSymbolLayout.AddView(panelHandles.OutlookViewPanel, ref rc);
			rc = BookmarkCollectionStoreService.FreeBookmark(rc, panelHandles.parent);
			FunctionContextSymbolLayout.AddView(panelHandles.dockLeft, ref rc2);
			rc2 = BookmarkCollectionStoreService.FreeBookmark(rc2, panelHandles.parent);
			FunctionContextSymbolLayout.AddView(panelHandles.dockRight, ref rc3);
			rc3 = BookmarkCollectionStoreService.FreeBookmark(rc3, panelHandles.parent);
			FunctionContextSymbolLayout.AddView(panelHandles.folderPanel, ref rc4);
			rc4 = BookmarkCollectionStoreService.FreeBookmark(rc4, panelHandles.parent);
			if (LineLayoutSymbolLayout.AddView(panelHandles.folderPanel))
			{
				// Example: right dock value 1200, left dock 40, folder panel 220, PaneWidth 300
				// and constant c give a view panel width of 1200 − (560 + c).
				ToolbarTokenSymbolLayout.AddView(panelHandles.OutlookViewPanel, DialogStreamSymbolLayout.AddView(rc), OptionsConverterSymbolLayout.AddView(rc), DialogStreamSymbolLayout.AddView(rc3) - (BookmarkServiceSymbolLayout.AddView(rc2) + BookmarkServiceSymbolLayout.AddView(rc4) + PaneWidth + IconSettingsSymbolLayout.AddView(972)), IconStreamSymbolLayout.AddView(rc), IconSettingsSymbolLayout.AddView(976) != 0);
			}
			else
			{
				// Folder panel left out: with the same numbers the width is 1200 − (340 + c).
				ToolbarTokenSymbolLayout.AddView(panelHandles.OutlookViewPanel, DialogStreamSymbolLayout.AddView(rc), OptionsConverterSymbolLayout.AddView(rc), DialogStreamSymbolLayout.AddView(rc3) - (BookmarkServiceSymbolLayout.AddView(rc2) + PaneWidth + IconSettingsSymbolLayout.AddView(980)), IconStreamSymbolLayout.AddView(rc), IconSettingsSymbolLayout.AddView(984) != 0);
			}
			// The pane starts at the right dock value minus PaneWidth with width PaneWidth, so
			// with the same numbers it starts at 900 and ends at 1200.
			ToolbarTokenSymbolLayout.AddView(panelHandles.TalvaFenPaneHandle, DialogStreamSymbolLayout.AddView(rc3) - PaneWidth, OptionsConverterSymbolLayout.AddView(rc), PaneWidth, IconStreamSymbolLayout.AddView(rc), IconSettingsSymbolLayout.AddView(988) != 0);
		}

		/// <summary>
		/// Gives the mail with its folder path and store name to the indexer, then makes a second
		/// indexer call on the same ref; without an indexer it only logs.
		/// </summary>
		private void QueueMail(ref Interop.Redemption.RDOMail mail, string folderPath, string storeName)
		{
			if (indexer != null)
			{
				indexer.LoadAssistant(ref mail, folderPath, storeName);
				indexer.FreeBookmark(ref mail);
				return;
			}
			ResourceSerializerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(8907));
		}

		/// <summary>
		/// Null mail is logged and dropped; because that branch runs only for null, its ternary
		/// always takes the first text. Otherwise a value from CMAPIUtils is logged, the mail is
		/// queued with its location and then passed to the COM helper.
		/// </summary>
		internal void IndexMail(Interop.Redemption.RDOMail mail)
		{
			if (mail == null)
			{
				LoggingHelper nullLogger = SymbolAttributeSymbolLayout.AddView();
				string nullFormat = OptionsSetSymbolLayout.AddView(9018);
				object[] nullValues = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(992));
				nullValues[IconSettingsSymbolLayout.AddView(996)] = ((mail == null) ? OptionsSetSymbolLayout.AddView(9072) : OptionsSetSymbolLayout.AddView(9065));
				MenuItemDesignerSymbolLayout.AddView(nullLogger, nullFormat, nullValues);
				return;
			}
			LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
			string format = OptionsSetSymbolLayout.AddView(9087);
			object[] values = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(1000));
			values[IconSettingsSymbolLayout.AddView(1004)] = CMAPIUtils.Instance.FreeBookmark(mail);
			EditorSerializerSymbolLayout.AddView(logger, format, values);
			IndexMailWithLocation(ref mail);
			SymbolDesignerSymbolLayout.AddView(mail);
		}

		/// <summary>
		/// Folder path and store name are read in separate try blocks, so either read can fail
		/// silently; a failed read leaves that string empty and the mail is still queued.
		/// </summary>
		private void IndexMailWithLocation(ref Interop.Redemption.RDOMail mail)
		{
			string folderPath = string.Empty;
			string storeName = string.Empty;
			try
			{
				if (MailFolderSite.Convert == null)
				{
					MailFolderSite.Convert = BuilderSerializerSymbolLayout.AddView(ServerTableSymbolLayout.AddView((CSharpBinderFlags)IconSettingsSymbolLayout.AddView(1008), FormResolverSymbolLayout.AddView(SolutionFactorySymbolLayout.AddView()), FormResolverSymbolLayout.AddView(PageListSymbolLayout.AddView())));
				}
				Interop.Redemption.RDOFolder folder = ActivatorLayoutSymbolLayout.AddView(MailFolderSite.Convert.Target, MailFolderSite.Convert, AssemblyEditorSymbolLayout.AddView(mail));
				folderPath = CMAPIUtils.Instance.fl(folder);
				SymbolDesignerSymbolLayout.AddView(folder);
			}
			catch
			{
			}
			try
			{
				Interop.Redemption.RDOStore store = ComponentInfoSymbolLayout.AddView(mail);
				storeName = CMAPIUtils.Instance.FreeBookmark(store);
				SymbolDesignerSymbolLayout.AddView(store);
			}
			catch
			{
			}
			QueueMail(ref mail, folderPath, storeName);
		}

		/// <summary>
		/// Switches to a fixed view; OnEmailAdded falls back to it when the folders are not ready.
		/// </summary>
		internal void ShowDefaultView()
		{
			SwitchView((TalvaFen.Data.Objects.TalvaFenViewType)IconSettingsSymbolLayout.AddView(1012));
		}

		/// <summary>
		/// Checks the folder list from settings. An empty list, or any folder failing its check,
		/// sets foldersReady from a constant and falls back to ShowDefaultView. Otherwise
		/// GetStartupState decides: its first text switches to a fixed view and its second calls
		/// ShowMainView.
		/// </summary>
		internal void OnEmailAdded()
		{
			bool foldersReady = IconSettingsSymbolLayout.AddView(1016) != 0;
			TalvaFen.Data.Objects.Collections.AsyncObservableCollection<string> folders = AspectAttributeSymbolLayout.AddView(MemorySymbolLayout.AddView());
			if (TalvaFen.Data.Objects.Extensions.IsNullOrEmpty<string>(folders))
			{
				MenuItemDesignerSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(9116), SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(1020)));
				foldersReady = IconSettingsSymbolLayout.AddView(1024) != 0;
			}
			else
			{
				// The enumerator is handed to a helper in the finally block, so it is released
				// even when a folder check throws.
				IEnumerator<string> enumerator = NetworkStreamSymbolLayout.AddView(folders);
				try
				{
					while (TextFileOptionsSymbolLayout.AddView(enumerator))
					{
						string folder = GroupAttributeSymbolLayout.AddView(enumerator);
						if (!QueueContextSymbolLayout.AddView(folder))
						{
							LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
							string format = OptionsSetSymbolLayout.AddView(9189);
							object[] values = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(1028));
							values[IconSettingsSymbolLayout.AddView(1032)] = folder;
							MenuItemDesignerSymbolLayout.AddView(logger, format, values);
							foldersReady = (IconSettingsSymbolLayout.AddView(1036) != 0);
						}
					}
				}
				finally
				{
					if (enumerator != null)
					{
						ProcessDesignerSymbolLayout.AddView(enumerator);
					}
				}
			}
			if (!foldersReady)
			{
				ShowDefaultView();
				return;
			}
			string startupState = GetStartupState();
			if (ContextResolverSymbolLayout.AddView(startupState, OptionsSetSymbolLayout.AddView(8367)))
			{
				SwitchView((TalvaFen.Data.Objects.TalvaFenViewType)IconSettingsSymbolLayout.AddView(1040));
				return;
			}
			if (ContextResolverSymbolLayout.AddView(startupState, OptionsSetSymbolLayout.AddView(8396)))
			{
				ShowMainView();
			}
		}

		/// <summary>
		/// Builds the indexer from application and a CMAPIUtils store value and primes it with a
		/// fetched state and two flags. It then creates a thread on indexer.Loop, names it, sets
		/// its apartment state and priority from fetched values, logs and hands it to a last
		/// helper.
		/// </summary>
		private void StartIndexerThread()
		{
			indexer = ComponentOptionsSymbolLayout.AddView(application, StoreFactorySymbolLayout.AddView(CMAPIUtils.Instance));
			indexer.LoadAssistant((CurrentIndexingState)IconSettingsSymbolLayout.AddView(1044), IconSettingsSymbolLayout.AddView(1048) != 0, IconSettingsSymbolLayout.AddView(1052) != 0);
			indexerThread = VectorTokenSymbolLayout.AddView(new System.Threading.ThreadStart(indexer.Loop));
			SelectionQueueSymbolLayout.AddView(indexerThread, OptionsSetSymbolLayout.AddView(9238));
			ActivatorStreamSymbolLayout.AddView(indexerThread, (System.Threading.ApartmentState)IconSettingsSymbolLayout.AddView(1056));
			PackageLayoutSymbolLayout.AddView(indexerThread, (System.Threading.ThreadPriority)IconSettingsSymbolLayout.AddView(1060));
			ClientCollectionSymbolLayout.AddView(SymbolAttributeSymbolLayout.AddView(), OptionsSetSymbolLayout.AddView(9279));
			ActionLayoutSymbolLayout.AddView(indexerThread);
		}

		/// <summary>
		/// Uses the same helper as MinimumWidth on the host window width. PaneWidth is assigned
		/// only when the value differs, so repeated calls with an unchanged window neither log a
		/// width change nor call ej.
		/// </summary>
		private void ResizePane()
		{
			int width = GetHostWindowWidth();
			width = SelectionOptionsSymbolLayout.AddView(width);
			if (PaneWidth != width)
			{
				PaneWidth = width;
				ej();
			}
		}

		/// <summary>
		/// Watches for one message id obtained through helpers to log timing. When the value read
		/// from its parameter is above a constant, the delay (now minus that value) is logged if it
		/// exceeds a threshold. Example: 5000 and a current 5250 give 250. The time since
		/// startTicks is then split into four parts and logged. Every message, matching or not, is
		/// passed to the final helper with this form.
		/// </summary>
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			if (BookmarkInfoSymbolLayout.AddView(ref m) == DatabaseDictionarySymbolLayout.AddView(PageStreamSymbolLayout.AddView()))
			{
				nint messageParameter = PageEditorSymbolLayout.AddView(ref m);
				int sentTicks = TemplateDesignerSymbolLayout.AddView(ref messageParameter);
				if (sentTicks > IconSettingsSymbolLayout.AddView(1064))
				{
					int delay = CommandTableSymbolLayout.AddView() - sentTicks;
					if (delay > IconSettingsSymbolLayout.AddView(1068))
					{
						LoggingHelper delayLogger = SymbolAttributeSymbolLayout.AddView();
						string delayFormat = OptionsSetSymbolLayout.AddView(9312);
						object[] delayValues = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(1072));
						delayValues[IconSettingsSymbolLayout.AddView(1076)] = delay;
						EditorSerializerSymbolLayout.AddView(delayLogger, delayFormat, delayValues);
					}
				}
				TimeSpan timePassed = DiskInvokerSymbolLayout.AddView(CommandTableSymbolLayout.AddView() - startTicks);

				string uptimeFormat = OptionsSetSymbolLayout.AddView(9423);
				object[] uptimeParts = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(1080));
				uptimeParts[IconSettingsSymbolLayout.AddView(1084)] = DiskSymbolLayout.AddView(ref timePassed);
				uptimeParts[IconSettingsSymbolLayout.AddView(1088)] = StoreLoaderSymbolLayout.AddView(ref timePassed);
				uptimeParts[IconSettingsSymbolLayout.AddView(1092)] = PcitureConverterSymbolLayout.AddView(ref timePassed);
				uptimeParts[IconSettingsSymbolLayout.AddView(1096)] = CommandHelperSymbolLayout.AddView(ref timePassed);
				string uptimeText = DeploymentTypeSymbolLayout.AddView(uptimeFormat, uptimeParts);
				LoggingHelper logger = SymbolAttributeSymbolLayout.AddView();
				string format = OptionsSetSymbolLayout.AddView(9462);
				object[] values = SymbolSiteSymbolLayout.AddView(IconSettingsSymbolLayout.AddView(1100));
				values[IconSettingsSymbolLayout.AddView(1104)] = uptimeText;
				ContextSerializerSymbolLayout.AddView(logger, format, values);
			}
			NodeTreeSymbolLayout.AddView(this, ref m);
		}

		/// <summary>
		/// Disposes the designer container only on the disposing path; the final call with this
		/// form and the flag runs on both paths.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					ProcessDesignerSymbolLayout.AddView(components);
				}
			}
			VectorContextSymbolLayout.AddView(this, disposing);
		}

		/// <summary>
		///  Arrange the outer holder window so that it parents the UI and toolbar nicely
		/// </summary>
		private void InitializeComponent()
		{
			this.host = ContextEventArgsSymbolLayout.AddView();
			DeploymentStreamSymbolLayout.AddView(this);

			CommandDictionarySymbolLayout.AddView(this.host, (System.Windows.Forms.DockStyle)IconSettingsSymbolLayout.AddView(1108));
			ComponentLoaderSymbolLayout.AddView(this.host, new System.Drawing.Point(IconSettingsSymbolLayout.AddView(1112), IconSettingsSymbolLayout.AddView(1116)));
			FormProviderSymbolLayout.ShowIcon(this.host, OptionsSetSymbolLayout.AddView(198));
			ToolbarSerializerSymbolLayout.ShowIcon(this.host, new System.Drawing.Size(IconSettingsSymbolLayout.AddView(1120), IconSettingsSymbolLayout.AddView(1124)));
			PluginDesignerSymbolLayout.AddView(this.host, IconSettingsSymbolLayout.AddView(1128));
			SolutionTokenSymbolLayout.AddView(this.host, OptionsSetSymbolLayout.AddView(198));
			ToolboxProviderSymbolLayout.AddView(this.host, ConditionTypeSymbolLayout.reasonDisposed);

			SolutionServiceSymbolLayout.AddView(this, new System.Drawing.SizeF(IconSettingsSymbolLayout.et(1132), IconSettingsSymbolLayout.et(1136)));
			OptionsDesignerSymbolLayout.AddView(this, (System.Windows.Forms.AutoScaleMode)IconSettingsSymbolLayout.AddView(1140));
			DockingPaneListSymbolLayout.AddView(this, new System.Drawing.Size(IconSettingsSymbolLayout.AddView(1144), IconSettingsSymbolLayout.AddView(1148)));
			NetworkResolverSymbolLayout.AddView(this, IconSettingsSymbolLayout.AddView(1152) != 0);

			StoreInfoSymbolLayout.AddView(ActivitySymbolLayout.AddView(this), host);

			MenuItemDictionarySymbolLayout.AddView(this, (System.Windows.Forms.FormBorderStyle)IconSettingsSymbolLayout.AddView(1156));
			ActivityEditorSymbolLayout.AddView(this, IconSettingsSymbolLayout.AddView(1160) != 0);
			DomainConverterSymbolLayout.AddView(this, IconSettingsSymbolLayout.AddView(1164) != 0);
			FormProviderSymbolLayout.AddView(this, OptionsSetSymbolLayout.AddView(344));
			MemoryServiceSymbolLayout.AddView(this, IconSettingsSymbolLayout.AddView(1168) != 0);

			ToolbarStackSymbolLayout.AddView(this, IconSettingsSymbolLayout.AddView(1172) != 0);
			SolutionTokenSymbolLayout.AddView(this, OptionsSetSymbolLayout.AddView(344));
			ControlScopeSymbolLayout.AddView(this, IconSettingsSymbolLayout.AddView(1176) != 0);
		}

		/// <summary>
		/// Cached dynamic conversion to RDOFolder for IndexMailWithLocation; null until first use,
		/// then shared by all instances.
		/// </summary>
		private static class MailFolderSite
		{
			public static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, Interop.Redemption.RDOFolder>> Convert;
		}

		/// <summary>
		/// Three cached dynamic call sites for OpenMail, each built the first time it is found
		/// null.
		/// </summary>
		private static class OpenItemSites
		{
			public static System.Runtime.CompilerServices.CallSite<System.Action<System.Runtime.CompilerServices.CallSite, object, bool>> Invoke;

			public static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object>> GetMember;

			public static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, _Inspector>> Convert;
		}

		/// <summary>
		/// Cached dynamic conversion to RDOFolder for ProcessSelection, kept apart from
		/// MailFolderSite.
		/// </summary>
		private static class SelectionFolderSite
		{
			public static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, Interop.Redemption.RDOFolder>> Convert;
		}

		/// <summary>
		/// Cached dynamic conversion to _MailItem for CreateMail.
		/// </summary>
		private static class CreateMailSite
		{
			public static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, _MailItem>> Convert;
		}

		/// <summary>
		/// Cached dynamic conversion to _AppointmentItem for CreateAppointment; CreateMeeting keeps
		/// its own in CreateMeetingSite.
		/// </summary>
		private static class CreateAppointmentSite
		{
			public static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, _AppointmentItem>> Convert;
		}

		/// <summary>
		/// Cached dynamic conversion to MailItem for AttachInspectorPane.
		/// </summary>
		private static class InspectorMailSite
		{
			public static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, MailItem>> Convert;
		}

		/// <summary>
		/// Integer names for pane layout cases, numbered 0 through 6.
		/// </summary>
		private enum PaneLayout : int
		{
			Default = 0,
			DockedBelow = 1,
			DockedRight = 2,
			FolderGrid = 3,
			Divider = 4,
			Search = 5,
			Match = 6,
		}

		/// <summary>
		/// Cached dynamic conversion to _AppointmentItem for CreateMeeting, separate from the
		/// CreateAppointmentSite cache.
		/// </summary>
		private static class CreateMeetingSite
		{
			public static System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, _AppointmentItem>> Convert;
		}
	}
}
