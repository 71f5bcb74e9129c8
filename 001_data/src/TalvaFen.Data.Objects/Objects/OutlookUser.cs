using System.ComponentModel;

namespace TalvaFen.Data.Objects.Objects
{
    /// <summary>
    /// A contact of the user's Outlook who can be invited: chosen for the invitation, or already invited and pending.
    /// </summary>
    public class OutlookUser : INotifyPropertyChanged
    {
        private bool _chosen;

        public string DisplayName { get; set; }

        public string EmailAddress { get; set; }

        public bool bChosen
        {
            get { return _chosen; }
            set
            {
                _chosen = value;
                OnPropertyChanged("bChosen");
            }
        }

        public bool IsPending { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string caller)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(caller));
        }
    }
}
