/*
 * The partial class holds only an empty constructor, so it adds no behaviour of its own to the
 * ResourceDictionary it derives from.
 */
using System.Windows;
using System.Windows.Controls;
using FirstFloor.ModernUI.Presentation;
using System.Windows.Controls.Primitives;
using FirstFloor.ModernUI.Windows.Controls;
using System.Windows.Shell;

namespace TalvaFen.View.Resources {
    /// <summary>
    /// Interaction logic for Resources.xaml
    /// </summary>
    public partial class Resources : ResourceDictionary {

        #region Code behind
        public Resources() {
        }


        #endregion
        

        




    }
        
}
