/*
 * Relays the dictionary's button handler to a static event, passing on the sender and arguments
 * unchanged; closeThis drops all subscribers at once.
 */
using System.Windows;
using System.Windows.Controls;
using TalvaFen.View.Mechanisms;

namespace TalvaFen.View.Resources {
    /// <summary>
    /// Interaction logic for UserSelectionRes.xaml
    /// </summary>
    public sealed partial class UserSelectionRes : ResourceDictionary  {

        
        public static event SelectFolderToSkip onSelectFolderToSkip;
        #region Code behind
        public UserSelectionRes() {
        }

        public delegate void SelectFolderToSkip(object sender, object e);

        public static void closeThis() {
            // The event is static, so this also removes handlers that were added through any other
            // instance.
            onSelectFolderToSkip = null;
        }

        private void btnUploadProfileRemoved(object sender, object e) {

            if (onSelectFolderToSkip != null) {
                onSelectFolderToSkip(sender, e);
            }
        }



        #endregion
        
    }
        
}
