using TalvaFen.Teleporter.Wrappers;
using TalvaFen.Utilities;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Windows.Threading;

namespace TalvaFen.Teleporter
{
public sealed class TalvaFenInspectorPane : UserControl
    {
        #region member variables

        /// <summary>
        /// The contained host of the user's content
        /// </summary>
        private ElementHost host = null;

        /// <summary>
        /// The default fixed width
        /// </summary>
        private int panelWidth = DEFAULT_PANE_WIDTH;

        /// <summary>
        /// The timer used to size the panes once the host's panels are available.
        /// </summary>
        private DispatcherTimer panePopulationTimer = null;

        /// <summary>
        /// The minimum size of the pane
        /// </summary>
        public static int MIN_PANE_WIDTH = 128;

        /// <summary>
        /// Default pane width
        /// </summary>
        public static int DEFAULT_PANE_WIDTH = 256;

        /// <summary>
        /// Window class of the host's view panel
        /// </summary>
        private const string ViewPanelClassName = "ViewPanelClass";

        /// <summary>
        /// Window class of the host's docking panels
        /// </summary>
        private const string DockClassName = "DockClass";

        /// <summary>
        /// Window name of the host's top docking panel
        /// </summary>
        private const string DockTopWindowName = "DockTop";

        /// <summary>
        /// Window name of the host's right docking panel
        /// </summary>
        private const string DockRightWindowName = "DockRight";
                
        #endregion

        #region constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public TalvaFenInspectorPane()
        {
            InitializeComponent();
        }

        #endregion

        #region properties

        /// <summary>
        /// Gets/sets the width of the pane
        /// </summary>
        public int PaneWidth
        {
            get { return panelWidth; }
            set { panelWidth = value; }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Recalculates the panel sizes when a move or resize of the window ends.
        /// </summary>
        public void MovePanel(IntPtr msg, IntPtr wParam, IntPtr lParam)
        {
            if (msg.ToInt32() != (int)WinMsg.WM_EXITSIZEMOVE)
                return;

            CalculateAllPanelSizes();
        }

        /// <summary>
        /// Adds the specified child.
        /// </summary>
        /// <param name="child">The child.</param>
        public void AddChild(System.Windows.UIElement child)
        {
            host.Child = child;
        }

        /// <summary>
        /// Called by Host to notify us of a window state change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="windowState">State of the window.</param>
        public bool OnWindowStateChange(object sender, string windowState)
        {
            if (host.Child != sender) return false;
            if (string.IsNullOrEmpty(windowState)) return false;

            if (windowState == "min")
                panelWidth = MIN_PANE_WIDTH;
            else if (windowState == "max-restore")
                panelWidth = DEFAULT_PANE_WIDTH;

            CalculateAllPanelSizes();
            host.Width = panelWidth;

            return false;
        }

        /// <summary>
        /// Removes the content that we are hosting.
        /// </summary>
        public System.Windows.UIElement RemoveChild()
        {
            System.Windows.UIElement element = host.Child;
            host.Child = null;
            return element;
        }

        /// <summary>
        /// Gets the child element that we are hosting.
        /// </summary>
        public System.Windows.UIElement GetChild()
        {
            return host.Child;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the System.Windows.Forms.Control
        ///     and its child controls and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">True to released both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region internal methods

        /// <summary>
        /// Sizes the host's view panel and this pane side by side. While the host's
        /// panels are not yet available, starts a timer that waits for them.
        /// </summary>
        private void CalculateAllPanelSizes()
        {
            PanelHandles handles = BookmarkCollectionStoreService.get_LoadAssistant().eq(this.Handle);
            if (handles == null)
                return;

            if (handles.OutlookViewPanel == IntPtr.Zero || handles.dockTop == IntPtr.Zero || handles.dockRight == IntPtr.Zero)
            {
                if (panePopulationTimer == null)
                {
                    panePopulationTimer = new DispatcherTimer();
                    panePopulationTimer.Interval = new TimeSpan(0, 0, 0, 0, 500);
                    panePopulationTimer.Tick += new EventHandler(OnPanePopulationTimerTick);
                    panePopulationTimer.Start();
                }
                return;
            }

            Win32Api.RECT viewRect = new Win32Api.RECT();
            Win32Api.RECT topRect = new Win32Api.RECT();
            Win32Api.RECT rightRect = new Win32Api.RECT();

            Win32Api.GetWindowRect(handles.OutlookViewPanel, ref viewRect);
            viewRect = BookmarkCollectionStoreService.FreeBookmark(viewRect, handles.parent);
            Win32Api.GetWindowRect(handles.dockTop, ref topRect);
            topRect = BookmarkCollectionStoreService.FreeBookmark(topRect, handles.parent);
            Win32Api.GetWindowRect(handles.dockRight, ref rightRect);
            rightRect = BookmarkCollectionStoreService.FreeBookmark(rightRect, handles.parent);

            Win32Api.MoveWindow(handles.OutlookViewPanel, viewRect.Left, viewRect.Top, topRect.Width - panelWidth, viewRect.Height, true);
            Win32Api.MoveWindow(this.Handle, topRect.Width - panelWidth, rightRect.Top, panelWidth, rightRect.Height, true);
        }

        /// <summary>
        /// Looks up the host's panels and, once all of them are found, stops the timer
        /// and sizes the panes.
        /// </summary>
        private void OnPanePopulationTimerTick(object sender, EventArgs e)
        {
            PanelHandles handles = BookmarkCollectionStoreService.get_LoadAssistant().eq(this.Handle);
            if (handles == null)
                return;

            if (handles.OutlookViewPanel == IntPtr.Zero)
            {
                handles.OutlookViewPanel = Win32Api.FindWindowEx(handles.parent, IntPtr.Zero, ViewPanelClassName, string.Empty);
                if (handles.OutlookViewPanel != IntPtr.Zero)
                    BookmarkCollectionStoreService.get_LoadAssistant().LoadAssistant(handles.OutlookViewPanel, this.Handle);
            }

            if (handles.dockTop == IntPtr.Zero)
                handles.dockTop = Win32Api.FindWindowEx(handles.parent, IntPtr.Zero, DockClassName, DockTopWindowName);

            if (handles.dockRight == IntPtr.Zero)
                handles.dockRight = Win32Api.FindWindowEx(handles.parent, IntPtr.Zero, DockClassName, DockRightWindowName);

            if (handles.OutlookViewPanel != IntPtr.Zero && handles.dockTop != IntPtr.Zero && handles.dockRight != IntPtr.Zero)
            {
                panePopulationTimer.Stop();
                panePopulationTimer.Tick -= new EventHandler(OnPanePopulationTimerTick);
                panePopulationTimer = null;
                CalculateAllPanelSizes();
            }
        }

        /// <summary>
        /// Initializes the pane.
        /// </summary>
        private void InitializeComponent()
        {
            host = new ElementHost();
            this.SuspendLayout();

            // 
            // host
            // 
            host.Dock = DockStyle.Left;
            host.Location = new Point(0, 0);
            host.Name = "host";
            host.Size = new Size(149, 493);
            host.TabIndex = 0;
            host.Text = "host";
            host.Child = null;

            // 
            // TalvaFenInspectorPane
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.host);
            this.Name = "TalvaFenInspectorPane";
            this.Size = new Size(150, 493);

            this.ResumeLayout(false);
        }

        #endregion
        #region member variables

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        #endregion
    }
}
