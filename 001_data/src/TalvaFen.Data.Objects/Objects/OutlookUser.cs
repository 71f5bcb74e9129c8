namespace TalvaFen.Data.Objects.Objects
{
    /// <summary>
    /// A contact of the user's Outlook who can be invited: chosen for the invitation, or already invited and pending.
    /// </summary>
    public class OutlookUser
    {
        public string DisplayName { get; set; }

        public string EmailAddress { get; set; }

        public bool bChosen { get; set; }

        public bool IsPending { get; set; }
    }
}
