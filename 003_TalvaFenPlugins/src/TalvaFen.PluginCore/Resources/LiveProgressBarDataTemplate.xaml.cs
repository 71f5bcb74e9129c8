/*
 * Handles a click on a progress image. The sender is passed through helper calls to get an Image
 * and then a LiveProgressBarInfo, and only when both are non-null are the info and a flag handed
 * to another helper.
 */
using System.Windows.Controls;
using System.Windows.Input;

using TalvaFen.Plugins;
using TalvaFen.PluginCore.Structures;

namespace TalvaFen.PluginCore.Resources {
    public partial class LiveProgressBarDataTemplate : global::System.Windows.ResourceDictionary {

        public LiveProgressBarDataTemplate() {
        }

        void OnProgressImageClick(object sender, MouseButtonEventArgs args) {
            Image clickSender = ImageDictionaryAddinManager.AddView(sender);
            if (clickSender != null) {
                LiveProgressBarInfo progressInfo = ConfigAttributeAddinManager.AddView(ProjectProviderAddinManager.AddView(clickSender));
                if (progressInfo != null) {
                    // The flag is true when the 32-bit integer stored at byte offset 2560 of the
                    // BuilderTreeAddinManager pool is non-zero.
                    BuilderProviderAddinManager.AddView(progressInfo, BuilderTreeAddinManager.AddView(2560) != 0);
                }
            }
        }
    }
}
