/*
 * Controller for indexing state, held as one shared instance reached through Instance. Each public
 * action and the IndexNow setter first works on its own state or arguments, then passes this
 * controller and a numeric value to the same helper, so every step ends in a matching follow-up
 * call.
 */
namespace TalvaFen.View.Commanding
{
    using TalvaFen.Data.Objects.Behaviours;

    public class IndexerController : ViewModelBase
    {
        /// <summary>
        /// Volatile, so a write from one thread is seen by reads on other threads without caching.
        /// </summary>
        private volatile bool showStatusWindow;
        private string folderToCancel;
        private bool indexNow;

        /// <summary>
        /// With an internal constructor, code outside this assembly can only reach the controller
        /// through Instance.
        /// </summary>
        internal IndexerController()
        {
        }

        /// <summary>
        /// Built once, when the type initializes; Instance hands back this same reference every
        /// time.
        /// </summary>
        private static IndexerController instance = TalvaFen.View.ConnectionTypeFileLayout.LoadAssistant();

        public static IndexerController Instance
        {
            get
            {
                return instance;
            }
        }

        public bool ShowStatusWindow
        {
            get
            {
                return this.showStatusWindow;
            }

            set
            {
                this.showStatusWindow = value;
            }
        }

        public void UnloadPlugin()
        {
            TalvaFen.View.DeviceConverterFileLayout.LoadAssistant(TalvaFen.View.ContextInfoFileLayout.LoadAssistant(), TalvaFen.View.MethodOptionsFileLayout.LoadAssistant(265), TalvaFen.View.StoreTypeFileLayout.LoadAssistant(TalvaFen.View.FunctionEventArgsFileLayout.LoadAssistant(84)));
            TalvaFen.View.BitmapAttributeFileLayout.LoadAssistant(this, TalvaFen.View.MethodOptionsFileLayout.LoadAssistant(306));
        }

        public string FolderToCancel
        {
            get
            {
                return this.folderToCancel;
            }

            // Only this assembly can set the value, while any caller can read it.
            internal set
            {
                this.folderToCancel = value;
            }
        }

        public void CancelFolderIndexing(string id)
        {
            // The id goes, with this controller, to the helper before the follow-up call.
            TalvaFen.View.BitmapOptionsFileLayout.LoadAssistant(this, id);
            TalvaFen.View.BitmapAttributeFileLayout.LoadAssistant(this, TalvaFen.View.MethodOptionsFileLayout.LoadAssistant(331));
        }

        public void ShowUI()
        {
            TalvaFen.View.ProcessEventArgsFileLayout.LoadAssistant(this, TalvaFen.View.FunctionEventArgsFileLayout.LoadAssistant(88) != 0);
            TalvaFen.View.BitmapAttributeFileLayout.LoadAssistant(this, TalvaFen.View.MethodOptionsFileLayout.LoadAssistant(370));
        }

        public bool IndexNow
        {
            get
            {
                return this.indexNow;
            }

            set
            {
                this.indexNow = value;
                TalvaFen.View.BitmapAttributeFileLayout.LoadAssistant(this, TalvaFen.View.MethodOptionsFileLayout.LoadAssistant(405));
                // The stored value is overwritten after the follow-up call, so the getter returns
                // whether this result is non-zero and not necessarily what was assigned.
                this.indexNow = TalvaFen.View.FunctionEventArgsFileLayout.LoadAssistant(92) != 0;
            }
        }

        internal void RaiseStatusChanged()
        {
            TalvaFen.View.BitmapAttributeFileLayout.LoadAssistant(this, TalvaFen.View.MethodOptionsFileLayout.LoadAssistant(422));
        }
    }
}
