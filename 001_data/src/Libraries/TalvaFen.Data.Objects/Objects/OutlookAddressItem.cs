namespace TalvaFen.Data.Objects.Objects
{
    public sealed class OutlookAddressItem
    {
        public OutlookAddressItem(string email, string outlookName, string talvafenName, TalvaFen.Data.Objects.Interfaces.OutlookSync mode)
        {
            OutlookName = outlookName;
            TalvafenName = talvafenName;
            SyncMode = mode;
            Email = email;
        }

        public string Email
        {
            get;
            private set;
        }
        public string OutlookName
        {
            get;
            private set;
        }
        public string TalvafenName
        {
            get;
            private set;
        }
        public TalvaFen.Data.Objects.Interfaces.OutlookSync SyncMode
        {
            get;
            private set;
        }

        public void SetSyncMode(TalvaFen.Data.Objects.Interfaces.OutlookSync mode)
        {
            SyncMode = mode;
        }
    }
}
