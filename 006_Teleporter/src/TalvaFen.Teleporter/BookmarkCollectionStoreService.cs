/*
 * Tracks native window handles for a docked pane through one shared instance. `panels` holds a
 * PanelHandles record per pane, `ax` holds a callback per pane, and `subclassedOwners` links each
 * window given SubclassWndProc to the pane it serves. Setup paths find a top-level window by
 * caption and the dock windows under it, store them in the pane's record, register the callback,
 * and install SubclassWndProc so that chosen messages reach the callback before, or instead of,
 * the window's prior procedure. Layout code reads the host windows' rectangles, maps them against
 * the parent window and moves the pane beside or over them. Teardown drops the dictionary entries
 * and restores the prior procedure on the windows linked to the pane.
 */
using System;
using System.Collections.Generic;
using TalvaFen.Data.Objects;
using TalvaFen.Logging;
using TalvaFen.Teleporter.Wrappers;
using static TalvaFen.Utilities.Win32Api;
using TalvaFen.Teleporter;
using System.Linq;

namespace TalvaFen.Teleporter
{
    /// <summary>
    /// One instance per process: the constructor has no access modifier, so it is private, and
    /// get_LoadAssistant is the only way to reach the instance.
    /// </summary>
    sealed class BookmarkCollectionStoreService
    {
        /// <summary>
        /// Static field initializers run in source order, so this constructor call happens before
        /// ay and versionEnabled further down are assigned. Anything reached from the constructor
        /// that reads those two fields sees IntPtr.Zero.
        /// </summary>
        private static BookmarkCollectionStoreService instance = new BookmarkCollectionStoreService();
        /// <summary>
        /// Backing store for CurrentTalvaFenPaneLocation; it is written only by that property's
        /// internal setter.
        /// </summary>
        private TalvaFenPaneLocation currentLocation;
        /// <summary>
        /// Returns the eagerly built instance, so every call yields the same object.
        /// </summary>
        public static BookmarkCollectionStoreService get_LoadAssistant()
        {
            return instance;
        }

        /// <summary>
        /// Holds the Win32WndProc delegate installed on each window. If a delegate is handed to
        /// native code as a window procedure, it must stay referenced from managed code for as long
        /// as the window can call it; this map keeps that reference. Installing again on the same
        /// handle replaces the entry.
        /// </summary>
        private Dictionary<IntPtr, Win32WndProc> windowProcedures = new Dictionary<IntPtr, Win32WndProc>();
        /// <summary>
        /// The key is a window whose procedure was replaced and the value is the pane handle it was
        /// installed for. SubclassWndProc goes from window to pane to callback through this map,
        /// and SplitNetwork scans its values to find the windows to restore.
        /// </summary>
        private Dictionary<IntPtr, IntPtr> subclassedOwners = new Dictionary<IntPtr, IntPtr>();
        /// <summary>
        /// One PanelHandles record per pane handle. PanelHandles is a reference type (eq can return
        /// null), so a record that is stored here and then edited is changed in place.
        /// </summary>
        private Dictionary<IntPtr, PanelHandles> panels = new Dictionary<IntPtr, PanelHandles>();
        /// <summary>
        /// Callback per pane handle. The overloads that take a callback replace it whole, and
        /// SplitNetwork drops it. SubclassWndProc looks it up by the owner found in
        /// subclassedOwners, not by the window that received the message.
        /// </summary>
        public Dictionary<IntPtr, DirectoryScopeStoreService> ax = new Dictionary<IntPtr, DirectoryScopeStoreService>();

        /// <summary>
        /// Callback shape: message, wParam and lParam only. It receives no window handle and
        /// returns nothing, so it cannot set SubclassWndProc's return value. For the messages where
        /// SubclassWndProc skips the prior procedure, the window gets zero.
        /// </summary>
        public delegate void DirectoryScopeStoreService(IntPtr Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Registers this instance with PaneStoreService, together with an initial location value,
        /// as soon as the singleton is built.
        /// </summary>
        BookmarkCollectionStoreService()
        {
            PaneStoreService.FreeBookmark(this, (TalvaFenPaneLocation)ServerLayoutStoreService.LoadAssistant(2308));
        }
        public static IntPtr ay = new IntPtr(ServerLayoutStoreService.LoadAssistant(2312));
        public static IntPtr versionEnabled = new IntPtr(ServerLayoutStoreService.LoadAssistant(2316));
        /// <summary>
        /// Public read and internal write, so only code in this assembly can change the recorded
        /// location.
        /// </summary>
        public TalvaFenPaneLocation CurrentTalvaFenPaneLocation
        {
            get { return currentLocation; }
            internal set { currentLocation = value; }
        }

        /// <summary>
        /// Replacement window procedure installed by LoadAssistant(hWnd, ownerHandle). It finds the
        /// pane's callback through subclassedOwners and ax, then reads back the value stored for
        /// hWnd that serves as the prior procedure. It then splits on the message. Two message
        /// values go to the callback first. A third value goes to the callback only when a number
        /// read from the host object reaches a threshold. Every other message is logged in full and
        /// passed straight to the prior procedure. Whenever the prior procedure runs, its result is
        /// returned; otherwise the result is zero.
        /// </summary>
        private IntPtr SubclassWndProc(IntPtr hWnd, IntPtr msg, IntPtr wParam, IntPtr lParam)
        {
            LoggingHelper entryLogger = TreeNodeSiteStoreService.LoadAssistant();
            string entryFormat = ProcessEventArgsStoreService.LoadAssistant(17786);
            object[] entryArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(1876));
            entryArgs[ServerLayoutStoreService.LoadAssistant(1880)] = hWnd;
            entryArgs[ServerLayoutStoreService.LoadAssistant(1884)] = msg;
            TemplateServiceStoreService.LoadAssistant(entryLogger, entryFormat, entryArgs);

            IntPtr result = IntPtr.Zero;
            try
            {
                IntPtr previousProc = IntPtr.Zero;
                IntPtr ownerHandle = IntPtr.Zero;
                DirectoryScopeStoreService callback = null;
                // A window with no owner entry leaves ownerHandle zero and callback null, so only
                // forwarding to the prior procedure takes place.
                if (PaneStreamStoreService.LoadAssistant(subclassedOwners, hWnd, ref ownerHandle))
                {
                    // The found flag is not consulted; a missing ax entry simply leaves callback
                    // null.
                    bool found = PaneContextStoreService.LoadAssistant(ax, ownerHandle, ref callback);
                }
                // Every branch below checks this value against zero before calling it.
                previousProc = ActivityTreeStoreService.LoadAssistant(hWnd, (ServerLayoutStoreService.LoadAssistant(1888)));
                // Converts msg to Int32 so it can be compared with the lookup values.
                Int32 message = DockingPaneDesignerStoreService.LoadAssistant(ref msg);
                // First group: the callback runs before anything else, so it sees the message even
                // when the prior procedure is also called afterwards.
                if (message == ServerLayoutStoreService.LoadAssistant(1892) ||
                    message == ServerLayoutStoreService.LoadAssistant(1896))
                {
                    if (callback != null)
                    {
                        MemoryStoreService.LoadAssistant(callback, msg, wParam, lParam);
                        // At or above the threshold the message is consumed here and zero is
                        // returned. Below it, control falls through and the prior procedure runs
                        // as well, after the callback.
                        if (TextFileResolverStoreService.LoadAssistant(TreeNodeServiceStoreService.LoadAssistant()) >= (ServerLayoutStoreService.LoadAssistant(1904)))
                        {
                            return IntPtr.Zero;
                        }
                    }
                    // Without a stored prior procedure, the method returns zero for this message.
                    if (OutlineSettingsStoreService.LoadAssistant(previousProc, IntPtr.Zero))
                    {
                        LoggingHelper callLogger = TreeNodeSiteStoreService.LoadAssistant();
                        string callFormat = ProcessEventArgsStoreService.LoadAssistant(17843);
                        object[] callArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(1908));
                        callArgs[ServerLayoutStoreService.LoadAssistant(1912)] = hWnd;
                        callArgs[ServerLayoutStoreService.LoadAssistant(1916)] = message;
                        TemplateServiceStoreService.LoadAssistant(callLogger, callFormat, callArgs);
                        // Passes msg, wParam and lParam on unchanged and keeps the prior
                        // procedure's result as the return value.
                        result = AssemblyStoreService.LoadAssistant(previousProc, hWnd, msg, wParam, lParam);
                        LoggingHelper resultLogger = TreeNodeSiteStoreService.LoadAssistant();
                        string resultFormat = ProcessEventArgsStoreService.LoadAssistant(17910);
                        object[] resultArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(1920));
                        resultArgs[ServerLayoutStoreService.LoadAssistant(1924)] = result;
                        TemplateServiceStoreService.LoadAssistant(resultLogger, resultFormat, resultArgs);
                    }
                    return result;
                }
                else if (message == ServerLayoutStoreService.LoadAssistant(1900))
                {
                    // The order differs from the group above: the threshold is tested before the
                    // callback. Below the threshold the callback is never called for this message,
                    // and only the prior procedure handles it. At or above the threshold, with a
                    // callback set, the callback runs and zero is returned without forwarding.
                    if (TextFileResolverStoreService.LoadAssistant(TreeNodeServiceStoreService.LoadAssistant()) >= (ServerLayoutStoreService.LoadAssistant(1928)))
                    {
                        if (callback != null)
                        {
                            MemoryStoreService.LoadAssistant(callback, msg, wParam, lParam);
                            return IntPtr.Zero;
                        }
                    }
                    if (OutlineSettingsStoreService.LoadAssistant(previousProc, IntPtr.Zero))
                    {
                        LoggingHelper callLogger = TreeNodeSiteStoreService.LoadAssistant();
                        string callFormat = ProcessEventArgsStoreService.LoadAssistant(17987);
                        object[] callArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(1932));
                        callArgs[ServerLayoutStoreService.LoadAssistant(1936)] = hWnd;
                        callArgs[ServerLayoutStoreService.LoadAssistant(1940)] = message;
                        TemplateServiceStoreService.LoadAssistant(callLogger, callFormat, callArgs);
                        result = AssemblyStoreService.LoadAssistant(previousProc, hWnd, msg, wParam, lParam);
                        LoggingHelper resultLogger = TreeNodeSiteStoreService.LoadAssistant();
                        string resultFormat = ProcessEventArgsStoreService.LoadAssistant(18062);
                        object[] resultArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(1944));
                        resultArgs[ServerLayoutStoreService.LoadAssistant(1948)] = result;
                        TemplateServiceStoreService.LoadAssistant(resultLogger, resultFormat, resultArgs);
                    }
                    return result;
                }
                else
                {
                    // Every other message is traced with all five values, so this log runs on each
                    // message the window receives.
                    LoggingHelper callLogger = TreeNodeSiteStoreService.LoadAssistant();
                    string callFormat = ProcessEventArgsStoreService.LoadAssistant(18147);
                    object[] callArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(1952));
                    callArgs[ServerLayoutStoreService.LoadAssistant(1956)] = msg;
                    callArgs[ServerLayoutStoreService.LoadAssistant(1960)] = previousProc;
                    callArgs[ServerLayoutStoreService.LoadAssistant(1964)] = hWnd;
                    callArgs[ServerLayoutStoreService.LoadAssistant(1968)] = wParam;
                    callArgs[ServerLayoutStoreService.LoadAssistant(1972)] = lParam;
                    TemplateServiceStoreService.LoadAssistant(callLogger, callFormat, callArgs);
                    if (OutlineSettingsStoreService.LoadAssistant(previousProc, IntPtr.Zero))
                    {
                        result = AssemblyStoreService.LoadAssistant(previousProc, hWnd, msg, wParam, lParam);
                        LoggingHelper resultLogger = TreeNodeSiteStoreService.LoadAssistant();
                        string resultFormat = ProcessEventArgsStoreService.LoadAssistant(18264);
                        object[] resultArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(1976));
                        resultArgs[ServerLayoutStoreService.LoadAssistant(1980)] = result;
                        TemplateServiceStoreService.LoadAssistant(resultLogger, resultFormat, resultArgs);
                    }
                    else
                    {
                        // There is no prior procedure to call, so the miss is logged and zero is
                        // returned.
                        ComponentEventArgsStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(18279));
                    }
                    return result;
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed. The window gets whatever result was set
                // before the throw, or zero if none was.
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(18304), ex);
            }
            return result;
        }


        /// <summary>
        /// Installs SubclassWndProc on hWnd on behalf of ownerHandle. Calls of the form
        /// this.LoadAssistant(handle, paneHandle) elsewhere in this class resolve here because the
        /// second argument is an IntPtr, not a callback.
        /// </summary>
        internal void LoadAssistant(IntPtr hWnd, IntPtr ownerHandle)
        {
            try
            {
                LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
                string format = ProcessEventArgsStoreService.LoadAssistant(18325);
                object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(1984));
                args[ServerLayoutStoreService.LoadAssistant(1988)] = hWnd;
                args[ServerLayoutStoreService.LoadAssistant(1992)] = ownerHandle;
                DialogCollectionStoreService.LoadAssistant(logger, format, args);

                #region Preconditions...
                // A zero window handle is ignored, and nothing is changed.
                if (MenuOptionsStoreService.LoadAssistant(hWnd, IntPtr.Zero))
                {
                    return;
                }
                // Removing any old owner link before adding the new one makes a repeat install
                // rebind the window to the new owner instead of colliding on the existing key.
                if (DeviceProviderStoreService.LoadAssistant(subclassedOwners, hWnd))
                {
                    bool removed = MemoryTreeStoreService.LoadAssistant(subclassedOwners, hWnd);
                }
                #endregion
                ConfigProviderStoreService.LoadAssistant(subclassedOwners, hWnd, ownerHandle);
                // A new delegate is created on every install; windowProcedures below keeps its
                // reference.
                var procedure = new Win32WndProc(this.SubclassWndProc);
                if (procedure != null)
                {
                    // Installs the new procedure and receives the one it displaces.
                    IntPtr previousProc = CommandLayoutStoreService.LoadAssistant(hWnd, (ServerLayoutStoreService.LoadAssistant(1996)), procedure);
                    // Stores the displaced procedure with the window through a second helper.
                    // SubclassWndProc and RestoreWindowProc read a stored value back from the
                    // window before forwarding or restoring.
                    var stored = GroupManagerStoreService.LoadAssistant(hWnd, (ServerLayoutStoreService.LoadAssistant(2000)), previousProc);
                    LoggingHelper subclassLogger = TreeNodeSiteStoreService.LoadAssistant();
                    string subclassFormat = ProcessEventArgsStoreService.LoadAssistant(18376);
                    object[] subclassArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2004));
                    subclassArgs[ServerLayoutStoreService.LoadAssistant(2008)] = hWnd;
                    TemplateServiceStoreService.LoadAssistant(subclassLogger, subclassFormat, subclassArgs);
                    // Same remove-then-add step as for subclassedOwners, so windowProcedures holds
                    // the newest delegate for each window.
                    if (ActivatorScopeStoreService.LoadAssistant(windowProcedures, hWnd))
                    {
                        bool replaced = PluginSettingsStoreService.LoadAssistant(windowProcedures, hWnd);
                    }
                    SelectionStoreService.LoadAssistant(windowProcedures, hWnd, procedure);
                }
            }
            catch (Exception ex)
            {
                // Failures anywhere in the install, including after the owner link was added, are
                // logged and not rethrown.
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(18443), ex);
            }
        }
        /// <summary>
        /// Undoes one install. The owner link is removed first, so messages that arrive during the
        /// restore no longer find a callback. The stored prior procedure is then put back and the
        /// stored slot is written with zero. If the stored value is zero, the window is left as it
        /// is.
        /// </summary>
        private void RestoreWindowProc(IntPtr hWnd)
        {
            try
            {
                if (DeviceProviderStoreService.LoadAssistant(subclassedOwners, hWnd))
                {
                    bool removed = MemoryTreeStoreService.LoadAssistant(subclassedOwners, hWnd);
                }
                var previousProc = ActivityTreeStoreService.LoadAssistant(hWnd, (ServerLayoutStoreService.LoadAssistant(2012)));
                if (OutlineSettingsStoreService.LoadAssistant(previousProc, IntPtr.Zero))
                {
                    int restored = DomainManagerStoreService.LoadAssistant(hWnd, ServerLayoutStoreService.LoadAssistant(2016), previousProc);
                    var cleared = GroupManagerStoreService.LoadAssistant(hWnd, ServerLayoutStoreService.LoadAssistant(2020), IntPtr.Zero);
                }
            }
            catch (Exception ex)
            {
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(18462), ex);
            }
        }
        /// <summary>
        /// Registers the callback for paneHandle and docks the pane into its recorded parent. It
        /// needs a non-zero handle and an existing panels entry; if either is missing it logs a
        /// warning and changes nothing. The callback is replaced before any layout work, so it is
        /// in place once the pane moves.
        /// </summary>
        internal void LoadAssistant(IntPtr paneHandle, DirectoryScopeStoreService callback)
        {
            if (MenuOptionsStoreService.LoadAssistant(paneHandle, IntPtr.Zero))
            {
                DeploymentDictionaryStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(18481));
                return;
            }
            try
            {
                // Starting value for the lookup, and what remains when the pane has no record.
                var handles = ProjectEditorStoreService.rootValues;
                if (!LineQueueStoreService.LoadAssistant(panels, paneHandle, ref handles))
                {
                    DeploymentDictionaryStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(18560));
                    return;
                }
                if (PcitureInvokerStoreService.LoadAssistant(ax, paneHandle))
                {
                    bool removed = EmulatorStoreService.LoadAssistant(ax, paneHandle);
                }
                ControlDesignerStoreService.LoadAssistant(ax, paneHandle, callback);
                var previousParent = OutlineListStoreService.LoadAssistant(handles.TalvaFenPaneHandle, handles.parent);
                // Positions the pane from the parent's current layout before its style values
                // change.
                FreeBookmark(paneHandle);
                var styleValue = ActivityTreeStoreService.LoadAssistant(handles.TalvaFenPaneHandle,
                    (ServerLayoutStoreService.LoadAssistant(2024)));
                // First style value: read it, OR in a lookup constant and write it back, so bits
                // that were already set stay set.
                long style = DockingPaneDesignerStoreService.LoadAssistant(ref styleValue) |
                             (ServerLayoutStoreService.LoadAssistant(2028));
                var styleResult = GroupManagerStoreService.LoadAssistant(handles.TalvaFenPaneHandle,
                    (ServerLayoutStoreService.LoadAssistant(2032)),
                    new IntPtr(style));

                styleValue = ActivityTreeStoreService.LoadAssistant(handles.TalvaFenPaneHandle,
                    (ServerLayoutStoreService.LoadAssistant(2036)));
                // The mask is cast to uint, which zero-extends to long. The AND therefore clears
                // every bit above the low 32 of the read value, as well as the bits the mask
                // itself clears.
                style = DockingPaneDesignerStoreService.LoadAssistant(ref styleValue) & (uint)ServerLayoutStoreService.LoadAssistant(2040);
                // A constant is then OR-ed in, and the result is written back under the second
                // index.
                style |= (ServerLayoutStoreService.LoadAssistant(2044));
                var exStyleResult = GroupManagerStoreService.LoadAssistant(handles.TalvaFenPaneHandle,
                    (ServerLayoutStoreService.LoadAssistant(2048)),
                    new IntPtr(style));
            }
            catch (Exception ex)
            {
                // An error after the callback was stored leaves that callback registered.
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(18635), ex);
            }
        }
        /// <summary>
        /// Moves the pane to match the host windows. The layout depends on a number read from the
        /// host object. One exact value uses the view panel and the right dock window. Values at or
        /// above a second threshold use the placeholder window. Any other value moves nothing. Each
        /// rectangle read here passes through FreeBookmark(RECT, IntPtr) against the parent, so
        /// positions are relative to that window.
        /// </summary>
        internal void FreeBookmark(IntPtr paneHandle)
        {
            var handles = ProjectEditorStoreService.rootValues;
            // If there is no record for this pane, it logs and returns without moving anything.
            if (!LineQueueStoreService.LoadAssistant(panels, paneHandle, ref handles))
            {
                LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
                string format = ProcessEventArgsStoreService.LoadAssistant(18670);
                object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2052));
                args[ServerLayoutStoreService.LoadAssistant(2056)] = (object)paneHandle;
                DialogCollectionStoreService.LoadAssistant(logger, format, args);
                return;
            }
            var viewRect = new RECT();
            // viewRect goes through the same helper that prepares result in FreeBookmark(RECT,
            // IntPtr) before any branch uses it; dockRect does so only in the first branch.
            DialogProviderStoreService.LoadAssistant(ref viewRect);
            var dockRect = new RECT();
            if (TextFileResolverStoreService.LoadAssistant(TreeNodeServiceStoreService.LoadAssistant()) ==
                ServerLayoutStoreService.LoadAssistant(2060))
            {
                DialogProviderStoreService.LoadAssistant(ref dockRect);
                // The rectangles of the view panel and the right dock window are read and then
                // mapped against the parent.
                bool viewFound = ConditionListStoreService.LoadAssistant(handles.OutlookViewPanel, ref viewRect);
                viewRect = FreeBookmark(viewRect, handles.parent);
                bool dockFound = ConditionListStoreService.LoadAssistant(handles.dockRight, ref dockRect);
                dockRect = FreeBookmark(dockRect, handles.parent);
                // The view panel keeps its x, y and height, but its width shrinks by EditBitmap
                // minus a lookup offset, which frees room for the pane.
                var viewMoved = BuilderEditorStoreService.LoadAssistant(handles.OutlookViewPanel,
                                                                VectorTreeStoreService.LoadAssistant(viewRect),
                                                                ActivityProviderStoreService.LoadAssistant(viewRect),
                                                                TextFileSettingsStoreService.LoadAssistant(viewRect) -
                                                                (OptionsTableStoreService.get_EditBitmap() -
                                                                 ServerLayoutStoreService.LoadAssistant(2064)),
                                                                DeploymentEditorStoreService.LoadAssistant(viewRect),
                                                                ServerLayoutStoreService.LoadAssistant(2068) !=
                                                                0);
                // The pane goes just left of the right dock window, EditBitmap wide, using the
                // view's top and height. Example: dock x 1000, view y 40, view height 600 and
                // EditBitmap 250 give the pane x 750, y 40, width 250 and height 600.
                var paneMoved = BuilderEditorStoreService.LoadAssistant(handles.TalvaFenPaneHandle,
                                                                VectorTreeStoreService.LoadAssistant(dockRect) -
                                                                OptionsTableStoreService.get_EditBitmap(),
                                                                ActivityProviderStoreService.LoadAssistant(viewRect),
                                                                OptionsTableStoreService.get_EditBitmap(),
                                                                DeploymentEditorStoreService.LoadAssistant(viewRect),
                                                                ServerLayoutStoreService.LoadAssistant(2072) !=
                                                                0);
            }
            else if (TextFileResolverStoreService.LoadAssistant(TreeNodeServiceStoreService.LoadAssistant()) >=
                     ServerLayoutStoreService.LoadAssistant(2076))
            {
                // Placeholder layout: the pane takes the placeholder's position and height, with
                // EditBitmap as its width. The view panel is not moved here.
                bool placeHolderFound = ConditionListStoreService.LoadAssistant(handles.talvaFenPlaceHolder, ref viewRect);
                viewRect = FreeBookmark(viewRect, handles.parent);
                var paneMoved = BuilderEditorStoreService.LoadAssistant(handles.TalvaFenPaneHandle,
                                                                VectorTreeStoreService.LoadAssistant(viewRect),
                                                                ActivityProviderStoreService.LoadAssistant(viewRect),
                                                                OptionsTableStoreService.get_EditBitmap(),
                                                                DeploymentEditorStoreService.LoadAssistant(viewRect),
                                                                ServerLayoutStoreService.LoadAssistant(2080) !=
                                                                0);
            }
        }

        /// <summary>
        /// Creates or refreshes the pane's record from a caption. It finds the top-level window by
        /// caption, with zero parent and zero start handles, and passes it to the host object. It
        /// then finds the right, left and top dock windows, the view panel and a folder panel under
        /// it. Each child search uses a fixed pair of lookup strings. The dock searches share their
        /// pairs with TryFindDockTargets and the callback overload, so those pairs must change
        /// together.
        /// </summary>
        internal void LoadAssistant(String caption, IntPtr paneHandle)
        {
            try
            {
                var handles = ProjectEditorStoreService.rootValues;
                if (!LineQueueStoreService.LoadAssistant(panels, paneHandle, ref handles))
                {
                    // A new record is stored before its fields are set. Because it is a reference,
                    // the assignments below land in the stored record.
                    handles = TextFileOptionsStoreService.LoadAssistant();
                    ActivitySetStoreService.LoadAssistant(panels, paneHandle, handles);
                }
                // The child searches below run even when this search returns zero.
                handles.parent = ActionAttributeStoreService.LoadAssistant(IntPtr.Zero, IntPtr.Zero,
                    ProcessEventArgsStoreService.LoadAssistant(250), caption);
                StoreQueueStoreService.LoadAssistant(TreeNodeServiceStoreService.LoadAssistant(), handles.parent);
                handles.TalvaFenPaneHandle = paneHandle;
                handles.dockRight = ActionAttributeStoreService.LoadAssistant(handles.parent, IntPtr.Zero,
                    ProcessEventArgsStoreService.LoadAssistant(107), ProcessEventArgsStoreService.LoadAssistant(163));
                handles.dockLeft = ActionAttributeStoreService.LoadAssistant(handles.parent, IntPtr.Zero,
                    ProcessEventArgsStoreService.LoadAssistant(107), ProcessEventArgsStoreService.LoadAssistant(18769));
                handles.OutlookViewPanel = ActionAttributeStoreService.LoadAssistant(handles.parent, IntPtr.Zero,
                    ProcessEventArgsStoreService.LoadAssistant(250), String.Empty);
                handles.folderPanel = ActionAttributeStoreService.LoadAssistant(handles.parent, IntPtr.Zero,
                    ProcessEventArgsStoreService.LoadAssistant(92), String.Empty);
                handles.dockTop = ActionAttributeStoreService.LoadAssistant(handles.parent, IntPtr.Zero,
                    ProcessEventArgsStoreService.LoadAssistant(107), ProcessEventArgsStoreService.LoadAssistant(142));
            }
            catch (Exception ex)
            {
                // Errors are logged, and the record keeps whatever fields were set before the
                // throw.
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), 
                    ProcessEventArgsStoreService.LoadAssistant(18792), ex);
            }
        }



        /// <summary>
        /// Returns the dock container for the side that TryFindDockTargets picked: the left dock
        /// window for one dock value and the right one for the other. It returns zero for any other
        /// value or when no target was found.
        /// </summary>
        public IntPtr er(String caption, IntPtr paneHandle)
        {
            IntPtr container = IntPtr.Zero;
            DockWhere dock;
            IntPtr target; //DockRight | dockLeft
            IntPtr parentHandle;
            IntPtr dockLeftHandle;
            IntPtr dockRightHandle;
            if (this.TryFindDockTargets(caption, paneHandle, out parentHandle, out dock, out target, out dockLeftHandle, out dockRightHandle))
            {
                if (dock == (DockWhere)ServerLayoutStoreService.LoadAssistant(2084))
                {
                    container = dockLeftHandle;
                }
                else if (dock == (DockWhere)ServerLayoutStoreService.LoadAssistant(2088))
                {
                    container = dockRightHandle;
                }
            }
            return container;
        }

        /// <summary>
        /// Returns the placeholder window found under a dock window, or zero when the search fails.
        /// </summary>
        public IntPtr FreeBookmark(String caption, IntPtr paneHandle)
        {
            IntPtr result = IntPtr.Zero;
            DockWhere dock;
            IntPtr target; //DockRight | dockLeft
            IntPtr parentHandle;
            IntPtr dockLeftHandle;
            IntPtr dockRightHandle;
            if (this.TryFindDockTargets(caption, paneHandle, out parentHandle, out dock, out target, out dockLeftHandle, out dockRightHandle))
            {
                result = target;
            }
            return result;
        }

        /// <summary>
        /// Returns the pane's record. The lookup's result flag is ignored, so an unknown pane
        /// yields the starting value rootValues. Null comes back only when the lookup throws.
        /// </summary>
        public PanelHandles eq(IntPtr paneHandle)
        {
            try
            {
                PanelHandles handles = ProjectEditorStoreService.rootValues;
                bool found = LineQueueStoreService.LoadAssistant(panels, paneHandle, ref handles);
                return handles;
            }
            catch (Exception ex)
            {
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), 
                    ProcessEventArgsStoreService.LoadAssistant(18821), ex);
            }
            return null;
        }


        /// <summary>
        /// Finds where the pane can dock under the window titled caption. It finds the parent
        /// first, then the right and left dock windows under it, then, under each of those, a child
        /// matched by a lookup string and a name derived from the host object. Each search is
        /// skipped when the handle it depends on is zero. The right side is tested first and the
        /// left second, so when both hold a match, the left side's dock value and target win.
        /// </summary>
        private bool TryFindDockTargets(String caption, IntPtr paneHandle, out IntPtr parentHandle, out DockWhere dock,
                                                        out IntPtr target, out IntPtr dockLeftHandle, out IntPtr dockRightHandle)
        {
            bool found = ServerLayoutStoreService.LoadAssistant(2092) != 0;
            dockRightHandle = IntPtr.Zero;
            dockLeftHandle = IntPtr.Zero;
            dock = (DockWhere)ServerLayoutStoreService.LoadAssistant(2096);
            target = IntPtr.Zero;
            parentHandle = IntPtr.Zero;
            try
            {
                // When the caption check passes, no parent is looked up and every later search is
                // skipped, so the outputs stay as they were initialized.
                if (!XmlFileLoaderStoreService.LoadAssistant(caption))
                {
                    parentHandle = ActionAttributeStoreService.LoadAssistant(IntPtr.Zero, IntPtr.Zero,
                        ProcessEventArgsStoreService.LoadAssistant(250), caption);
                    LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
                    string format = ProcessEventArgsStoreService.LoadAssistant(18832);
                    object[] args = 
                        BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2100));
                    // The trace records one of two fixed strings, chosen by whether the parent
                    // handle is zero.
                    args[ServerLayoutStoreService.LoadAssistant(2104)] = MenuOptionsStoreService.LoadAssistant(parentHandle, IntPtr.Zero) 
                        ? ProcessEventArgsStoreService.LoadAssistant(18886) : ProcessEventArgsStoreService.LoadAssistant(18867);
                    DialogCollectionStoreService.LoadAssistant(logger, format, args);
                }
                if (OutlineSettingsStoreService.LoadAssistant(parentHandle, IntPtr.Zero))
                {
                    dockRightHandle = ActionAttributeStoreService.LoadAssistant(parentHandle, IntPtr.Zero,
                        ProcessEventArgsStoreService.LoadAssistant(107), ProcessEventArgsStoreService.LoadAssistant(163));
                    LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
                    string format = ProcessEventArgsStoreService.LoadAssistant(18905);
                    object[] args = 
                        BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2108));
                    args[ServerLayoutStoreService.LoadAssistant(2112)] = MenuOptionsStoreService.LoadAssistant(dockRightHandle, IntPtr.Zero) 
                        ? ProcessEventArgsStoreService.LoadAssistant(18886) : ProcessEventArgsStoreService.LoadAssistant(18867);
                    DialogCollectionStoreService.LoadAssistant(logger, format, args);
                }
                if (OutlineSettingsStoreService.LoadAssistant(parentHandle, IntPtr.Zero))
                {
                    dockLeftHandle = ActionAttributeStoreService.LoadAssistant(parentHandle, IntPtr.Zero,
                        ProcessEventArgsStoreService.LoadAssistant(107),
                        ProcessEventArgsStoreService.LoadAssistant(18769));
                    LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
                    string format = ProcessEventArgsStoreService.LoadAssistant(18938);
                    object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2116));
                    args[ServerLayoutStoreService.LoadAssistant(2120)] = MenuOptionsStoreService.LoadAssistant(dockLeftHandle, IntPtr.Zero)
                        ? ProcessEventArgsStoreService.LoadAssistant(18886) : ProcessEventArgsStoreService.LoadAssistant(18867);
                    DialogCollectionStoreService.LoadAssistant(logger, format, args);
                }
                if (OutlineSettingsStoreService.LoadAssistant(dockRightHandle, IntPtr.Zero))
                {
                    // Child search under the right dock window; dock and target change only when
                    // it returns non-zero.
                    IntPtr rightTarget = ActionAttributeStoreService.LoadAssistant(dockRightHandle, IntPtr.Zero,
                        ProcessEventArgsStoreService.LoadAssistant(18969),
                        PcitureQueueStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant()));
                    LoggingHelper logger = TreeNodeSiteStoreService.LoadAssistant();
                    string format = ProcessEventArgsStoreService.LoadAssistant(18996);
                    object[] args = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2124));
                    args[ServerLayoutStoreService.LoadAssistant(2128)] = MenuOptionsStoreService.LoadAssistant(rightTarget, IntPtr.Zero) 
                        ? ProcessEventArgsStoreService.LoadAssistant(18886) : ProcessEventArgsStoreService.LoadAssistant(18867);
                    DialogCollectionStoreService.LoadAssistant(logger, format, args);
                    if (OutlineSettingsStoreService.LoadAssistant(rightTarget, IntPtr.Zero))
                    {
                        found = ServerLayoutStoreService.LoadAssistant(2132) != 0;
                        dock = (DockWhere)ServerLayoutStoreService.LoadAssistant(2136);
                        target = rightTarget;
                    }
                }
                // The left side runs after the right and overwrites found, dock and target when it
                // finds a match.
                if (OutlineSettingsStoreService.LoadAssistant(dockLeftHandle, IntPtr.Zero))
                {
                    IntPtr leftTarget = ActionAttributeStoreService.LoadAssistant(dockLeftHandle, IntPtr.Zero,
                        ProcessEventArgsStoreService.LoadAssistant(18969),
                        PcitureQueueStoreService.LoadAssistant(RegistryOptionsStoreService.LoadAssistant()));
                    if (OutlineSettingsStoreService.LoadAssistant(leftTarget, IntPtr.Zero))
                    {
                        found = ServerLayoutStoreService.LoadAssistant(2140) != 0;
                        dock = (DockWhere)ServerLayoutStoreService.LoadAssistant(2144);
                        target = leftTarget;
                    }
                }
            }
            catch
            {
                // Any exception resets target and all handles to zero and sets found and dock from
                // lookup values, discarding any partial results.
                found = ServerLayoutStoreService.LoadAssistant(2148) != 0;
                dock = (DockWhere)ServerLayoutStoreService.LoadAssistant(2152);
                target = IntPtr.Zero;
                dockRightHandle = IntPtr.Zero;
                dockLeftHandle = IntPtr.Zero;
                parentHandle = IntPtr.Zero;
            }
            finally
            {
                // Runs after both the try and the catch, so the success trace and the hand-off of
                // parentHandle to the host object happen whenever found ends up true.
                if (found)
                {
                    LoggingHelper foundLogger = TreeNodeSiteStoreService.LoadAssistant();
                    string foundFormat = ProcessEventArgsStoreService.LoadAssistant(19041);
                    object[] foundArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2156));
                    foundArgs[ServerLayoutStoreService.LoadAssistant(2160)] = dock.ToString();
                    DialogCollectionStoreService.LoadAssistant(foundLogger, foundFormat, foundArgs);
                    StoreQueueStoreService.LoadAssistant(TreeNodeServiceStoreService.LoadAssistant(), parentHandle);
                }
            }
            return found;
        }

        /// <summary>
        /// Docks the pane by caption and returns the placeholder target, or zero on failure. The
        /// host number must be at or above a threshold, and TryFindDockTargets must succeed. If the
        /// pane already has a record, its stored placeholder is returned. Otherwise a new record is
        /// built, the chosen dock window gets SubclassWndProc for this pane, the location is
        /// recorded with the host object and PaneStoreService, and the record is stored.
        /// </summary>
        public IntPtr DisableClient(String caption, IntPtr paneHandle)
        {
            if (TextFileResolverStoreService.LoadAssistant(TreeNodeServiceStoreService.LoadAssistant()) < (ServerLayoutStoreService.LoadAssistant(2164)))
            {
                DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(),
                                            ProcessEventArgsStoreService.LoadAssistant(19106),
                                            BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2168)));
                return IntPtr.Zero;
            }
            IntPtr parentHandle;
            DockWhere dock;
            IntPtr target; //DockRight | dockLeft
            IntPtr dockLeftHandle;
            IntPtr dockRightHandle;
            Boolean found = this.TryFindDockTargets(caption, paneHandle, out parentHandle, out dock, out target, out dockLeftHandle, out dockRightHandle);
            if (!found)
            {
                DeploymentConverterStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(),
                                            ProcessEventArgsStoreService.LoadAssistant(19205),
                                            BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2172)));
                return IntPtr.Zero;
            }
            try
            {
                var handles = ProjectEditorStoreService.rootValues;
                // For an existing record, the method skips straight to returning its placeholder;
                // the fresh search results are not written into it.
                if (!LineQueueStoreService.LoadAssistant(panels, paneHandle, ref handles))
                {
                    handles = TextFileOptionsStoreService.LoadAssistant();
                    handles.parent = parentHandle;
                    LoggingHelper parentLogger = TreeNodeSiteStoreService.LoadAssistant();
                    string parentFormat = ProcessEventArgsStoreService.LoadAssistant(18832);
                    object[] parentArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2176));
                    parentArgs[ServerLayoutStoreService.LoadAssistant(2180)] = MenuOptionsStoreService.LoadAssistant(handles.parent, 
                        IntPtr.Zero) ? ProcessEventArgsStoreService.LoadAssistant(18886)
                        : ProcessEventArgsStoreService.LoadAssistant(18867);
                    DialogCollectionStoreService.LoadAssistant(parentLogger, parentFormat, parentArgs);
                    handles.TalvaFenPaneHandle = paneHandle;
                    // The right dock window is searched for only when the parent is known and the
                    // new record does not have one yet.
                    if (OutlineSettingsStoreService.LoadAssistant(handles.parent, IntPtr.Zero))
                    {
                        if (MenuOptionsStoreService.LoadAssistant(handles.dockRight, IntPtr.Zero))
                        {
                            handles.dockRight = ActionAttributeStoreService.LoadAssistant(handles.parent, IntPtr.Zero,
                                ProcessEventArgsStoreService.LoadAssistant(107),
                                ProcessEventArgsStoreService.LoadAssistant(163));
                            LoggingHelper dockLogger = TreeNodeSiteStoreService.LoadAssistant();
                            string dockFormat = ProcessEventArgsStoreService.LoadAssistant(18905);
                            object[] dockArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2184));
                            dockArgs[ServerLayoutStoreService.LoadAssistant(2188)] = MenuOptionsStoreService.LoadAssistant(handles.dockRight, IntPtr.Zero) 
                                ? ProcessEventArgsStoreService.LoadAssistant(18886) : ProcessEventArgsStoreService.LoadAssistant(18867);
                            DialogCollectionStoreService.LoadAssistant(dockLogger, dockFormat, dockArgs);
                        }
                    }
                    // The dock side and target are set on the record even if that side turns out
                    // to be unusable below; in that case the record is not saved.
                    handles.Where = dock;
                    handles.talvaFenPlaceHolder = target;
                    if (dock == (DockWhere)ServerLayoutStoreService.LoadAssistant(2192))
                    {
                        handles.dockLeft = dockLeftHandle;
                        // Resolves to the IntPtr overload, which installs SubclassWndProc on the
                        // left dock window with the pane as owner.
                        this.LoadAssistant(handles.dockLeft, paneHandle);
                        // Records the left location with the host object, then registers it with
                        // PaneStoreService, as the constructor does with its initial value.
                        PathDictionaryStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), 
                            (TalvaFenPaneLocation)ServerLayoutStoreService.LoadAssistant(2200));
                        PaneStoreService.FreeBookmark(this, (TalvaFenPaneLocation)ServerLayoutStoreService.LoadAssistant(2204));
                        RegistryTypeStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(),
                                                    ProcessEventArgsStoreService.LoadAssistant(19276));
                    }
                    else if (dock == (DockWhere)ServerLayoutStoreService.LoadAssistant(2196))
                    {
                        handles.dockRight = dockRightHandle;
                        // Same steps for the right side: install on the right dock window, then
                        // record the right location.
                        this.LoadAssistant(handles.dockRight, paneHandle);
                        PathDictionaryStoreService.LoadAssistant(IconTreeStoreService.LoadAssistant(), 
                            (TalvaFenPaneLocation)ServerLayoutStoreService.LoadAssistant(2208));
                        PaneStoreService.FreeBookmark(this, (TalvaFenPaneLocation)ServerLayoutStoreService.LoadAssistant(2212));
                        RegistryTypeStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(),
                                                    ProcessEventArgsStoreService.LoadAssistant(19365));
                    }
                    else
                    {
                        // For any other dock value, found is set from a lookup value. Casting to
                        // Byte keeps only the low eight bits in the default unchecked context, so
                        // only those bits decide the test.
                        found = (Byte)ServerLayoutStoreService.LoadAssistant(2216) != 0;
                    }
                    if (found)
                    {
                        // The record enters panels only here, after the install, so a throw before
                        // this point leaves no record even if the install already happened.
                        ActivitySetStoreService.LoadAssistant(panels, paneHandle, handles);
                    }
                    else
                    {
                        LoggingHelper failLogger = TreeNodeSiteStoreService.LoadAssistant();
                        string failFormat = ProcessEventArgsStoreService.LoadAssistant(19497);
                        object[] failArgs = BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2220));
                        failArgs[ServerLayoutStoreService.LoadAssistant(2224)] = dock;
                        DeploymentConverterStoreService.LoadAssistant(failLogger, failFormat, failArgs);
                        return IntPtr.Zero;
                    }
                }
                return handles.talvaFenPlaceHolder;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and end in the zero return below.
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), 
                    ProcessEventArgsStoreService.LoadAssistant(19631), ex);
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// Installs SubclassWndProc for paneHandle on the view panel and both dock windows from its
        /// record, and times the work. Zero handles are skipped by the install's own precondition.
        /// </summary>
        internal void DisableClient(IntPtr paneHandle)
        {
            // Start tick value for the timing trace after the try block.
            var startTicks = RegistryFactoryStoreService.LoadAssistant();
            try
            {
                var handles = ProjectEditorStoreService.rootValues;
                if (!LineQueueStoreService.LoadAssistant(panels, paneHandle, ref handles))
                {
                    DeploymentDictionaryStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(),
                                                 ProcessEventArgsStoreService.LoadAssistant(19650));
                    // This return leaves the method before the timing trace, so a missing record
                    // produces only the warning.
                    return;
                }
                // All three calls resolve to LoadAssistant(IntPtr, IntPtr), and each makes
                // paneHandle the owner of that window.
                this.LoadAssistant(handles.OutlookViewPanel, paneHandle);
                this.LoadAssistant(handles.dockLeft, paneHandle);
                this.LoadAssistant(handles.dockRight, paneHandle);
            }
            catch (Exception ex)
            {
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), 
                    ProcessEventArgsStoreService.LoadAssistant(19763), ex);
            }
            var endTicks = RegistryFactoryStoreService.LoadAssistant();
            // Timing trace with both tick values. It is also reached after an exception inside the
            // try has been logged.
            ComponentServiceStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(),
                                            startTicks,
                                            endTicks,
                                            ProcessEventArgsStoreService.LoadAssistant(19772),
                                            BitmapServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2228)));
        }

        /// <summary>
        /// Sets only Left. SplitNetwork derives Right from Left, so this must run first.
        /// </summary>
        public static void LoadAssistant(ref RECT rect, int value)
        {
            rect.Left = value;
        }
        /// <summary>
        /// Sets only Top. DisableClient derives Bottom from Top, so this must run first.
        /// </summary>
        public static void FreeBookmark(ref RECT rect, int value)
        {
            rect.Top = value;
        }
        /// <summary>
        /// Bottom is Top plus a height: Top 20 with 200 gives Bottom 220.
        /// </summary>
        public static void DisableClient(ref RECT rect, int value)
        {
            rect.Bottom = rect.Top + value;
        }
        /// <summary>
        /// Right is Left plus a width: Left 80 with 300 gives Right 380.
        /// </summary>
        public static void SplitNetwork(ref RECT rect, int value)
        {
            rect.Right = rect.Left + value;
        }

        /// <summary>
        /// Maps rect against windowHandle. The rectangle's x, y, width and height become two corner
        /// points, (x, y) and (x + width, y + height). A helper rewrites those points, with zero as
        /// the source handle and windowHandle as the target, and a new RECT is built from the
        /// results. Example: corners mapped to (80, 20) and (380, 220) give Left 80, Top 20, Right
        /// 80 + 300 = 380 and Bottom 20 + 200 = 220.
        /// </summary>
        public static RECT FreeBookmark(RECT rect, IntPtr windowHandle)
        {
            var points = OptionsManagerStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2232));
            var point = new POINT();
            // The point is reset before each fill, so no field carries over from the previous
            // corner.
            DeviceFactoryStoreService.LoadAssistant(ref point);
            point.X = VectorTreeStoreService.LoadAssistant(rect);
            point.Y = ActivityProviderStoreService.LoadAssistant(rect);
            points[ServerLayoutStoreService.LoadAssistant(2236)] = point;
            DeviceFactoryStoreService.LoadAssistant(ref point);
            point.X = VectorTreeStoreService.LoadAssistant(rect) + TextFileSettingsStoreService.LoadAssistant(rect);
            point.Y = ActivityProviderStoreService.LoadAssistant(rect) + DeploymentEditorStoreService.LoadAssistant(rect);
            points[ServerLayoutStoreService.LoadAssistant(2240)] = point;
            // The helper gets a reference to an element of points, and its results are read back
            // from the array.
            var mapped = FunctionManagerStoreService.LoadAssistant(
                                                        IntPtr.Zero,
                                                        windowHandle,
                                                        ref points[ServerLayoutStoreService.LoadAssistant(2244)],
                                                        ServerLayoutStoreService.LoadAssistant(2248));
            var result = new RECT();
            DialogProviderStoreService.LoadAssistant(ref result);
            // Left and Top are set before Right and Bottom because those two are derived from
            // them.
            LoadAssistant(ref result, points[ServerLayoutStoreService.LoadAssistant(2252)].X);
            FreeBookmark(ref result, points[ServerLayoutStoreService.LoadAssistant(2256)].Y);
            SplitNetwork(ref result, points[ServerLayoutStoreService.LoadAssistant(2260)].X - points[ServerLayoutStoreService.LoadAssistant(2264)].X);
            DisableClient(ref result, points[ServerLayoutStoreService.LoadAssistant(2268)].Y - points[ServerLayoutStoreService.LoadAssistant(2272)].Y);
            return result;
        }

        /// <summary>
        /// Public setup by caption with a callback. It gets or creates the pane's record and
        /// replaces the callback. It then finds the parent by caption and, when the parent is
        /// found, the right dock, top dock and view panel under it. Finally it passes the pane and
        /// parent to a helper and installs SubclassWndProc on the view panel.
        /// </summary>
        public void LoadAssistant(String caption, IntPtr paneHandle, DirectoryScopeStoreService callback)
        {
            try
            {
                var handles = ProjectEditorStoreService.rootValues;
                if (!LineQueueStoreService.LoadAssistant(panels, paneHandle, ref handles))
                {
                    handles = TextFileOptionsStoreService.LoadAssistant();
                    // The new record is stored first; later field writes land in it because it is
                    // a reference.
                    ActivitySetStoreService.LoadAssistant(panels, paneHandle, handles);
                }
                if (PcitureInvokerStoreService.LoadAssistant(ax, paneHandle))
                {
                    bool removed = EmulatorStoreService.LoadAssistant(ax, paneHandle);
                }
                ControlDesignerStoreService.LoadAssistant(ax, paneHandle, callback);
                handles.parent = ActionAttributeStoreService.LoadAssistant(IntPtr.Zero, IntPtr.Zero,
                    ProcessEventArgsStoreService.LoadAssistant(250), caption);
                // If no parent is found, the child fields keep the values already in the record.
                if (OutlineSettingsStoreService.LoadAssistant(handles.parent, IntPtr.Zero))
                {
                    handles.dockRight = ActionAttributeStoreService.LoadAssistant(handles.parent, IntPtr.Zero,
                        ProcessEventArgsStoreService.LoadAssistant(107),
                        ProcessEventArgsStoreService.LoadAssistant(163));
                    handles.dockTop = ActionAttributeStoreService.LoadAssistant(handles.parent, IntPtr.Zero,
                        ProcessEventArgsStoreService.LoadAssistant(107),
                        ProcessEventArgsStoreService.LoadAssistant(142));
                    handles.OutlookViewPanel = ActionAttributeStoreService.LoadAssistant(handles.parent, IntPtr.Zero,
                        ProcessEventArgsStoreService.LoadAssistant(92),
                        String.Empty);
                }
                // The pane handle is recorded even if the parent search failed.
                handles.TalvaFenPaneHandle = paneHandle;
                var previousParent = OutlineListStoreService.LoadAssistant(paneHandle, handles.parent);
                if (OutlineSettingsStoreService.LoadAssistant(handles.OutlookViewPanel, IntPtr.Zero))
                {
                    // IntPtr overload: the view panel becomes subclassed, with this pane as owner.
                    this.LoadAssistant(handles.OutlookViewPanel, paneHandle);
                }
                // A single direct notification to the callback with three lookup values. It
                // happens only when the view panel, top dock and right dock were all found and a
                // callback was given, and it does not pass through SubclassWndProc.
                if (OutlineSettingsStoreService.LoadAssistant(handles.OutlookViewPanel, IntPtr.Zero))
                {
                    if (OutlineSettingsStoreService.LoadAssistant(handles.dockTop, IntPtr.Zero))
                    {
                        if (OutlineSettingsStoreService.LoadAssistant(handles.dockRight, IntPtr.Zero) && callback != null)
                        {
                            MemoryStoreService.LoadAssistant(callback, new IntPtr(ServerLayoutStoreService.LoadAssistant(2276)), 
                                new IntPtr(ServerLayoutStoreService.LoadAssistant(2280)),
                                                new IntPtr(ServerLayoutStoreService.LoadAssistant(2284)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged. Earlier steps, such as the stored callback or the install,
                // stay in effect.
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), 
                    ProcessEventArgsStoreService.LoadAssistant(19813), ex);
            }
        }
        /// <summary>
        /// Tears down a pane. It passes the pane to a helper, drops its record and callback, and
        /// then restores the prior procedure on every window whose owner link points at this pane.
        /// </summary>
        internal void SplitNetwork(IntPtr paneHandle)
        {
            try
            {
                var detached = ProjectProviderStoreService.LoadAssistant(paneHandle);
                if (OptionsAttributeStoreService.LoadAssistant(panels, paneHandle))
                {
                    bool removed = ActivatorTreeStoreService.LoadAssistant(panels, paneHandle);
                }
                if (PcitureInvokerStoreService.LoadAssistant(ax, paneHandle))
                {
                    bool callbackRemoved = EmulatorStoreService.LoadAssistant(ax, paneHandle);
                }
                // ToList copies the pairs first. RestoreWindowProc removes entries from
                // subclassedOwners during the loop, and a Dictionary may reject changes made while
                // it is being enumerated.
                var subclassed = NetworkAttributeStoreService.LoadAssistant(
                                                        subclassedOwners.ToList()
                                                        .Where(pair => MenuOptionsStoreService.LoadAssistant(BookmarkHelperStoreService.LoadAssistant(ref pair), paneHandle))
                                                        .Select(pair => AspectEventArgsStoreService.LoadAssistant(ref pair)));
                try
                {
                    // Walks the matching window handles one at a time and restores each one.
                    while (MenuItemQueueStoreService.LoadAssistant(subclassed))
                    {
                        var handle = TemplateDesignerStoreService.LoadAssistant(subclassed);
                        this.RestoreWindowProc(handle);
                    }
                }
                finally
                {
                    // The sequence is released in finally, whether or not a restore throws.
                    if (subclassed != null) XmlFileManagerStoreService.LoadAssistant(subclassed);
                }

            }
            catch (Exception ex)
            {
                // Errors are logged. Windows not yet restored keep SubclassWndProc; they still
                // find their owner, but the ax lookup no longer finds a callback, so their
                // messages are only forwarded.
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), ProcessEventArgsStoreService.LoadAssistant(19854), ex);
            }
        }
        /// <summary>
        /// Drops only the pane's record. The callback in ax and any installed SubclassWndProc stay
        /// in place, so message handling continues, while the paths that require the record log and
        /// return.
        /// </summary>
        internal void EditBitmap(IntPtr paneHandle)
        {
            try
            {
                if (OptionsAttributeStoreService.LoadAssistant(panels, paneHandle))
                {
                    bool removed = ActivatorTreeStoreService.LoadAssistant(panels, paneHandle);
                }
            }
            catch (Exception ex)
            {
                FormManagerStoreService.LoadAssistant(TreeNodeSiteStoreService.LoadAssistant(), 
                    ProcessEventArgsStoreService.LoadAssistant(19877), ex);
            }
        }
        /// <summary>
        /// Tests one window against a fixed class name and window text. Both are read into buffers
        /// sized from lookup values; the text buffer is sized from the window's text length plus an
        /// extra amount. hWnd is written to match only when both strings equal their fixed
        /// counterparts; otherwise match keeps its incoming value. Both return values come from
        /// lookups.
        /// </summary>
        private bool MatchWindow(IntPtr hWnd, ref IntPtr match)
        {
            var className = DirectoryServiceStoreService.LoadAssistant(ServerLayoutStoreService.LoadAssistant(2288));
            int classLength = DeviceTableStoreService.LoadAssistant(hWnd, className, ServerLayoutStoreService.LoadAssistant(2292));
            var windowText = DirectoryServiceStoreService.LoadAssistant(AssistantLayoutStoreService.LoadAssistant(hWnd) +
                                                                        ServerLayoutStoreService.LoadAssistant(2296));
            int textLength = ProcessManagerStoreService.LoadAssistant(hWnd, windowText, QueueDesignerStoreService.LoadAssistant(windowText));

            if (ServerProviderStoreService.LoadAssistant(ClientSerializerStoreService.LoadAssistant(className), 
                ProcessEventArgsStoreService.LoadAssistant(19910)))
            {
                if (ServerProviderStoreService.LoadAssistant(ClientSerializerStoreService.LoadAssistant(windowText), 
                    ProcessEventArgsStoreService.LoadAssistant(19929)))
                {
                    match = hWnd;
                    return ServerLayoutStoreService.LoadAssistant(2300) != 0;
                }
            }
            return ServerLayoutStoreService.LoadAssistant(2304) != 0;
        }
    }
}
