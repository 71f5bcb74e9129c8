using TalvaFen.PluginCore.Transport;

namespace TalvaFen.View.ViewModel
{
    /// <summary>
    /// The view model as the View's parts see it: its view and sub view.
    /// </summary>
    public interface ITalvaFenViewModel
    {
        TalvaFen.Data.Objects.TalvaFenViewType ViewType { get; }

        TalvaFen.Data.Objects.TalvaFenSubViewType SubViewType { get; set; }
    }

    /// <summary>
    /// Tells the search box whether search is off (no valid licence).
    /// </summary>
    public interface INotifyDisableSearch
    {
        bool CanDisableSearch { get; }
    }

    /// <summary>
    /// Receives the answers of the sign-in and sign-up requests that the view model sends through Transport.
    /// </summary>
    public interface TransportCallback
    {
        void OnAuthCallback(bool error, TransportData data);
    }
}
