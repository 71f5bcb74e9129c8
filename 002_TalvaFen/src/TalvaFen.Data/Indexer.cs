/*
 * Builds SQL commands for the indexer's databases, runs them, and turns failures into log entries.
 * Most methods take a text template from SQLExtensions.CommandText by key, fill in format
 * arguments, and execute it on _mainDB. LoadNames and EnableSelection log and rethrow; the other
 * methods log failures under DatabaseCommand and return normally or return false.
 * FlushPossibleNames reuses parameter objects and commands held in fields (childColor, nextColor,
 * rootNode, sessionInitialized, pathCache, parentLine), so it depends on those being set up first.
 * Dispose releases _mainDB and _commonDB and detaches LoggerAppender from Logger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using TalvaFen.Utilities;
using System.Data.Common;
using System.Diagnostics.Contracts;
using System.Globalization;
using TalvaFen.Data.Objects;
using TalvaFen.Logging;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Data;
using System.Data.SqlTypes;
using LazyCleanup = TalvaFen.Data.IndexerDatabase;

namespace TalvaFen.Data
{
    public partial class LiveIndexer : IDisposable
    {

        /// <summary>
        /// Maps the social tag to a column prefix and a picture type, resolves the cached image
        /// path, then runs the "SetPersonSocialData" template for the row matched by email. Every
        /// exception, including the one for an unsupported tag, is caught and logged, so the caller
        /// gets no signal of failure.
        /// </summary>
        public void SetPersonSocialData(string email, string socialName, string imagePath, SocialTags socialTags, UserFlags flag)
        {
            try
            {
                string prefix;
                UserPictureType pictureType = UserPictureType.Default;
                // Example: SocialTags.LinkedIn gives prefix "li_" and UserPictureType.LinkedIn.
                // SocialTags.Live pairs "live_" with UserPictureType.Messenger.
                switch (socialTags)
                {
                    case SocialTags.Facebook:
                        prefix = "fb_";
                        pictureType = UserPictureType.Facebook;
                        break;
                    case SocialTags.LinkedIn:
                        prefix = "li_";
                        pictureType = UserPictureType.LinkedIn;
                        break;
                    case SocialTags.Live:
                        prefix = "live_";
                        pictureType = UserPictureType.Messenger;
                        break;
                    default:
                        // This throw happens inside the try, so it is caught below and only
                        // logged.
                        throw new ArgumentOutOfRangeException("socialTags");
                }
                // Stays empty when imagePath is null or whitespace, and the empty string is still
                // formatted into the command text.
                string cachedImagePath = string.Empty;
                if (!String.IsNullOrWhiteSpace(imagePath))
                {
                    cachedImagePath = GenerateCachedImagePath(imagePath, pictureType);
                }

                var culture = CultureInfo.CurrentCulture;

                // The prefix and cached path are written into the SQL text itself, while flags,
                // social name, email and picture type are bound as parameters below.
                string commandText = SQLExtensions.CommandText(culture, "SetPersonSocialData", prefix, cachedImagePath);
                using (var command = _mainDB.CreateDbCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.CommandText = commandText;
                    command.AddParameter("@Flags", (int)flag);
                    command.AddParameter("@SocialName", socialName);
                    command.AddParameter("@Email", email);
                    command.AddParameter("@PictureType", (int)pictureType);
                    int affectedRecords = command.ExecuteNonQuery();
                }
            }
            catch (Exception exception)
            {
                Logger.LogError(DatabaseCommand, "InternalSetPersonSocialData", exception);
            }
        }

        /// <summary>
        /// Passes the enum's name as text, so UserPictureType.Facebook becomes "Facebook", together
        /// with DatabasePath.
        /// </summary>
        private string GenerateCachedImagePath(string imagePath, UserPictureType type)
        {
            return PersonOperations.GenerateCachedImagePath(DatabasePath, imagePath, type.ToString());
        }

        /// <summary>
        /// Writes the folder type, count and formatted entry ID straight into the command text. A
        /// count of 5 becomes "5", while 0 or a negative count becomes an empty string. The text is
        /// built outside the try, so exceptions from FormatEntryID or CommandText reach the caller.
        /// </summary>
        public void UpdateFolderAtIndex(string entryID, FolderType type, int folderCount)
        {
            int iFolderType = (int)type;
            string count = string.Empty;

            if (folderCount > 0)
            {
                count = string.Format(CultureInfo.CurrentCulture, "{0}", folderCount);
            }

            var culture = CultureInfo.CurrentCulture;
            string commandText = SQLExtensions.CommandText(culture, "UpdateFolderAtIndex", iFolderType, count, FormatEntryID(entryID));
            try
            {
                using (var command = _mainDB.CreateDbCommand())
                {
                    command.CommandText = commandText;
                    var rva = command.ExecuteNonQuery();

                    var affectedRecords = command.ExecuteNonQuery();
                    // Exactly one changed row is expected for the entry. Any other count is logged
                    // with the entry ID but is not raised as an error.
                    if(affectedRecords != 1)
                    {
                        Logger.LogError(DatabaseCommand, "Affected records:<{0}>EntryID:<{1}>", affectedRecords, entryID);
                    }
                }
            }
            catch (Exception exception)
            {
                Logger.LogError(DatabaseCommand, "UpdateFolderAtIndex", exception);
            }
        }
        
        /// <summary>
        /// Returns true only when contactQueue had items and both save steps finished without
        /// throwing. An empty contactQueue with a non-empty contactOfContactsQueue still inserts
        /// the second queue but returns false. If the second insert throws after SaveContacts
        /// succeeded, the method also returns false.
        /// </summary>
        public bool FlushContacts(List<PersonInfoRecord> contactQueue, Dictionary<String, Dictionary<string, PersonInfoRecord>> contactOfContactsQueue)
        {
            try
            {
                bool returnValue = false;
                if (!contactQueue.IsNullOrEmpty())
                {
                    SaveContacts(contactQueue);
                    returnValue = true;
                }
                if(!contactOfContactsQueue.IsNullOrEmpty())
                {
                    InsertContactOfContactsQueue(contactOfContactsQueue);
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                Logger.LogError(DatabaseCommand, "FlushContacts", ex);
            }
            return false;
        }

        /// <summary>
        /// Fills a DataSet from the "SelectNewContactNames" query and walks the first table. The
        /// returned count includes every row whose type parses, even rows that fail the checks
        /// below and are never handed to LoadNameFromIndex. Rows with an unparsable type are logged
        /// and skipped without being counted.
        /// </summary>
        public int LoadNames(PossibleContactNames possibleContactNames)
        {
            int loadedNames = 0;

            var selectNewContactNamesQuery = SQLExtensions.CommandText(CultureInfo.CurrentCulture, "SelectNewContactNames");

            try
            {
                using (DataSet dataSet = new DataSet())
                using (var command = _mainDB.CreateDbCommand(selectNewContactNamesQuery))
                {
                    command.AddDataSet(dataSet);

                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        int hash = 0;
                        string name = row[Constants.Name].ToString();
                        string sortName = row[Constants.SortName].ToString();
                        // A missing or non-numeric hash leaves hash at 0. Such a row fails the
                        // check below but is still counted.
                        Int32.TryParse(row[Constants.Hash].ToString(), out hash);
                        String type = row[Constants.Type].ToString();

                        ContactNameType contactNameType;
                        if (!Enum.TryParse<ContactNameType>(type, out contactNameType))
                        {
                            Logger.LogError(DatabaseCommand, "LoadContactNames-Invalid names", type);
                            continue;
                        }

                        // Example: hash 42, name "Ann", sort name "ann" and type Alias is loaded.
                        // The same row with type other than Alias or Name is counted but not
                        // loaded.
                        if (hash > 0 &&
                            !String.IsNullOrWhiteSpace(name) &&
                            !String.IsNullOrWhiteSpace(sortName) &&
                            (contactNameType == ContactNameType.Alias || contactNameType == ContactNameType.Name))
                        {
                            possibleContactNames.LoadNameFromIndex(name, sortName, hash, contactNameType);
                        }

                        loadedNames++;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(DatabaseCommand, "LoadNames", ex);
                throw ex;
            }

            return loadedNames;
        }

        /// <summary>
        /// Runs every change inside one transaction. For each change it sets four shared
        /// parameters, runs pathCache, and runs parentLine only when pathCache affects no row. If
        /// both affect nothing, the name is logged and the loop continues.
        /// </summary>
        public bool FlushPossibleNames(IEnumerable<PossibleContactName> changes)
        {
            int beginTick = Environment.TickCount;
            using (DbTransaction transaction = _mainDB.BeginTransaction())
            {
                try
                {
                    foreach (var change in changes)
                    {
                        childColor.Value = change.PossibleName;
                        nextColor.Value = change.Email;
                        rootNode.Value = change.Count;
                        sessionInitialized.Value = change.NameType;

                        if (pathCache.ExecuteNonQuery() == 0)
                        {
                            if (parentLine.ExecuteNonQuery() == 0)
                            {
                                Logger.LogError(DatabaseCommand, "FlushPossibleNames-Failed", change.PossibleName);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Returning here skips Commit, so disposing the transaction discards every
                    // change written so far.
                    Logger.LogError(DatabaseCommand, "FlushPossibleNames", e);
                    return false;
                }

                transaction.Commit();
            }

            int endTick = Environment.TickCount;
            // Count() enumerates changes a second time, so a lazily produced sequence is produced
            // again just for this log entry.
            Logger.Log(DatabaseCommand, beginTick, endTick, "FlushPossibleNames-done", changes.Count());
            return true;
        }

        public void DropMainIndex(string currentProfileName)
        {
            Logger.Log(DatabaseCommand, "DropMainIndex");
            // LazyCleanup is the alias for IndexerDatabase declared in the usings, so this passes
            // IndexerDatabase.DatabaseAndTables.
            bool returnValue = InitializeTable(currentProfileName, LazyCleanup.DatabaseAndTables);
        }

        /// <summary>
        /// Each field is nulled after disposal, so a repeated call skips both Dispose calls but
        /// still calls Logger.RemoveHandler.
        /// </summary>
        public void Dispose()
        {
            if (_mainDB != null)
            {
                _mainDB.Dispose();
                _mainDB = null;
            }
            if (_commonDB != null)
            {
                _commonDB.Dispose();
                _commonDB = null;
            }
            Logger.RemoveHandler(LoggerAppender);
        }

        /// <summary>
        /// Runs three statements on _mailFrequencyDB inside one transaction, which is committed
        /// only if all three succeed. Exceptions are logged and rethrown.
        /// </summary>
        void EnableSelection()
        {
            try
            {
                int beginTick = Environment.TickCount;
                using (var command = _mailFrequencyDB.CreateDbCommand())
                using (DbTransaction transaction = _mailFrequencyDB.BeginTransaction())
                {
                    string selectCommand = f;
                    command.CommandText = selectCommand;
                    int affectedResults = command.ExecuteNonQuery();
                    // Inserts SpecialFolders.Rooms into SENDERRANK with Count 0. If the row
                    // already exists, its Count is scaled by 0.9 instead, so 50 becomes 45.
                    selectCommand = String.Format(CultureInfo.CurrentCulture, "INSERT INTO SENDERRANK (EntryID, Count) VALUES('{0}', 0) ON CONFLICT DO UPDATE SET Count = Count * 0.9", SpecialFolders.Rooms);
                    command.CommandText = selectCommand;
                    affectedResults = command.ExecuteNonQuery();
                    selectCommand = n;
                    command.CommandText = selectCommand;
                    affectedResults = command.ExecuteNonQuery();
                    transaction.Commit();
                }

                int endTick = Environment.TickCount;
                Logger.Log(DatabaseCommand, beginTick, endTick, "EnableSelection");
            }
            catch (Exception ex)
            {
                Logger.LogError(DatabaseCommand, "EnableSelection", ex);
                throw ex;
            }
        }

    }
}
