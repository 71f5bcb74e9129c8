/*
 * Keeps three database connections (main, common and mail-frequency) and runs fixed statement
 * sequences against them. PrepareStatements creates six commands on the main connection and a pool
 * of named parameter objects, then attaches the same parameter fields to more than one command.
 * CommitTables works in two phases. It first checks that each connection chosen by the
 * IndexerDatabase value is open, then calls the per-database routine for each chosen one, in the
 * order main, common, mail-frequency. Each reset routine runs its statements on a single command
 * inside one transaction and commits only after the last statement.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using TalvaFen.Logging;
using TalvaFen.Utilities;

namespace TalvaFen.Data
{
    public partial class LiveIndexer : IDisposable
    {
        /// <summary>
        /// Command on _mainDB created by PrepareStatements and bound to 28 parameters. It is typed
        /// object, so it reaches DbHelper untyped.
        /// </summary>
        private object reasonDisposed;

        private object logInstance;

        private object previousKeywords;

        private object reasonEnabled;

        /// <summary>
        /// Command on _mainDB bound to four parameters, in order sessionInitialized, rootNode,
        /// childColor and nextColor; pathCache gets the same list.
        /// </summary>
        private DbCommand parentLine;

        private DbCommand pathCache;

        private object parentFont;

        /// <summary>
        /// Bound to four commands: reasonDisposed, logInstance, pathCache and parentLine.
        /// </summary>
        private DbParameter childColor;

        /// <summary>
        /// Bound to reasonDisposed and logInstance, and also to previousKeywords and reasonEnabled.
        /// It is the only parameter the latter two share with the long commands.
        /// </summary>
        private object managerCollection;

        private DbParameter nextColor;

        private object containerID;

        private object childData;

        private object rootCaption;

        private object nodeToken;

        private object dataHeader;

        private object lockMap;

        private object variableHandle;

        private object parentOptions;

        private object keywordsCollection;

        private object parentMessage;

        private object childWrapper;

        private object idCache;

        private object lineEnabled;

        private object nodeInstance;

        private object rootValues;

        private object filterInstance;

        private object namesID;

        private object generatorLength;

        private object syncObjectInitialized;

        private object syncObjectAvailable;

        private object reason;

        private object parentSession;

        private object outputEnabled;

        private object captionSet;

        private DbParameter sessionInitialized;

        private DbParameter rootNode;

        private object optionsMap;

        private object sessionEnabled;

        private object rootHandler;

        /// <summary>
        /// Set once in the constructor from PathHelper and AppSettings.DataFolder. If that lookup
        /// throws, construction fails, so every constructed instance has passed it.
        /// </summary>
        internal string indexFolder;

        internal char[] separatorChars;

        private string[] inboxFolderNames;

        private string[] sentFolderNames;

        /// <summary>
        /// Connection for all six prepared commands and for ResetMainTables. CommitTables requires
        /// it open when database is All or Main.
        /// </summary>
        protected DbConnection _mainDB;

        /// <summary>
        /// Connection for ResetCommonTables. CommitTables requires it open when database is All or
        /// Common.
        /// </summary>
        protected DbConnection _commonDB;

        /// <summary>
        /// CommitTables requires this open when database is All or MailFrequency; only then does it
        /// call EnableSelection.
        /// </summary>
        protected DbConnection _mailFrequencyDB;

        private readonly string backupKeyword;

        /// <summary>
        /// Sent as the first statement of both reset routines.
        /// </summary>
        private string deleteText;

        private string resetText;

        /// <summary>
        /// Holds one positional ? placeholder.
        /// </summary>
        private string deleteSequenceQuery;

        /// <summary>
        /// The per-contact texts each hold one ? placeholder for a contact id; the all-contact
        /// texts below have none.
        /// </summary>
        private string contactSentQuery;

        private string contactNameQuery;

        private string contactPhoneQuery;

        private string allContactSentQuery;

        private string allContactNameQuery;

        private object nextWindow;

        private object pathEnabled;

        private object keywordsPosition;

        private object filterCollection;

        private object parentWrapper;

        private object uri;

        private object categoryEnabled;

        private object activeFont;

        private object handlerInstance;

        private object handlerMap;

        private object fontPosition;

        private object namesMap;

        private object lineHandle;

        private object outputToken;

        private object categoryInitialized;

        private object messageMap;

        private object lineToken;

        private object firstColor;

        private object lastAddress;

        private object currentFilter;

        private object dataID;

        private object messageEnabled;

        private object previousWindow;

        private object optionsDisposed;

        private string allContactPhoneQuery;

        private DbCommand nameSet;

        private DbCommand variableInstance;

        private string[] maintenanceCommands;

        /// <summary>
        /// Assigns every literal field first and only then resolves indexFolder. Only the folder
        /// lookup sits inside the try.
        /// </summary>
        public LiveIndexer()
        {
            separatorChars = new char[] { Convert.ToChar(0x78), Convert.ToChar(0xd8) };
            inboxFolderNames = new string[] { "index.db", "TalvaFen", "Inbox", "Live" };
            sentFolderNames = new string[] { "index.db", "TalvaFen", "Outbox", "Send", "Sent" };
            backupKeyword = "BACKUP";
            deleteText = "DELETE FROM ";
            resetText = "Reset";
            deleteSequenceQuery = "DELETE FROM SQLITE_SEQUENCE WHERE name = ?";
            contactSentQuery = "SELECT  id, sentitems_id FROM Contact_Sent_Map where Contact_ID = ?";
            contactNameQuery = "SELECT  name FROM Contact_Name_Map where Contact_ID= ?";
            contactPhoneQuery = "SELECT  phone_number FROM Phone_Contact_Map where Contact_ID= ?";
            allContactSentQuery = "SELECT id, sentitems_id  FROM Contact_Sent_Map";
            allContactNameQuery = "SELECT name  FROM Contact_Name_Map";
            allContactPhoneQuery = "SELECT  phone_number FROM Phone_Contact_Map";
            maintenanceCommands = new string[] { "VACUUM" };
            try
            {
                indexFolder = PathHelper.GetFolderPath(AppSettings.DataFolder);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(LogHelper.GetLogger(), "New LiveIndexer Creation Failed.", ex);
                // Rethrowing after logging ends construction, so the caller gets the exception and
                // no instance.
                throw ex;
            }
        }

        /// <summary>
        /// Creates the six commands, then the parameters, then binds them; binding has to come last
        /// because it needs both to exist. Any exception is logged and swallowed. A failure partway
        /// leaves fields assigned before it set and later fields unchanged, and the caller gets no
        /// signal.
        /// </summary>
        private void PrepareStatements()
        {
            try
            {
                // These commands get their text from SQLExtensions.CommandText, called with the
                // invariant culture and a key string.
                reasonDisposed = DbHelper.Instance.CreateCommand(_mainDB);
                DbHelper.Instance.SetCommandText(reasonDisposed, SQLExtensions.CommandText(CultureInfo.InvariantCulture, "idMessage"));

                logInstance = DbHelper.Instance.CreateCommand(_mainDB);
                DbHelper.Instance.SetCommandText(logInstance, SQLExtensions.CommandText(CultureInfo.InvariantCulture, "SizeBytes"));

                previousKeywords = DbHelper.Instance.CreateCommand(_mainDB);
                // Unlike the commands around them, previousKeywords and reasonEnabled take the
                // literal key string directly as their command text, without
                // SQLExtensions.CommandText.
                DbHelper.Instance.SetCommandText(previousKeywords, "Email");

                reasonEnabled = DbHelper.Instance.CreateCommand(_mainDB);
                DbHelper.Instance.SetCommandText(reasonEnabled, "KeywordSet");

                parentLine = DbHelper.Instance.CreateCommand(_mainDB);
                DbHelper.Instance.SetCommandText(parentLine, SQLExtensions.CommandText(CultureInfo.InvariantCulture, "MailContent"));

                pathCache = DbHelper.Instance.CreateCommand(_mainDB);
                DbHelper.Instance.SetCommandText(pathCache, SQLExtensions.CommandText(CultureInfo.InvariantCulture, "ContactInfo"));

                // Parameters are created by name only; no value or type is assigned here.
                childColor = DbHelper.Instance.CreateParameter("idEmail");
                managerCollection = DbHelper.Instance.CreateParameter("idCategory");
                nextColor = DbHelper.Instance.CreateParameter("idSubject");
                containerID = DbHelper.Instance.CreateParameter("idFilterGroup");
                childData = DbHelper.Instance.CreateParameter("idFilterOptions");
                rootCaption = DbHelper.Instance.CreateParameter("idContact");
                nodeToken = DbHelper.Instance.CreateParameter("idMessageBody");
                dataHeader = DbHelper.Instance.CreateParameter("idSubjectBody");
                lockMap = DbHelper.Instance.CreateParameter("idKeyword");
                variableHandle = DbHelper.Instance.CreateParameter("idMessageKeyword");
                parentOptions = DbHelper.Instance.CreateParameter("idCategorySet");
                keywordsCollection = DbHelper.Instance.CreateParameter("idAttachment");
                parentMessage = DbHelper.Instance.CreateParameter("idMessageSet");
                childWrapper = DbHelper.Instance.CreateParameter("idEmaiBodyFTS");
                idCache = DbHelper.Instance.CreateParameter("idSubjectBodyFTS");
                lineEnabled = DbHelper.Instance.CreateParameter("idContactMap");
                nodeInstance = DbHelper.Instance.CreateParameter("idSubjectMap");
                rootValues = DbHelper.Instance.CreateParameter("idBodyMap");
                filterInstance = DbHelper.Instance.CreateParameter("idKeywordMap");
                namesID = DbHelper.Instance.CreateParameter("idMessageKeywordMap");
                generatorLength = DbHelper.Instance.CreateParameter("idMessageCategory");
                syncObjectInitialized = DbHelper.Instance.CreateParameter("idMessageFilter");
                syncObjectAvailable = DbHelper.Instance.CreateParameter("idLoadMessageQueue");
                reason = DbHelper.Instance.CreateParameter("idFileMessageQueue");
                parentSession = DbHelper.Instance.CreateParameter("idFolderSet");
                outputEnabled = DbHelper.Instance.CreateParameter("idFolder");
                captionSet = DbHelper.Instance.CreateParameter("idMessagePath");
                // rootNode is not bound to reasonDisposed or logInstance; it goes only to
                // pathCache and parentLine.
                rootNode = DbHelper.Instance.CreateParameter("option");

                // sessionInitialized joins rootNode, childColor and nextColor on pathCache and
                // parentLine. The other three here join managerCollection on previousKeywords and
                // reasonEnabled.
                sessionInitialized = DbHelper.Instance.CreateParameter("Row_Count");
                optionsMap = DbHelper.Instance.CreateParameter("Index_Size");
                sessionEnabled = DbHelper.Instance.CreateParameter("Last_Indexer_DateTime");
                rootHandler = DbHelper.Instance.CreateParameter("Last_WMPD_Registry_DateTime");

                // Created apart from the id group, but appended last on both long commands, after
                // captionSet.
                parentFont = DbHelper.Instance.CreateParameter("IndexerPaused");

                // reasonDisposed gets 27 id parameters plus parentFont, 28 in all.
                DbHelper.Instance.AddParameter(reasonDisposed, childColor);
                DbHelper.Instance.AddParameter(reasonDisposed, managerCollection);
                DbHelper.Instance.AddParameter(reasonDisposed, nextColor);
                DbHelper.Instance.AddParameter(reasonDisposed, containerID);
                DbHelper.Instance.AddParameter(reasonDisposed, childData);
                DbHelper.Instance.AddParameter(reasonDisposed, rootCaption);
                DbHelper.Instance.AddParameter(reasonDisposed, nodeToken);
                DbHelper.Instance.AddParameter(reasonDisposed, dataHeader);
                DbHelper.Instance.AddParameter(reasonDisposed, lockMap);
                DbHelper.Instance.AddParameter(reasonDisposed, variableHandle);
                DbHelper.Instance.AddParameter(reasonDisposed, parentOptions);
                DbHelper.Instance.AddParameter(reasonDisposed, keywordsCollection);
                DbHelper.Instance.AddParameter(reasonDisposed, parentMessage);
                DbHelper.Instance.AddParameter(reasonDisposed, childWrapper);
                DbHelper.Instance.AddParameter(reasonDisposed, idCache);
                DbHelper.Instance.AddParameter(reasonDisposed, lineEnabled);
                DbHelper.Instance.AddParameter(reasonDisposed, nodeInstance);
                DbHelper.Instance.AddParameter(reasonDisposed, rootValues);
                DbHelper.Instance.AddParameter(reasonDisposed, filterInstance);
                DbHelper.Instance.AddParameter(reasonDisposed, namesID);
                DbHelper.Instance.AddParameter(reasonDisposed, generatorLength);
                DbHelper.Instance.AddParameter(reasonDisposed, syncObjectInitialized);
                DbHelper.Instance.AddParameter(reasonDisposed, syncObjectAvailable);
                DbHelper.Instance.AddParameter(reasonDisposed, reason);
                DbHelper.Instance.AddParameter(reasonDisposed, parentSession);
                DbHelper.Instance.AddParameter(reasonDisposed, outputEnabled);
                DbHelper.Instance.AddParameter(reasonDisposed, captionSet);

                DbHelper.Instance.AddParameter(reasonDisposed, parentFont);

                // logInstance gets the same 28 parameter fields in the same order as
                // reasonDisposed, so a change to one list has to be matched in the other.
                DbHelper.Instance.AddParameter(logInstance, childColor);
                DbHelper.Instance.AddParameter(logInstance, managerCollection);
                DbHelper.Instance.AddParameter(logInstance, nextColor);
                DbHelper.Instance.AddParameter(logInstance, containerID);
                DbHelper.Instance.AddParameter(logInstance, childData);
                DbHelper.Instance.AddParameter(logInstance, rootCaption);
                DbHelper.Instance.AddParameter(logInstance, nodeToken);
                DbHelper.Instance.AddParameter(logInstance, dataHeader);
                DbHelper.Instance.AddParameter(logInstance, lockMap);
                DbHelper.Instance.AddParameter(logInstance, variableHandle);
                DbHelper.Instance.AddParameter(logInstance, parentOptions);
                DbHelper.Instance.AddParameter(logInstance, keywordsCollection);
                DbHelper.Instance.AddParameter(logInstance, parentMessage);
                DbHelper.Instance.AddParameter(logInstance, childWrapper);
                DbHelper.Instance.AddParameter(logInstance, idCache);
                DbHelper.Instance.AddParameter(logInstance, lineEnabled);
                DbHelper.Instance.AddParameter(logInstance, nodeInstance);
                DbHelper.Instance.AddParameter(logInstance, rootValues);
                DbHelper.Instance.AddParameter(logInstance, filterInstance);
                DbHelper.Instance.AddParameter(logInstance, namesID);
                DbHelper.Instance.AddParameter(logInstance, generatorLength);
                DbHelper.Instance.AddParameter(logInstance, syncObjectInitialized);
                DbHelper.Instance.AddParameter(logInstance, syncObjectAvailable);
                DbHelper.Instance.AddParameter(logInstance, reason);
                DbHelper.Instance.AddParameter(logInstance, parentSession);
                DbHelper.Instance.AddParameter(logInstance, outputEnabled);
                DbHelper.Instance.AddParameter(logInstance, captionSet);
                DbHelper.Instance.AddParameter(logInstance, parentFont);

                // pathCache and parentLine take identical four-parameter lists in identical order.
                // childColor and nextColor are the same fields already bound to the two long
                // commands.
                DbHelper.Instance.AddParameter(pathCache, sessionInitialized);
                DbHelper.Instance.AddParameter(pathCache, rootNode);
                DbHelper.Instance.AddParameter(pathCache, childColor);
                DbHelper.Instance.AddParameter(pathCache, nextColor);

                DbHelper.Instance.AddParameter(parentLine, sessionInitialized);
                DbHelper.Instance.AddParameter(parentLine, rootNode);
                DbHelper.Instance.AddParameter(parentLine, childColor);
                DbHelper.Instance.AddParameter(parentLine, nextColor);

                DbHelper.Instance.AddParameter(previousKeywords, managerCollection);
                DbHelper.Instance.AddParameter(previousKeywords, optionsMap);
                DbHelper.Instance.AddParameter(previousKeywords, sessionEnabled);
                DbHelper.Instance.AddParameter(previousKeywords, rootHandler);

                DbHelper.Instance.AddParameter(reasonEnabled, managerCollection);
                DbHelper.Instance.AddParameter(reasonEnabled, optionsMap);
                DbHelper.Instance.AddParameter(reasonEnabled, sessionEnabled);
                DbHelper.Instance.AddParameter(reasonEnabled, rootHandler);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(LogHelper.GetLogger(), "PrepareSQLStatements Failed.", ex);
            }
        }

        /// <summary>
        /// Phase one returns false without touching any table if a chosen connection is not open,
        /// logging a warning for that database. It stops at the first closed one. Example: database
        /// = Common with _commonDB open skips the main and mail-frequency checks, runs only
        /// ResetCommonTables and returns true, whatever state _mainDB is in.
        /// </summary>
        private bool CommitTables(string name, IndexerDatabase database)
        {
            try
            {
                // All enters every branch. A value other than the four named ones enters none, so
                // both phases do nothing and the method returns true.
                if (IndexerDatabase.All == database || IndexerDatabase.Main == database)
                {
                    if (ConnectionState.Open != DbHelper.Instance.GetConnectionState(_mainDB))
                    {
                        LogHelper.LogWarning(LogHelper.GetLogger(), "IndexerAndBackupCommitFailed", new object[0]);
                        return false;
                    }
                }
                if (IndexerDatabase.All == database || IndexerDatabase.Common == database)
                {
                    if (ConnectionState.Open != DbHelper.Instance.GetConnectionState(_commonDB))
                    {
                        LogHelper.LogWarning(LogHelper.GetLogger(), "MessageBackupCommitFailed", new object[0]);
                        return false;
                    }
                }
                if (IndexerDatabase.All == database || IndexerDatabase.MailFrequency == database)
                {
                    if (ConnectionState.Open != DbHelper.Instance.GetConnectionState(_mailFrequencyDB))
                    {
                        LogHelper.LogWarning(LogHelper.GetLogger(), "FrequencyBackupCommitFailed", new object[0]);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(LogHelper.GetLogger(), "PreCommit Validation Failed.", ex);
                return false;
            }
            // Phase two runs only after every chosen connection passed. ResetMainTables and
            // ResetCommonTables each commit their own transaction, so if a later step throws, an
            // earlier commit stays in place while the method still returns false.
            try
            {
                if (IndexerDatabase.All == database || IndexerDatabase.Main == database)
                {
                    this.ResetMainTables();
                }
                if (IndexerDatabase.All == database || IndexerDatabase.Common == database)
                {
                    this.ResetCommonTables();
                }
                if (IndexerDatabase.All == database || IndexerDatabase.MailFrequency == database)
                {
                    this.EnableSelection();
                }
            }
            catch (Exception ex)
            {
                LogHelper.LogError(LogHelper.GetLogger(), "CommitTable Failed.", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs five statements on _commonDB in one transaction. If any of them throws, the using
        /// block disposes the transaction without Commit, which rolls back the statements already
        /// run. The exception is then logged and rethrown, so CommitTables returns false.
        /// </summary>
        private void ResetCommonTables()
        {
            try
            {
                // TickCount is an int count of milliseconds. The end reading is taken after both
                // using blocks close, so disposal time falls inside the measured span.
                int start = Environment.TickCount;
                int end;
                // The command is held only as IDisposable so the using block disposes it. Every
                // text change and execution goes back through DbHelper.
                using (IDisposable command = (IDisposable)DbHelper.Instance.CreateCommand(_commonDB))
                {
                    using (DbTransaction transaction = (DbTransaction)DbHelper.Instance.BeginTransaction(_commonDB))
                    {
                        // One command object is reused for every statement: each step replaces its
                        // text and executes it before the next text is set. The order of these
                        // blocks is therefore the order the statements run.
                        string query = deleteText;
                        DbHelper.Instance.SetCommandText(command, query);
                        DbHelper.Instance.ExecuteNonQuery(command);
                        query = contactSentQuery;
                        DbHelper.Instance.SetCommandText(command, query);
                        DbHelper.Instance.ExecuteNonQuery(command);
                        query = deleteSequenceQuery;
                        DbHelper.Instance.SetCommandText(command, query);
                        DbHelper.Instance.ExecuteNonQuery(command);
                        query = resetText;
                        DbHelper.Instance.SetCommandText(command, query);
                        DbHelper.Instance.ExecuteNonQuery(command);
                        // Formats the integer 3 with the invariant culture, giving the text BACKUP
                        // DATABASE 3.
                        query = string.Format(CultureInfo.InvariantCulture, "BACKUP DATABASE {0}", new object[] { 3 });
                        DbHelper.Instance.SetCommandText(command, query);
                        DbHelper.Instance.ExecuteNonQuery(command);
                        // Reached only if all five statements executed without throwing.
                        transaction.Commit();
                    }
                }
                end = Environment.TickCount;
                // Timing is logged only on the success path; on failure the catch logs the error
                // instead.
                LogHelper.LogTime(LogHelper.GetLogger(), start, end, "ResetContactsTables Failed.", new object[0]);
            }
            catch (Exception ex)
            {
                LogHelper.LogError(LogHelper.GetLogger(), "ResetContactsTables Failed.", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Same pattern as ResetCommonTables, but on _mainDB and with six statements. They run in
        /// this order: deleteText, the per-contact phone and name texts, the all-contact sent and
        /// name texts, then a formatted statement.
        /// </summary>
        private void ResetMainTables()
        {
            try
            {
                int num = Environment.TickCount;
                int end;
                using (IDisposable command = (IDisposable)DbHelper.Instance.CreateCommand(_mainDB))
                {
                    using (DbTransaction transaction = (DbTransaction)DbHelper.Instance.BeginTransaction(_mainDB))
                    {
                        string query = deleteText;
                        DbHelper.Instance.SetCommandText(command, query);
                        DbHelper.Instance.ExecuteNonQuery(command);
                        query = contactPhoneQuery;
                        DbHelper.Instance.SetCommandText(command, query);
                        DbHelper.Instance.ExecuteNonQuery(command);
                        query = contactNameQuery;
                        DbHelper.Instance.SetCommandText(command, query);
                        DbHelper.Instance.ExecuteNonQuery(command);
                        query = allContactSentQuery;
                        DbHelper.Instance.SetCommandText(command, query);
                        DbHelper.Instance.ExecuteNonQuery(command);
                        query = allContactNameQuery;
                        DbHelper.Instance.SetCommandText(command, query);
                        DbHelper.Instance.ExecuteNonQuery(command);
                        // Formats the integer 4 with the invariant culture, giving the text BACKUP
                        // DATABASE 4.
                        query = string.Format(CultureInfo.InvariantCulture, "BACKUP DATABASE {0}", new object[] { 4 });
                        DbHelper.Instance.SetCommandText(command, query);
                        DbHelper.Instance.ExecuteNonQuery(command);
                        // Reached only if all six statements executed. Otherwise disposing the
                        // uncommitted transaction rolls them back.
                        transaction.Commit();
                    }
                }
                end = Environment.TickCount;
                LogHelper.LogTime(LogHelper.GetLogger(), num, end, "ResetContactsTablesFailed", new object[0]);
            }
            catch (Exception ex)
            {
                // Logged, then rethrown so CommitTables catches it, logs its own error and returns
                // false.
                LogHelper.LogError(LogHelper.GetLogger(), "ResetContactsTables Failed.", ex);
                throw ex;
            }
        }
    }
}
