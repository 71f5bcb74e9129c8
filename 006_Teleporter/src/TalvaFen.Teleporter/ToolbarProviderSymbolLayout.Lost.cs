// The side pane form's members that its calls name and no copy holds (int slots 300-320 and 564-620 are unallocated),
// written from their callers, and the base calls that its proxies (NodeTreeSymbolLayout, VectorContextSymbolLayout)
// make for WndProc and Dispose; and its handler of the View's indexing requests (IndexerController).
using System.ComponentModel;
using TalvaFen.View.ViewModel;

namespace TalvaFen.Teleporter
{
    internal sealed partial class ToolbarProviderSymbolLayout
    {
        /// <summary>
        /// Lays the pane out for PaneWidth after a resize: docked by the window manager (host mode 1) Outlook's panels
        /// and the pane are arranged again; in a task pane (host modes 2 and up) the parent takes the width, as
        /// CollapseView and ExpandView do.
        /// </summary>
        private void ej()
        {
            if (HostMode == 1)
            {
                ArrangePanels(Handle, System.IntPtr.Zero, System.IntPtr.Zero);
            }
            else if (HostMode >= 2 && setParentWidth != null)
            {
                int width = setParentWidth(PaneWidth);
                if (width != 0)
                {
                    PaneWidth = width;
                }
            }
        }

        /// <summary>Shows or hides the View's indexing progress (the indexer thread is told to start or has ended).</summary>
        private void AddView(bool indexing)
        {
            ServerLoaderSymbolLayout.AddView().SetIndexing(indexing);
        }

        /// <summary>
        /// The View's model changed: when it asks for the plug-ins to be loaded again (ForceReloadPlugins, set by the
        /// View's Reload), the host's plug-in loader runs.
        /// </summary>
        private void AddView(object sender, PropertyChangedEventArgs e)
        {
            TalvaFenViewModel model = sender as TalvaFenViewModel;
            if (model != null && e.PropertyName == "ForceReloadPlugins" && model.ForceReloadPlugins)
            {
                model.ForceReloadPlugins = false;
                if (loadPlugins != null)
                {
                    loadPlugins();
                }
            }
        }

        /// <summary>
        /// The View cancelled a folder's indexing (IndexerController's FolderIndexCanceled, from its row): the indexer
        /// leaves that folder.
        /// </summary>
        private void OnIndexerRequest(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "FolderIndexCanceled" && indexer != null)
            {
                indexer.LoadAssistant(((TalvaFen.View.Commanding.IndexerController)sender).FolderToCancel);
            }
        }

        internal void BaseWndProc(ref System.Windows.Forms.Message m)
        {
            base.WndProc(ref m);
        }

        internal void BaseDispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
