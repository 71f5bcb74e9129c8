/*
 * Opens, checks and rebuilds three keyed index databases for a profile, and writes contact and
 * social records into them. Initialize works in two phases: it first opens each database through
 * OpenDatabase, deleting and reopening any file reported corrupt, then checks the tables and
 * schema version of each file that existed beforehand, rebuilding stale ones and creating tables
 * for new ones. The main and mail-frequency databases live in the profile's own data folder, while
 * the social database lives in the common profile's folder and is shared across profiles. The
 * connections held in _mainDB, _commonDB and _mailFrequencyDB are used by the record methods below
 * and closed by Terminate.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using IndexType = TalvaFen.Data.IndexerDatabase;
using Logger = TalvaFen.Logging.LogWriter;

namespace TalvaFen.Data
{
    /// <summary>
    /// This management class has been written specifically to aid and 
    /// carry out low-level set and retrieval operations on the contact/
    /// trackingmailbox database.
    /// </summary>
    public partial class LiveIndexer : IDisposable
    {
        #region "Public Methods"

        /// <summary>
        /// Initialize is a function to setup an initial database if it does
        /// not exist, if it does exist it is opened ready for reading and writing
        /// </summary>
        public bool Initialize(string profileName)
        {
            int indexUserError;
            bool mainDBExists;
            bool socialDBExists;
            bool mailFreqDBExists;

            // The existence flags are captured before any database is opened, so the second phase
            // acts on whether each file was present before this call, not on whether opening it
            // created one.
            string mainIndexDataPath = Path.Combine(ClientContext.GetDataFolderPath(profileName), DataIntializationConstants.Default.MAIN_INDEX);
            mainDBExists = File.Exists(mainIndexDataPath);
            // Unlike the other two paths, this one uses the common profile's folder, so every
            // profile reads and writes the same social index.
            string socialIndexDataPath = Path.Combine(ClientContext.GetDataFolderPath(ClientContext.CommonProfileName), DataIntializationConstants.Default.SOCIAL_INDEX);
            socialDBExists = File.Exists(socialIndexDataPath);
            string mailFreqIndexDataPath = Path.Combine(ClientContext.GetDataFolderPath(profileName), DataIntializationConstants.Default.MAIL_FREQUENCY_INDEX);
            mailFreqDBExists = File.Exists(mailFreqIndexDataPath);


            try
            {
                DirectoryInfo di = new DirectoryInfo(indexFolder);
                string actualDataFolderPath = ClientContext.GetDataFolderPath(profileName);
                DirectoryInfo di2 = new DirectoryInfo(actualDataFolderPath);

                string masterDBFilePath = string.Concat(e, mainIndexDataPath);

                //Initialise Database Variables
                indexUserError = OpenDatabase(masterDBFilePath, out _mainDB);
                // On a corrupt result the file is deleted and opened again, which starts an empty
                // database; tables are created only if that second open succeeds.
                if (indexUserError == dbWarnings.SQLITE_CORRUPT)
                {
                    File.Delete(mainIndexDataPath);

                    indexUserError = OpenDatabase(masterDBFilePath, out _mainDB);

                    if (indexUserError == dbWarnings.SQLITE_OK)
                    {
                        if (CreateIndexTables(profileName, IndexType.Main))
                        {
                            // Only a rebuilt main index triggers this notification; the social and
                            // mail-frequency rebuilds below do not.
                            Storage.NotifyIndexRebuilt(actualDataFolderPath);
                        }
                    }
                }
                
                // A failed open is only logged here; initialisation carries on with the next
                // database and reaches the verification phase regardless.
                if(indexUserError != dbWarnings.SQLITE_OK)
                {
                    Logger.Log.LogError("Failed to initialise MainIndex");
                }

                string socialDBFilePath = string.Concat(e, socialIndexDataPath);

                //Initialise Database Variables
                indexUserError = OpenDatabase(socialDBFilePath, out _commonDB);
                if (indexUserError == dbWarnings.SQLITE_CORRUPT)
                {
                    File.Delete(socialIndexDataPath);

                    indexUserError = OpenDatabase(socialDBFilePath, out _commonDB);

                    if (indexUserError == dbWarnings.SQLITE_OK)
                    {
                        CreateIndexTables(profileName, IndexType.Social);
                    }
                }

                if(indexUserError != dbWarnings.SQLITE_OK)
                {
                    Logger.Log.LogError("Failed to initialise SocialIndex");
                }

                string mailFreqDBFilePath = string.Concat(e, mailFreqIndexDataPath);

                //Initialise Database Variables
                indexUserError = OpenDatabase(mailFreqDBFilePath, out _mailFrequencyDB);
                if (indexUserError == dbWarnings.SQLITE_CORRUPT)
                {
                    File.Delete(mailFreqIndexDataPath);

                    indexUserError = OpenDatabase(mailFreqDBFilePath, out _mailFrequencyDB);

                    if (indexUserError == dbWarnings.SQLITE_OK)
                    {
                        CreateIndexTables(profileName, IndexType.MailFrequency);
                    }
                }

                if(indexUserError != dbWarnings.SQLITE_OK)
                {
                    Logger.Log.LogError("Failed to initialise MailFreqIndex");
                }

                // Ticks are taken around the table verification phase only, so the logged timing
                // excludes the opens above.
                int startTicks = Environment.TickCount;
                int endTicks;

                try
                {
                    string mainIndexPath = Path.Combine(ClientContext.GetDataFolderPath(profileName), DataIntializationConstants.Default.MAIN_INDEX);
                    string socialIndexPath = Path.Combine(ClientContext.GetDataFolderPath(ClientContext.CommonProfileName), DataIntializationConstants.Default.SOCIAL_INDEX);
                    string mailFreqIndexPath = Path.Combine(ClientContext.GetDataFolderPath(profileName), DataIntializationConstants.Default.MAIL_FREQUENCY_INDEX);

                    // Three cases follow for each database: a file that existed with valid,
                    // current tables is left alone, one that existed with missing or outdated
                    // tables is deleted and rebuilt, and one that did not exist gets its tables
                    // created on the connection opened above.
                    if (mainDBExists)
                    {
                        //Rebuild the index when its tables are missing or out of date
                        if (!IndexTablesExist(IndexType.Main) || !IndexVersionIsCurrent(IndexType.Main))
                        {
                            // The rebuild opens the connection directly instead of through
                            // OpenDatabase, so any failure throws into the catch below and makes
                            // Initialize return false rather than returning an error code.
                            DeleteIndex(profileName, IndexType.Main);
                            string mainConnectionString = string.Concat(e, mainIndexPath);
                            _mainDB = ManagedDB.Current.CreateConnection(mainConnectionString);
                            // The key is set before Open, in the same order OpenDatabase uses.
                            ManagedDB.Current.SetKey(_mainDB, DatabaseKey.Derive(DatabaseKey.GetSeed()));
                            ManagedDB.Current.Open(_mainDB);
                            ApplyConnectionSettings(_mainDB);
                            CreateIndexTables(profileName, IndexType.Main);
                        }
                    }
                    else
                    {
                        // The file did not exist before this call, so the connection opened in the
                        // first phase points at a new database that still needs its tables.
                        CreateIndexTables(profileName, IndexType.Main);
                    }

                    if (socialDBExists)
                    {
                        // Same check-and-rebuild sequence as the main index, applied to the shared
                        // social connection.
                        if (!IndexTablesExist(IndexType.Social) || !IndexVersionIsCurrent(IndexType.Social))
                        {
                            DeleteIndex(profileName, IndexType.Social);
                            string socialConnectionString = string.Concat(e, socialIndexPath);
                            _commonDB = ManagedDB.Current.CreateConnection(socialConnectionString);
                            ManagedDB.Current.SetKey(_commonDB, DatabaseKey.Derive(DatabaseKey.GetSeed()));
                            ManagedDB.Current.Open(_commonDB);
                            ApplyConnectionSettings(_commonDB);
                            CreateIndexTables(profileName, IndexType.Social);
                        }
                    }
                    else
                    {
                        CreateIndexTables(profileName, IndexType.Social);
                    }

                    if (mailFreqDBExists)
                    {
                        // Same check-and-rebuild sequence, applied to the mail-frequency
                        // connection.
                        if (!IndexTablesExist(IndexType.MailFrequency) || !IndexVersionIsCurrent(IndexType.MailFrequency))
                        {
                            DeleteIndex(profileName, IndexType.MailFrequency);
                            string mailFreqConnectionString = string.Concat(e, mailFreqIndexPath);
                            _mailFrequencyDB = ManagedDB.Current.CreateConnection(mailFreqConnectionString);
                            ManagedDB.Current.SetKey(_mailFrequencyDB, DatabaseKey.Derive(DatabaseKey.GetSeed()));
                            ManagedDB.Current.Open(_mailFrequencyDB);
                            ApplyConnectionSettings(_mailFrequencyDB);
                            CreateIndexTables(profileName, IndexType.MailFrequency);
                        }
                    }
                    else
                    {
                        CreateIndexTables(profileName, IndexType.MailFrequency);
                    }
                }
                catch (Exception ex)
                {
                    // A failure in any verification or rebuild step ends initialisation; the
                    // databases already processed keep whatever state they reached.
                    Logger.Log.LogWarning(ResourceStrings.Get(5130), new object[] { profileName, ex.Message });
                    Logger.Log.LogError("Terminating database non correspondence", ex);
                    return false;
                }

                endTicks = Environment.TickCount;
                Logger.Log.LogTiming(startTicks, endTicks, ResourceStrings.Get(5224), new object[0]);
            }
            catch (Exception ex)
            {
                // The outer catch covers the first phase, including the file deletions, and also
                // skips cache setup.
                Logger.Log.LogError("Exception during ManagedDB initialisation", ex);
                return false;
            }

            // Caches and cleanup run only after both phases succeed; every failure path above
            // returns before reaching them.
            InitializeCaches();
            CleanWindow();

            Logger.Log.LogInformation("ManagedDB initialisation successful.");

            return true;
        }

        /// <summary>
        /// Runs one stored statement on a freshly opened connection; both OpenDatabase and the
        /// rebuild path call it straight after Open.
        /// </summary>
        private void ApplyConnectionSettings(object connection)
        {
            int result = ExecuteNonQuery(connection, ResourceStrings.Get(5333));
        }

        /// <summary>
        /// Returns SQLITE_OK unless an exception is thrown, in which case the base exception is
        /// mapped to a database error code such as SQLITE_CORRUPT. On failure the out connection
        /// may still be set, but it has been closed.
        /// </summary>
        private int OpenDatabase(string connectionString, out System.Data.Common.DbConnection connection)
        {
            int result = dbWarnings.SQLITE_OK;
            connection = null;
            try
            {
                connection = ManagedDB.Current.CreateConnection(connectionString);
                // The key must be applied before Open; it is derived from the same seed on every
                // call, so each database is opened with a matching key.
                ManagedDB.Current.SetKey(connection, DatabaseKey.Derive(DatabaseKey.GetSeed()));
                ManagedDB.Current.Open(connection);
                ApplyConnectionSettings(connection);
            }
            catch (Exception ex)
            {
                // GetBaseException unwraps nested exceptions so the code comes from the underlying
                // database error rather than a wrapper.
                result = ManagedDB.Current.GetErrorCode(ex.GetBaseException());
                if (connection != null)
                {
                    // Errors from closing are swallowed so that the original error code is the one
                    // returned.
                    try { ManagedDB.Current.Close(connection); }
                    catch (Exception) { }
                }
            }
            return result;
        }

        /// <summary>
        /// Closes all three connections; errors are logged and not rethrown, so callers are not
        /// told whether the close succeeded.
        /// </summary>
        public void Terminate()
        {
            try
            {
                ManagedDB.Current.Close(_mainDB);
                ManagedDB.Current.Close(_commonDB);
                ManagedDB.Current.Close(_mailFrequencyDB);
            }
            catch (Exception ex)
            {
                Logger.Log.LogError(ResourceStrings.Get(5394), ex);
            }
        }

        /// <summary>
        /// Sets the identifier for the email address provided and stores the
        /// associated Facebook record details.
        /// </summary>
        /// <param name="email">a case insenstive, complete email address</param>
        /// <param name="fb">the Facebook record for the email address</param>
        /// <returns>true if the record was written, otherwise false.</returns>
        public bool InternalSetFacebookRecord(string email, Objects.Objects.FacebookRecord fb)
        {
            // A null or empty address is rejected before any database access, and the method
            // returns false.
            if (string.IsNullOrEmpty(email))
            {
                Logger.Log.LogWarning(ResourceStrings.Get(5413), new object[] { email });
                return false;
            }

            string statementToEvaluate =
                string.Format(CultureInfo.InvariantCulture,
                ResourceStrings.Get(5506),
                email.Replace("'", "''"));

            // CountRows runs before the try block, so its failures are not caught by this method's
            // catch.
            long hasEmail = CountRows(statementToEvaluate, _commonDB);

            try
            {
                using (IDisposable command = (IDisposable)ManagedDB.Current.CreateCommand(_commonDB))
                {
                    // The row count selects one of two stored statements, so an address already in
                    // the social index is written through a different statement from a new one.
                    if (hasEmail > 0)
                        statementToEvaluate = ResourceStrings.Get(5629);
                    else
                        statementToEvaluate = ResourceStrings.Get(6233);
                    ManagedDB.Current.SetCommandType(command, CommandType.Text);
                    ManagedDB.Current.SetCommandText(command, statementToEvaluate);

                    // The display picture type is set before the command runs, so it is changed
                    // even if the write below fails.
                    if (!string.IsNullOrEmpty(fb.Uid))
                        SetDisplayPictureType(email, Objects.UserPictureType.Facebook, true);

                    // Unlike the lookup above, the write passes all values, including the email,
                    // as command parameters rather than text built into the statement.
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(6863), fb.Uid);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(6880), fb.Name);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(6893), email);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(6910), fb.UniqueId);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(6923), fb.PictureHistoryId);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(6934), fb.FirstName);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(6947), fb.LastName);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(6956), fb.Url);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(6987), fb.PicturePath);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(7014), fb.Status);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(7037), fb.Location);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(7058), fb.Birthday);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(7083), fb.UpdatedDate);

                    // A write that affects no rows is only traced; the method still returns true.
                    if (ManagedDB.Current.ExecuteNonQuery(command) == 0)
                    {
                        Logger.Log.LogTrace(@"[ManagedDB.EvaluateBalloonDue][Warning caused by] Not found [", new object[0]);
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure while building or executing the command is logged and reported as
                // false.
                Logger.Log.LogError(ResourceStrings.Get(7173), e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Performs a check to see if an email address exists in the people
        /// identifiers.
        /// </summary>
        /// <param name="email">a case insenstive, complete email address</param>
        /// <returns>true if the email address is found, otherwise false</returns>
        public bool EmailExists(string email)
        {
            // Empty input returns false with a warning, the same result as an address that is not
            // found.
            if (string.IsNullOrEmpty(email))
            {
                Logger.Log.LogWarning(ResourceStrings.Get(7196), new object[0]);
                return false;
            }
            else
            {
                // The address appears twice: QuoteIdentifiers supplies the values for the IN list,
                // and the escaped address is placed inside a quoted literal for
                // CachedIdentifierExists.
                string statementToEvaluate =
                    string.Format(CultureInfo.InvariantCulture,
                    @"SELECT 
                    CachedIdentifierExists('{1}') 
                 FROM PeopleIdentifiers 
                 WHERE Identifier IN ({0})",
                     QuoteIdentifiers(email),
                     email.Replace("'", "''"));

                // The address counts as present when the query yields at least one row.
                long hasEmail = CountRows(statementToEvaluate, this._mainDB);
                if (hasEmail > 0)
                {
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Updates the person information table with the information received 
        /// from the servers.
        /// </summary>
        /// <param name="pr">PersonInfoRecord object containing the updated 
        /// information</param>
        /// <returns>true if transaction succeeded, otherwise false.</returns>
        public bool SetPersonInfoRecord(ref Objects.Objects.PersonInfoRecord pr)
        {
            try
            {
                string email = pr.email;
                string statementToBeEvaluated;

                using (IDisposable command = (IDisposable)ManagedDB.Current.CreateCommand(_mainDB))
                {
                    ManagedDB.Current.SetCommandType(command, CommandType.Text);

                    string usefulSynonym = string.Empty;

                    // Whether a person row already exists for this address decides both the
                    // statement used and which parameters are added.
                    bool isUser = PersonInfoExists(email);

                    if (isUser)
                    {
                        // usefulSynonym starts empty, so for an existing person it holds only this
                        // stored fragment, which is appended to the base statement.
                        usefulSynonym = string.Concat(usefulSynonym, ResourceStrings.Get(7368));

                        statementToBeEvaluated = string.Concat(ResourceStrings.Get(7411), usefulSynonym);
                    }
                    else
                    {
                        // In this branch usefulSynonym is still empty, so the format placeholder
                        // is filled with an empty string.
                        statementToBeEvaluated = string.Format(CultureInfo.InvariantCulture, ResourceStrings.Get(9453), usefulSynonym);
                    }

                    ManagedDB.Current.SetCommandText(command, statementToBeEvaluated);

                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(3355), pr.email);
                    // The person id is supplied only for a new record; for an existing person the
                    // statement works from the email parameter instead.
                    if (!isUser)
                    {
                        ManagedDB.Current.AddParameter(command, ResourceStrings.Get(3368), pr.personId);
                    }
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(3379), pr.fullName);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(10153), pr.firstName);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(3423), pr.lastName);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(3448), pr.nickName);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(3465), pr.title);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(3478), pr.company);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(10164), pr.department);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(10175), pr.jobTitle);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(3525), pr.homePhone);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(3536), pr.workPhone);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(3549), pr.mobilePhone);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(3566), pr.address);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(4093), pr.website);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(3809), pr.birthday);
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(3834), pr.notes);
                    // The source enum is stored as its integer value.
                    ManagedDB.Current.AddParameter(command, ResourceStrings.Get(3861), (int)pr.source);

                    int ended = ManagedDB.Current.ExecuteNonQuery(command);
                }
            }
            catch (Exception e)
            {
                // Returns false only when an exception is thrown; the number of affected rows is
                // not checked, so a statement that changes nothing still returns true.
                Logger.Log.LogError(ResourceStrings.Get(10186), e);
                return false;
            }

            return true;
        }

        #endregion
    }
}
