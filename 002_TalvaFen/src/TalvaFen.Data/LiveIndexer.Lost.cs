using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Indexer;
using TalvaFen.Logging;

namespace TalvaFen.Data
{
    /// <summary>
    /// The LiveIndexer members that its pieces call and that no piece holds, written from their callers: the connection
    /// prefix, the table lists of the three files, the rank statements, the schema steps and the queue writers.
    /// </summary>
    public partial class LiveIndexer
    {
        /// <summary>The connection string before a file's path.</summary>
        private readonly string e = "Data Source=";

        /// <summary>The tables of the social (common) file, null-terminated as ClearTables and RunTableCommands read them.</summary>
        private readonly string[] c = { "LinkedInAccounts", "TwitterAccounts", "FacebookProfile", null };

        /// <summary>The tables of the main file.</summary>
        private readonly string[] d = { "Contacts", "Contact_Sent_Map", "Contact_Name_Map", "Phone_Contact_Map", "Folders", "PossibleNames", "Mails", null };

        /// <summary>The tables of the mail frequency file.</summary>
        private readonly string[] o = { "MAILFREQUENCY", "SENDERRANK", null };

        /// <summary>EnableSelection's first statement: every sender's rank decays.</summary>
        private readonly string f = "UPDATE SENDERRANK SET Count = Count * 0.9";

        /// <summary>EnableSelection's last statement: ranks that have decayed to nothing go.</summary>
        private readonly string n = "DELETE FROM SENDERRANK WHERE Count < 0.01";

        private LoggingHelper DatabaseCommand
        {
            get { return LoggingHelper.Instance; }
        }

        private LoggingHelper LoggerAppender
        {
            get { return LoggingHelper.Instance; }
        }

        private string DatabasePath
        {
            get { return indexFolder; }
        }

        private DbConnection Connection(IndexerDatabase database)
        {
            return database == IndexerDatabase.Common ? _commonDB : database == IndexerDatabase.MailFrequency ? _mailFrequencyDB : _mainDB;
        }

        private string[] Tables(IndexerDatabase database)
        {
            return database == IndexerDatabase.Common ? c : database == IndexerDatabase.MailFrequency ? o : d;
        }

        private string FormatEntryID(string entryID)
        {
            return EscapeSql(entryID);
        }

        /// <summary>
        /// The person's picture file for the given picture type, from Utility's picture cache.
        /// </summary>
        private string AddView(string email, UserPictureType type)
        {
            return EmulatorManager.AddView(ComponentDesigner.AddView(), email, type.ToString());
        }

        /// <summary>
        /// Makes a file's tables (its schema in Indexer.sql: Main, Social or MailFrequency).
        /// </summary>
        private bool CreateIndexTables(string profileName, IndexerDatabase database)
        {
            string name = database == IndexerDatabase.Common ? "Social" : database == IndexerDatabase.MailFrequency ? "MailFrequency" : "Main";
            ExecuteNonQuery(Connection(database), SQLExtensions.CommandText(CultureInfo.InvariantCulture, name));
            bool created = IndexTablesExist(database);
            LoggingHelper.LogInfo("CreateIndexTables {0} {1}: {2}", profileName, database, created);
            return created;
        }

        private bool IndexTablesExist(IndexerDatabase database)
        {
            string[] tables = Tables(database).Where(t => t != null).ToArray();
            string query = string.Format(CultureInfo.InvariantCulture, "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name IN ({0})", string.Join(", ", tables.Select(QuoteSql)));
            return CountRows(query, Connection(database)) == tables.Length;
        }

        private bool IndexVersionIsCurrent(IndexerDatabase database)
        {
            return CountRows("PRAGMA user_version", Connection(database)).ToString(CultureInfo.InvariantCulture) == SQLExtensions.CommandText(CultureInfo.InvariantCulture, "Version").Trim();
        }

        /// <summary>
        /// Closes a file and deletes it, so that it is made anew.
        /// </summary>
        private void DeleteIndex(string profileName, IndexerDatabase database)
        {
            DbConnection connection = Connection(database);
            string path = connection.ConnectionString.Substring(e.Length);
            connection.Close();
            connection.Dispose();
            if (!string.IsNullOrEmpty(path) && File.Exists(path))
            {
                File.Delete(path);
            }
            LoggingHelper.LogWarning("DeleteIndex {0} {1}: {2}", profileName, database, path);
        }

        /// <summary>
        /// Empties a file: its tables are dropped and made anew.
        /// </summary>
        private bool InitializeTable(string profileName, IndexerDatabase database)
        {
            return ClearTables(database) && CreateIndexTables(profileName, database);
        }

        private void InitializeCaches()
        {
            PrepareStatements();
            // EmailExists selects it over the rows of PeopleIdentifiers that hold the address: an address is known there.
            MenuItemSite.get_LoadAssistant().BindFunction(_mainDB, "CachedIdentifierExists", 1, args => string.IsNullOrEmpty(args[0] as string) ? 0L : 1L);
        }

        private string QuoteIdentifiers(string email)
        {
            return string.Join(", ", new[] { email, email.Trim().ToLowerInvariant() }.Distinct().Select(QuoteSql));
        }

        private bool PersonInfoExists(string email)
        {
            return CountRows(string.Format(CultureInfo.InvariantCulture, "SELECT COUNT(*) FROM Contacts WHERE Email = {0}", QuoteSql(email)), _mainDB) > 0;
        }

        /// <summary>
        /// Saves the contacts of each contact's address book.
        /// </summary>
        private void InsertContactOfContactsQueue(Dictionary<string, Dictionary<string, PersonInfoRecord>> contactOfContactsQueue)
        {
            foreach (Dictionary<string, PersonInfoRecord> contacts in contactOfContactsQueue.Values)
            {
                SaveContacts(contacts.Values.ToList());
            }
        }
    }
}
