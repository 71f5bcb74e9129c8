using System.Collections.Generic;
using System.Linq;

namespace TalvaFen.Data.Objects
{
    /// <summary>
    /// The mail domains of a mail's sender and receivers.
    /// </summary>
    public static class TextServices
    {
        public static List<string> CombineValuesReceiver(params List<KeyValuePair<string, string>>[] lists)
        {
            return lists.Where(list => list != null).SelectMany(list => list)
                .Select(pair => GetDomain(pair.Key) ?? GetDomain(pair.Value))
                .Where(domain => domain != null).Distinct().ToList();
        }

        public static List<string> CombineValuesSender(string email)
        {
            string domain = GetDomain(email);
            return domain == null ? new List<string>() : new List<string> { domain };
        }

        /// <summary>
        /// The part after the '@' of an address, lower case; null when it is no address.
        /// </summary>
        private static string GetDomain(string email)
        {
            int at = email == null ? -1 : email.LastIndexOf('@');
            return at < 0 || at == email.Length - 1 ? null : email.Substring(at + 1).Trim().ToLowerInvariant();
        }
    }

    /// <summary>
    /// The lines of a mail record's dump.
    /// </summary>
    public static class ResMesg
    {
        public const string email_Contents_template1 = "EntryId: {0}, From: {1}, Subject: {2}\n";
        public const string email_Contents_template2 = "FromName: {0}, Body: {1}, Attachments: {2}, ReceiverDomains: {3}\n";
        public const string email_Contents_template3 = "MailFlag: {0}, Received: {1}, Sent: {2}\n";
        public const string email_Contents_template4 = "Links: {0}, StoreId: {1}, FolderIndex: {2}\n";
        public const string email_Contents_template5 = "Importance: {0}, c: {1}\n";
        public const string email_Contents_template9 = "Cc: {0} {1}\n";
        public const string email_Contents_template10 = "Bcc: {0} {1}\n";
        public const string email_Contents_template11 = "To: {0} {1}\n";
        public const string email_Contents_template12 = "Attachment: {0} ({1})\n";
        public const string email_Contents_template13 = "Link: {0}\n";
        public const string email_Contents_template14 = "SenderDomain: {0}\n";
        public const string email_Contents_template15 = "Objects: {0}\n";
    }
}
