using System;

namespace TalvaFen.Data.Objects.Objects
{
    /// <summary>
    /// An email account of the Outlook profile (cached with the BinaryFormatter).
    /// </summary>
    [Serializable]
    public sealed class OutlookEmailAccounts
    {
        public OutlookEmailAccounts(string accountName, string userName, string emailAddress, string serverName, int accountType, bool isDefault, bool isEnabled)
        {
            AccountName = accountName;
            UserName = userName;
            EmailAddress = emailAddress;
            ServerName = serverName;
            AccountType = accountType;
            IsDefault = isDefault;
            IsEnabled = isEnabled;
        }

        public string AccountName { get; private set; }

        public string UserName { get; private set; }

        public string EmailAddress { get; private set; }

        public string ServerName { get; private set; }

        public int AccountType { get; private set; }

        public bool IsDefault { get; private set; }

        public bool IsEnabled { get; private set; }
    }
}
