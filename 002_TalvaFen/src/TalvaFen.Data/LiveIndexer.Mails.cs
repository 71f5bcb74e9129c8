using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Indexer;
using TalvaFen.Logging;

namespace TalvaFen.Data
{
    /// <summary>
    /// The LiveIndexer members that 006's indexer thread reaches through the data layer and that no piece holds: the
    /// mails it hands over (a row each in the main file's Mails table) and the people's ranks (SENDERRANK in the mail
    /// frequency file).
    /// </summary>
    public partial class LiveIndexer
    {
        private const string MailColumns = "EntryID, FolderID, StoreID, ConversationID, Temporary, Sent, SenderEmail, SenderName, ToList, CcList, BccList, Subject, Attachments, Flag, Importance, ReceivedTime, SentTime";

        /// <summary>
        /// Saves the mail's row (the sender as the record's from pair holds it: address, name). A mail indexed before keeps
        /// one row, replaced (as a mail of which only the headers were there is indexed again once whole); false then.
        /// </summary>
        public bool SaveMail(OutlookMailRecord mail, KeyValuePair<string, string> sender, bool sent)
        {
            bool isNew = CountRows("SELECT COUNT(*) FROM Mails WHERE EntryID = " + QuoteSql(mail.EntryId), _mainDB) == 0;
            using (DbCommand command = _mainDB.CreateDbCommand("INSERT OR REPLACE INTO Mails (" + MailColumns + ") VALUES (@" + MailColumns.Replace(", ", ", @") + ")"))
            {
                object[] values =
                {
                    mail.EntryId, mail.FolderIndex, mail.StoreId, mail.ConversationId, mail.IsTemporary ? 1 : 0, sent ? 1 : 0, sender.Key, sender.Value,
                    Lines(mail.ToAddresses), Lines(mail.CcAddresses), Lines(mail.BccAddresses), mail.Subject,
                    string.Join("\n", (mail.Attachments ?? new List<OutlookAttachmentRecord>()).Select(a => string.Join("\t", a.FileName, a.Size, a.Position))),
                    mail.MailFlag, mail.Importance, mail.ReceivedTime, mail.SentTime
                };
                string[] names = MailColumns.Split(new[] { ", " }, StringSplitOptions.None);
                for (int i = 0; i < names.Length; i++)
                {
                    command.AddParameter("@" + names[i], values[i] ?? string.Empty);
                }
                command.ExecuteNonQuery();
            }
            return isNew;
        }

        /// <summary>The entry ids of the folder's indexed mails: whole ones, and those of which only the headers were there.</summary>
        public void GetFolderMails(int folderId, out List<string> complete, out List<string> headersOnly)
        {
            complete = new List<string>();
            headersOnly = new List<string>();
            using (DbCommand command = _mainDB.CreateDbCommand("SELECT EntryID, Temporary FROM Mails WHERE FolderID = " + folderId.ToString(CultureInfo.InvariantCulture)))
            using (DbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    (Convert.ToInt32(reader[1], CultureInfo.InvariantCulture) == 0 ? complete : headersOnly).Add(Convert.ToString(reader[0], CultureInfo.InvariantCulture));
                }
            }
        }

        /// <summary>A page of the indexed mails (of the sent folders only, when asked), in the order they were indexed.</summary>
        public List<OutlookMailRecord> LoadMails(int offset, int count, bool sentOnly)
        {
            var mails = new List<OutlookMailRecord>();
            string query = string.Format(CultureInfo.InvariantCulture, "SELECT {0} FROM Mails{1} ORDER BY rowid LIMIT {2} OFFSET {3}", MailColumns, sentOnly ? " WHERE Sent = 1" : string.Empty, count, offset);
            using (DbCommand command = _mainDB.CreateDbCommand(query))
            using (DbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    Func<int, string> text = i => Convert.ToString(reader[i], CultureInfo.InvariantCulture);
                    Func<int, long> number = i => Convert.ToInt64(reader[i], CultureInfo.InvariantCulture);
                    List<OutlookAttachmentRecord> attachments = Split(text(12)).Select(a => new OutlookAttachmentRecord(a.Key, long.Parse(a.Value.Split('\t')[0], CultureInfo.InvariantCulture), int.Parse(a.Value.Split('\t')[1], CultureInfo.InvariantCulture))).ToList();
                    mails.Add(new OutlookMailRecord(number(4) != 0, text(0), text(3), text(2), (int)number(1), new KeyValuePair<string, string>(text(6), text(7)),
                        Split(text(8)), Split(text(9)), Split(text(10)), text(11), string.Empty, string.Empty, attachments, new List<string>(), attachments.Count > 0, false,
                        (int)number(13), number(15), number(16), (int)number(14)));
                }
            }
            return mails;
        }

        /// <summary>The first and last sent time of the indexed mails of a folder (of all sent folders for folder 0); false when there is none.</summary>
        public bool GetMailTimeSpan(int folderId, out long first, out long last)
        {
            first = last = 0;
            string query = "SELECT MIN(SentTime), MAX(SentTime) FROM Mails WHERE SentTime > 0 AND " + (folderId == 0 ? "Sent = 1" : "FolderID = " + folderId.ToString(CultureInfo.InvariantCulture));
            using (DbCommand command = _mainDB.CreateDbCommand(query))
            using (DbDataReader reader = command.ExecuteReader())
            {
                if (!reader.Read() || reader.IsDBNull(0))
                {
                    return false;
                }
                first = Convert.ToInt64(reader[0], CultureInfo.InvariantCulture);
                last = Convert.ToInt64(reader[1], CultureInfo.InvariantCulture);
                return true;
            }
        }

        /// <summary>Keeps the person's rank (the score of the mail sent to the address).</summary>
        public void SetRank(string email, double rank)
        {
            using (DbCommand command = _mailFrequencyDB.CreateDbCommand("INSERT OR REPLACE INTO SENDERRANK (EntryID, Count) VALUES (@EntryID, @Count)"))
            {
                command.AddParameter("@EntryID", email);
                command.AddParameter("@Count", rank);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>Every ranked address with its rank.</summary>
        public Dictionary<string, double> LoadRanks()
        {
            var ranks = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase);
            using (DbCommand command = _mailFrequencyDB.CreateDbCommand("SELECT EntryID, Count FROM SENDERRANK"))
            using (DbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    ranks[Convert.ToString(reader[0], CultureInfo.InvariantCulture)] = Convert.ToDouble(reader[1], CultureInfo.InvariantCulture);
                }
            }
            return ranks;
        }

        private static string Lines(IEnumerable<KeyValuePair<string, string>> addresses)
        {
            return string.Join("\n", (addresses ?? new KeyValuePair<string, string>[0]).Select(a => a.Key + "\t" + a.Value));
        }

        private static List<KeyValuePair<string, string>> Split(string lines)
        {
            return lines.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(line => new KeyValuePair<string, string>(line.Split('\t')[0], line.Substring(line.IndexOf('\t') + 1))).ToList();
        }
    }
}
