// The message window and its button, which TalvaFen.Resources' proxies (005) name and MessagePopup is built from.
using System.Windows.Controls;
using TalvaFen.Resources.Mechanisms;

namespace TalvaFen.Resources.Views.Popups.Message
{
    public class StandardWindow : LiveWindow { }

    public class WindowButton : Button { }
}
