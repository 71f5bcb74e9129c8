/*
 * OutlookAddressItem pairs an email address with its name in Outlook, its name in TalvaFen and a
 * sync mode. All four values are set in the constructor, and afterwards only the sync mode can
 * change, through SetSyncMode.
 */
namespace TalvaFen.Data.Objects.Objects
{
    public sealed class OutlookAddressItem
    {
        public OutlookAddressItem(string email, string outlookName, string talvafenName, OutlookSync mode)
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
        public OutlookSync SyncMode
        {
            get;
            private set;
        }

        public void SetSyncMode(OutlookSync mode)
        {
            SyncMode = mode;
        }
    }
}
