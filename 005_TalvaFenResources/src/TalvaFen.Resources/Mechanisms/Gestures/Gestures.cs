// The gesture types that TalvaFen.Resources' proxies (005) and the View's proxies (009) name; no caller uses a member.
using System.Windows.Input;

namespace TalvaFen.Resources.Mechanisms.Gestures
{
    public delegate void InputEventCallback(object sender, InputEventArgs e);

    public static class LiveGestures { }

    public class GestureComponent { }
}
