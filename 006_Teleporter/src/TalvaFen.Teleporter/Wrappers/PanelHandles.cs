/*
 * Mutable holder for the native window handles of panes, dock areas and views. Every handle starts
 * as IntPtr.Zero, and the dock side starts as Right.
 */
using System;

namespace TalvaFen.Teleporter.Wrappers
{
    public class PanelHandles
    {
        public IntPtr parent = IntPtr.Zero;
        public IntPtr dockRight = IntPtr.Zero;
        public IntPtr TalvaFenPaneHandle = IntPtr.Zero;
        public IntPtr talvaFenPlaceHolder = IntPtr.Zero;
        public IntPtr mailContentView = IntPtr.Zero;
        public IntPtr mailTableView = IntPtr.Zero;

        public IntPtr dockTop = IntPtr.Zero;
        public IntPtr dockLeft = IntPtr.Zero;
        public IntPtr dockBottom = IntPtr.Zero;
        /// <summary>
        /// Where selects the dock side, and each side has its own handle field above.
        /// </summary>
        public DockWhere Where = DockWhere.Right;

        public IntPtr OutlookViewPanel = IntPtr.Zero;

        public IntPtr folderPanel = IntPtr.Zero;

        public IntPtr hChildWnd = IntPtr.Zero;
    }
}
