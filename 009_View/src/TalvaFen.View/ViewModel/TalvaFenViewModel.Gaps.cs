using TalvaFen.Data.Objects.Behaviours;
using TalvaFen.PluginCore.Transport;

namespace TalvaFen.View.ViewModel
{
    /// <summary>
    /// The view model's members that its pieces use and none of them holds.
    /// </summary>
    public sealed partial class TalvaFenViewModel : ViewModelBase
    {
        void TransportCallback.OnAuthCallback(bool error, TransportData data) => OnAuthCallback(error, data);
    }
}
