/*
 * Keeps user index data in three shared database handles (_mainDB, _commonDB, _mailFrequencyDB)
 * and offers operations that build SQL text, run it and report the outcome as a bool. Public
 * methods fill query templates with arguments passed through QuoteSql, then hand the text to
 * ExecuteNonQuery, CountRows or a command object built on one of the handles. The private helpers
 * catch exceptions, log them and return a fallback value instead of throwing, so callers see
 * failures only through return values. OpenDatabases picks which handles to reopen from its mode
 * value; the code that creates a connection and calls CreateIndexTables sits in the catch path, so
 * it runs only when the preceding preparation call throws.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TalvaFen.Data.Objects;
using TalvaFen.Indexer;
using TalvaFen.Logging;
using SelectionStack = TalvaFen.Data.IndexerDatabase;

#endregion

namespace TalvaFen.Data
{
    /// <summary>
    ///   Indexes various information about users for display purposes.
    /// </summary>
    public partial class LiveIndexer : IDisposable
    {
        #region Methods

        /// <summary>
        ///   Disassociates a display picture user type from a user. Basically after the oldType is removed, the user revertes to 
        ///    whatever pictures are defined in the list in Pictures
        /// </summary>
        /// <param name = "email"></param>
        /// <param name = "type"></param>
        /// <param name="newType"> </param>
        /// <returns></returns>
        public bool DisassociatePerson(string email, UserPictureType type, UserPictureType newType, UserFlags flag)
        {
            // The incoming newType is replaced here before any use, so the value the caller passes
            // has no effect on the row that gets inserted.
            newType = (UserPictureType) PluginList.AddView(800);
            string name = string.Empty;
            string deleteQuery, insertQuery;
            int newTypeInt = (int) newType;
            // The switch works on the type's integer value minus an offset, so only three
            // consecutive type values reach a branch; e.g. if the offset were 10, type 11 gives 1
            // and takes the second branch. Any other difference goes to the default branch and
            // returns before either database is touched.
            switch ((int) type - PluginList.AddView(804))
            {
                case 2:
                    // Each branch allocates an argument array through RegistryDesigner and fills
                    // only the email slot, quoted by QuoteSql, before formatting it into that
                    // branch's own delete template.
                    object[] deleteArgs2 = RegistryDesigner.AddView(PluginList.AddView(808));
                    deleteArgs2[PluginList.AddView(812)] = QuoteSql(email);
                    deleteQuery = ActionHelper.AddView(BitmapService.AddView(), PcitureLoader.AddView(14503), deleteArgs2);

                    // The insert arguments carry the quoted email, an empty string, the
                    // replacement type as an int and the flags as an int, in slots chosen by
                    // PluginList values; the slot order must match the placeholders in the insert
                    // template.
                    object[] insertArgs2 = RegistryDesigner.AddView(PluginList.AddView(816));
                    insertArgs2[PluginList.AddView(820)] = QuoteSql(email);
                    insertArgs2[PluginList.AddView(824)] = String.Empty;
                    insertArgs2[PluginList.AddView(828)] = (object) newTypeInt;
                    insertArgs2[PluginList.AddView(832)] = (object) (int) flag;
                    insertQuery = ActionHelper.AddView(BitmapService.AddView(), PcitureLoader.AddView(14590), insertArgs2);
                    break;
                // Same shape as the branch above; only the delete and insert templates differ.
                case 1:
                    object[] deleteArgs1 = RegistryDesigner.AddView(PluginList.AddView(836));
                    deleteArgs1[PluginList.AddView(840)] = QuoteSql(email);
                    deleteQuery = ActionHelper.AddView(BitmapService.AddView(), PcitureLoader.AddView(14758), deleteArgs1);

                    object[] insertArgs1 = RegistryDesigner.AddView(PluginList.AddView(844));
                    insertArgs1[PluginList.AddView(848)] = QuoteSql(email);
                    insertArgs1[PluginList.AddView(852)] = String.Empty;
                    insertArgs1[PluginList.AddView(856)] = (object) newTypeInt;
                    insertArgs1[PluginList.AddView(860)] = (object) (int) flag;
                    insertQuery = ActionHelper.AddView(BitmapService.AddView(), PcitureLoader.AddView(14845), insertArgs1);
                    break;
                // Same shape again, with its own pair of templates.
                case 0:
                    object[] deleteArgs0 = RegistryDesigner.AddView(PluginList.AddView(864));
                    deleteArgs0[PluginList.AddView(868)] = QuoteSql(email);
                    deleteQuery = ActionHelper.AddView(BitmapService.AddView(), PcitureLoader.AddView(15013), deleteArgs0);

                    object[] insertArgs0 = RegistryDesigner.AddView(PluginList.AddView(872));
                    insertArgs0[PluginList.AddView(876)] = QuoteSql(email);
                    insertArgs0[PluginList.AddView(880)] = String.Empty;
                    insertArgs0[PluginList.AddView(884)] = (object) newTypeInt;
                    insertArgs0[PluginList.AddView(888)] = (object) (int) flag;
                    insertQuery = ActionHelper.AddView(BitmapService.AddView(), PcitureLoader.AddView(15100), insertArgs0);
                    break;
                // Leaves deleteQuery and insertQuery unassigned, which is why this branch has to
                // return rather than fall through to the execution below.
                default:
                    return (PluginList.AddView(892) != 0);
            }

            // The insert runs on the main database before the delete runs on the common database;
            // the insert's row count is kept but the result of the method does not depend on it.
            int insertedRows = ExecuteNonQuery(_mainDB, insertQuery);
            // ExecuteNonQuery returns a fallback value on error, so the log call below runs only
            // when the delete's affected-row count is above the threshold from PluginList.
            if (ExecuteNonQuery(_commonDB, deleteQuery) > PluginList.AddView(896))
            {
                string actionName = type.ToString();
                // Records the email together with the name of the removed type.
                MethodLayout.AddView(ComponentDesigner.AddView(), email, actionName);
            }

            // The result comes from a fixed PluginList value, not from either row count.
            return (PluginList.AddView(900) != 0);
        }

        /// <summary>
        ///   Gets all contacts in the index
        /// </summary>
        /// <param name = "ranks"></param>
        /// <returns></returns>
        public bool GetAllContacts(out Array ranks)
        {
            // Any exception inside, including one from the reader or the data set, ends in the
            // catch block with ranks reset to null.
            try
            {
                string selectQuery = PcitureLoader.AddView(15270);
                // Set first so that ranks stays null when the table yields too few rows.
                ranks = null;
                using (DataSet rivets = AspectInfo.AddView())
                {
                    // The reader is built from the select text and the main database handle, then
                    // wrapped so the using block disposes it.
                    using (IDisposable reader = DeviceSerializer.AddView(ToolbarScope.AddView.AddView(selectQuery, _mainDB)))
                    {
                        // Fills the data set from the reader; the table to read is then picked by
                        // a PluginList index.
                        ToolbarScope.AddView.AddView((object) reader, rivets);

                        DataRowCollection reference = QueueResolver.AddView(RegistryService.AddView(DriveInvoker.AddView(rivets), PluginList.AddView(904)));
                        List<string> result = ResourceFactory.AddView();
                        foreach (DataRow row in reference)
                        {
                            // Each row contributes one string, taken from a named column and
                            // converted by FormManager; rows are added in table order and
                            // duplicates are kept.
                            DeviceService.AddView(result, FormManager.AddView(GroupInvoker.AddView(row, PcitureLoader.AddView(15351))));
                        }

                        // ranks is only replaced when the list is larger than the threshold, so a
                        // call can report success and still leave ranks null; callers must check
                        // for null.
                        if (result != null && FileType.AddView(result) > PluginList.AddView(908))
                        {
                            ranks = result.ToArray();
                        }

                        // Called on the reader before the using block disposes it.
                        ToolbarScope.AddView.bi((object) reader);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the exception with a fixed message and falls back to a failure value.
                ConfigLayout.AddView(EditorStack.AddView(), PcitureLoader.AddView(15362), ex);
                ranks = null;
                return (PluginList.AddView(912) != 0);
            }

            return (PluginList.AddView(916) != 0);
        }

        /// <summary>
        ///   Set the new type of display picture for an email address
        /// </summary>
        /// <param name = "email"></param>
        /// <param name = "type"></param>
        /// <param name = "byForceChangePictureType"></param>
        /// <returns></returns>
        public bool SetDisplayPictureType(string email, UserPictureType type, bool byForceChangePictureType)
        {
            try
            {
                // The email is used as given; quoting is applied only where it is formatted into
                // the count query.
                string fixedEmail = email;
                object[] countArgs = RegistryDesigner.AddView(PluginList.AddView(920));
                countArgs[PluginList.AddView(924)] = QuoteSql(fixedEmail);
                string parameterisedQuery = ActionHelper.AddView(BitmapService.AddView(), PcitureLoader.AddView(15391), countArgs);
                // A count of zero means the address has no row yet, so one template is formatted;
                // otherwise the current type is read and a second template is used. Neither
                // template gets the email formatted in, because both values are bound as command
                // parameters below.
                if (CountRows(parameterisedQuery, _mainDB) == 0L)
                {
                    parameterisedQuery = ActionHelper.AddView(
                        BitmapService.AddView(), PcitureLoader.AddView(15492), RegistryDesigner.AddView(PluginList.AddView(928)));
                }
                else
                {
                    UserPictureType current = ComponentConverter.AddView(this, fixedEmail);

                    // Without the force flag, an address whose current type is anything other than
                    // None keeps it, and the method returns before writing.
                    if (!byForceChangePictureType && current != UserPictureType.None)
                    {
                        return (PluginList.AddView(932) != 0);
                    }

                    parameterisedQuery = ActionHelper.AddView(
                        BitmapService.AddView(), PcitureLoader.AddView(15644), RegistryDesigner.AddView(PluginList.AddView(936)));
                }

                // The command is bound to the main database; its type, text and two named
                // parameters (type as int and raw email) are set before it executes.
                using (IDisposable cmd = DeviceSerializer.AddView(ToolbarScope.AddView.bf(_mainDB)))
                {
                    ToolbarScope.AddView.AddView((object) cmd, (CommandType) PluginList.AddView(940));
                    ToolbarScope.AddView.ShowIcon((object) cmd, parameterisedQuery);
                    ToolbarScope.AddView.AddView((object) cmd, PcitureLoader.AddView(3861), (object) (int) type);
                    ToolbarScope.AddView.AddView((object) cmd, PcitureLoader.AddView(3355), (object) fixedEmail);
                    // The affected-row count is taken but the return value does not depend on it.
                    int recordsAffected = ToolbarScope.AddView.bg((object) cmd);
                }
            }
            catch (Exception ex)
            {
                // Any exception in the count, the lookup or the write lands here and is logged.
                ConfigLayout.AddView(EditorStack.AddView(), PcitureLoader.AddView(15771), ex);
                return (PluginList.AddView(944) != 0);
            }

            return (PluginList.AddView(948) != 0);
        }

        /// <summary>
        ///   Update the name of person
        /// </summary>
        /// <param name = "email"></param>
        /// <param name = "name"></param>
        /// <param name = "flags"></param>
        /// <returns></returns>
        public bool UpdatePersonName(string email, string name, UserFlags flags)
        {
            try
            {
                // Name and email both go through QuoteSql; the flags are formatted as their
                // integer value.
                object[] updateArgs = RegistryDesigner.AddView(PluginList.AddView(952));
                updateArgs[PluginList.AddView(956)] = QuoteSql(name);
                updateArgs[PluginList.AddView(960)] = (object) (int) flags;
                updateArgs[PluginList.AddView(964)] = QuoteSql(email);
                string parameterisedQuery = ActionHelper.AddView(BitmapService.AddView(), PcitureLoader.AddView(15782), updateArgs);

                // An affected-row count above the threshold gives one result and anything else
                // gives another; the fallback from ExecuteNonQuery on error therefore counts as no
                // rows changed.
                if (ExecuteNonQuery(_mainDB, parameterisedQuery) > PluginList.AddView(968))
                {
                    return (PluginList.AddView(972) != 0);
                }
                return (PluginList.AddView(976) != 0);
            }
            catch (Exception ex)
            {
                // Exceptions are logged here and the method falls through to the final return.
                ConfigLayout.AddView(EditorStack.AddView(), PcitureLoader.AddView(15912), ex);
            }

            return (PluginList.AddView(980) != 0);
        }

        /// <summary>
        /// Runs the same maintenance query against the main and common databases and logs the start and end markers.
        /// </summary>
        public bool Compact()
        {
            // Start marker taken before either database is touched, so the logged span covers both
            // runs.
            int start = ViewDesigner.AddView();
            try
            {
                // The same query text runs on the main database and then on the common one; if the
                // first throws, the second is skipped because both share one try block.
                int before = ExecuteNonQuery(_mainDB, PcitureLoader.AddView(15945));
                int beforem = ExecuteNonQuery(_commonDB, PcitureLoader.AddView(15945));
            }
            catch (Exception ex)
            {
                ConfigLayout.AddView(EditorStack.AddView(), PcitureLoader.AddView(15958), ex);
            }
            int end = ViewDesigner.AddView();
            // Logs the start and end markers with a fixed message whether or not the queries
            // failed.
            StreamDictionary.AddView(EditorStack.AddView(), start, end, PcitureLoader.AddView(15973), RegistryDesigner.AddView(PluginList.AddView(984)));
            // The result is a fixed value and does not reflect failures logged above.
            return (PluginList.AddView(988) != 0);
        }

        /// <summary>
        /// Returns the number of rows in a table
        /// </summary>
        /// <param name="query"></param>
        /// <param name="myDb"></param>
        /// <returns></returns>
        private long CountRows(string query, object myDb)
        {
            // Initial value is returned unchanged when the selected table has too few rows.
            long rows = PluginList.AddView(992);
            try
            {
                using (DataSet resultSet = AspectInfo.AddView())
                {
                    using (IDisposable cmd = DeviceSerializer.AddView(ToolbarScope.AddView.AddView(query, myDb)))
                    {
                        ToolbarScope.AddView.AddView((object) cmd, resultSet);
                        // Only when the selected table has more rows than the threshold is a
                        // single cell read, at a row and column index chosen by PluginList values,
                        // and converted to long; e.g. an empty result set leaves rows at its
                        // initial value.
                        if (MenuItemSettings.AddView(QueueResolver.AddView(RegistryService.AddView(DriveInvoker.AddView(resultSet), PluginList.AddView(996)))) > PluginList.AddView(1000))
                        {
                            rows = ImageSite.AddView(FormManager.AddView(StubFactory.AddView(BuilderHelper.AddView(QueueResolver.AddView(RegistryService.AddView(DriveInvoker.AddView(resultSet), PluginList.AddView(1004))), PluginList.AddView(1008)), PluginList.AddView(1012))));
                        }
                        // Called on the reader before the using block disposes it.
                        ToolbarScope.AddView.bi((object) cmd);
                    }
                }
            }
            catch (Exception ex)
            {
                // The failing query text is logged first, then a formatted message with the
                // exception text, before a fallback value is returned.
                TextFileTree.AddView(EditorStack.AddView(), query);
                LoggingHelper logger = EditorStack.AddView();
                object[] errorArgs = RegistryDesigner.AddView(PluginList.AddView(1016));
                errorArgs[PluginList.AddView(1020)] = SolutionAttribute.AddView(ex);
                StoreInvoker.AddView(logger, PcitureLoader.AddView(15988), errorArgs);
                return PluginList.AddView(1024);
            }

            return rows;
        }

        /// <summary>
        /// Returns the single value that a query against the main database yields
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        private int GetScalarValue(string query)
        {
            int i = PluginList.AddView(1028);
            try
            {
                // Always runs against the main database, whatever query is passed.
                using (IDisposable dbcmd = DeviceSerializer.AddView(ToolbarScope.AddView.bf(_mainDB)))
                {
                    ToolbarScope.AddView.AddView((object) dbcmd, (CommandType) PluginList.AddView(1032));
                    ToolbarScope.AddView.ShowIcon((object) dbcmd, query);
                    // The scalar result goes through FormManager and is then converted to int by
                    // FileEventArgs.
                    i = FileEventArgs.AddView(FormManager.AddView(ToolbarScope.AddView.EnableSelection(dbcmd)));
                }
            }
            catch (Exception ex)
            {
                // The query text and the exception are logged separately before the fallback value
                // is returned.
                LoggingHelper logger = EditorStack.AddView();
                object[] errorArgs = RegistryDesigner.AddView(PluginList.AddView(1036));
                errorArgs[PluginList.AddView(1040)] = query;
                QueueSettings.AddView(logger, PcitureLoader.AddView(16039), errorArgs);
                ConfigLayout.AddView(EditorStack.AddView(), PcitureLoader.AddView(16076), ex);
                return PluginList.AddView(1044);
            }
            return i;
        }

        /// <summary>
        /// Runs a command against the given database
        /// </summary>
        /// <returns></returns>
        private int ExecuteNonQuery(object myDb, string query)
        {
            // Becomes the affected-row count on success; callers compare it with their own
            // thresholds.
            int i = PluginList.AddView(1048);
            try
            {
                using (IDisposable dbcmd = DeviceSerializer.AddView(ToolbarScope.AddView.bf(myDb)))
                {
                    ToolbarScope.AddView.AddView((object) dbcmd, (CommandType) PluginList.AddView(1052));
                    ToolbarScope.AddView.ShowIcon((object) dbcmd, query);
                    i = ToolbarScope.AddView.bg((object) dbcmd);
                }
            }
            catch (Exception ex)
            {
                ConfigLayout.AddView(EditorStack.AddView(), PcitureLoader.AddView(16087), ex);
                // Exceptions become a fallback value, so callers cannot tell a failed command from
                // one that affected that many rows.
                return PluginList.AddView(1056);
            }

            return i;
        }


        /// <summary>
        /// The mode is checked three times, each against a pair of values, so one call can reopen
        /// any combination of the main, common and mail-frequency handles.
        /// </summary>
        private bool OpenDatabases(string connectionString, SelectionStack mode)
        {
            // The stripped connection string is used to derive file names, while the unstripped
            // one is passed to CreateIndexTables and to the log messages.
            string strippedConnectionString = ClientContext.AddView(connectionString);
            try
            {
                if ((int) mode == PluginList.AddView(1060) || (int) mode == PluginList.AddView(1064))
                {
                    // An existing handle is passed to ShowIcon before the field can be replaced.
                    if (_mainDB != null)
                    {
                        ToolbarScope.AddView.ShowIcon(_mainDB);
                    }

                    string dbName = ToolboxConverter.AddView(strippedConnectionString, ComponentDesigner.AddView().MAIN_INDEX);
                    try
                    {
                        // ContextList is called only when BitmapInvoker returns true for the main
                        // index name.
                        if (BitmapInvoker.AddView(dbName))
                        {
                            ContextList.AddView(dbName);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Logs the index name and the exception, then tries to build a fresh
                        // connection.
                        LoggingHelper logger = EditorStack.AddView();
                        object[] logArgs = RegistryDesigner.AddView(PluginList.AddView(1068));
                        logArgs[PluginList.AddView(1072)] = ComponentDesigner.AddView().MAIN_INDEX;
                        logArgs[PluginList.AddView(1076)] = SolutionAttribute.AddView(ex);
                        QueueSettings.AddView(logger, PcitureLoader.AddView(16106), logArgs);

                        try
                        {
                            // The new connection string is built from the field e and the database
                            // name; the handle is then created, configured, passed to bd and
                            // ApplyConnectionSettings, and the index tables are created in that
                            // order.
                            string connString = ConfigLoader.AddView(e, dbName);
                            _mainDB = ToolbarScope.AddView.AddView(connString);
                            ToolbarScope.AddView.AddView(_mainDB, BookmarkList.AddView(NetworkInfo.AddView()));
                            ToolbarScope.AddView.bd(_mainDB);
                            ApplyConnectionSettings(_mainDB);
                            bool status = CreateIndexTables(connectionString, (SelectionStack) PluginList.AddView(1080));
                        }
                        catch (Exception ex2)
                        {
                            // A failure while building the connection is logged with the
                            // connection string and does not reach the outer catch, so the method
                            // can still return the success value.
                            LoggingHelper logger2 = EditorStack.AddView();
                            object[] logArgs2 = RegistryDesigner.AddView(PluginList.AddView(1084));
                            logArgs2[PluginList.AddView(1088)] = connectionString;
                            logArgs2[PluginList.AddView(1092)] = SolutionAttribute.AddView(ex2);
                            QueueSettings.AddView(logger2, PcitureLoader.AddView(16173), logArgs2);
                        }
                    }

                    // Runs after the main block whether or not the catch path was taken.
                    TreeNodeEditor.AddView(strippedConnectionString);
                }

                if ((int) mode == PluginList.AddView(1096) || (int) mode == PluginList.AddView(1100))
                {
                    if (_commonDB != null)
                    {
                        ToolbarScope.AddView.ShowIcon(_commonDB);
                    }

                    // The common database name comes from AddinManagerAddinManager.reasonDisposed,
                    // not from the connectionString parameter.
                    string commonDB = ToolboxConverter.AddView(ClientContext.AddView(AddinManagerAddinManager.reasonDisposed), ComponentDesigner.AddView().SOCIAL_INDEX);
                    try
                    {
                        // Unlike the main block, ContextList is called here without a preceding
                        // BitmapInvoker check.
                        ContextList.AddView(commonDB);
                    }
                    catch (Exception ex)
                    {
                        LoggingHelper logger = EditorStack.AddView();
                        object[] logArgs = RegistryDesigner.AddView(PluginList.AddView(1104));
                        logArgs[PluginList.AddView(1108)] = ComponentDesigner.AddView().SOCIAL_INDEX;
                        logArgs[PluginList.AddView(1112)] = SolutionAttribute.AddView(ex);
                        QueueSettings.AddView(logger, PcitureLoader.AddView(16106), logArgs);

                        try
                        {
                            string connString = ConfigLoader.AddView(e, commonDB);
                            _commonDB = ToolbarScope.AddView.AddView(connString);
                            ToolbarScope.AddView.AddView(_commonDB, BookmarkList.AddView(NetworkInfo.AddView()));
                            ToolbarScope.AddView.bd(_commonDB);
                            ApplyConnectionSettings(_commonDB);

                            bool status = CreateIndexTables(connectionString, (SelectionStack) PluginList.AddView(1116));
                            // After the common tables are created, a second name is derived from
                            // the stripped connection string and passed to ContextList when
                            // BitmapInvoker returns true for it.
                            var newDBName = ToolboxConverter.AddView(strippedConnectionString, PcitureLoader.AddView(16272));
                            if (BitmapInvoker.AddView(newDBName))
                            {
                                ContextList.AddView(newDBName);
                            }
                        }
                        catch (Exception ex2)
                        {
                            LoggingHelper logger2 = EditorStack.AddView();
                            object[] logArgs2 = RegistryDesigner.AddView(PluginList.AddView(1120));
                            logArgs2[PluginList.AddView(1124)] = connectionString;
                            logArgs2[PluginList.AddView(1128)] = SolutionAttribute.AddView(ex2);
                            QueueSettings.AddView(logger2, PcitureLoader.AddView(16301), logArgs2);
                        }
                    }
                }

                if ((int) mode == PluginList.AddView(1132) || (int) mode == PluginList.AddView(1136))
                {
                    if (_mailFrequencyDB != null)
                    {
                        ToolbarScope.AddView.ShowIcon(_mailFrequencyDB);
                    }

                    // The mail-frequency name is derived from the stripped connection string and
                    // MAIL_FREQUENCY_INDEX.
                    string mailFrequencyDB = ToolboxConverter.AddView(strippedConnectionString, ComponentDesigner.AddView().MAIL_FREQUENCY_INDEX);
                    try
                    {
                        ContextList.AddView(mailFrequencyDB);
                    }
                    catch (Exception ex)
                    {
                        LoggingHelper logger = EditorStack.AddView();
                        object[] logArgs = RegistryDesigner.AddView(PluginList.AddView(1140));
                        logArgs[PluginList.AddView(1144)] = ComponentDesigner.AddView().MAIL_FREQUENCY_INDEX;
                        logArgs[PluginList.AddView(1148)] = SolutionAttribute.AddView(ex);
                        QueueSettings.AddView(logger, PcitureLoader.AddView(16106), logArgs);

                        try
                        {
                            // Same creation sequence as the other two handles, with its own mode
                            // value passed to CreateIndexTables.
                            string connString = ConfigLoader.AddView(e, mailFrequencyDB);
                            _mailFrequencyDB = ToolbarScope.AddView.AddView(connString);
                            ToolbarScope.AddView.AddView(_mailFrequencyDB, BookmarkList.AddView(NetworkInfo.AddView()));
                            ToolbarScope.AddView.bd(_mailFrequencyDB);
                            ApplyConnectionSettings(_mailFrequencyDB);
                            bool status = CreateIndexTables(connectionString, (SelectionStack) PluginList.AddView(1152));
                        }
                        catch (Exception ex2)
                        {
                            LoggingHelper logger2 = EditorStack.AddView();
                            object[] logArgs2 = RegistryDesigner.AddView(PluginList.AddView(1156));
                            logArgs2[PluginList.AddView(1160)] = connectionString;
                            logArgs2[PluginList.AddView(1164)] = SolutionAttribute.AddView(ex2);
                            QueueSettings.AddView(logger2, PcitureLoader.AddView(16404), logArgs2);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only exceptions outside the inner catch blocks, such as one from ShowIcon or the
                // name derivation, reach this point.
                LoggingHelper logger = EditorStack.AddView();
                object[] logArgs = RegistryDesigner.AddView(PluginList.AddView(1168));
                logArgs[PluginList.AddView(1172)] = SolutionAttribute.AddView(ex);
                StoreInvoker.AddView(logger, PcitureLoader.AddView(16521), logArgs);
                return (PluginList.AddView(1176) != 0);
            }

            return (PluginList.AddView(1180) != 0);
        }

        /// <summary>
        /// Applies two replacements in a fixed order; the second runs on the output of the first.
        /// </summary>
        internal string EscapeSql(string source)
        {
            source = PcitureHelper.AddView(source, PcitureLoader.AddView(16572), PcitureLoader.AddView(16575));
            source = PcitureHelper.AddView(source, PcitureLoader.AddView(16580), PcitureLoader.AddView(16583));
            return source;
        }

        internal string QuoteSql(string text)
        {
            text = PcitureHelper.AddView(text, PcitureLoader.AddView(16572), PcitureLoader.AddView(16575));
            text = PcitureHelper.AddView(text, PcitureLoader.AddView(16580), PcitureLoader.AddView(16583));
            // Runs after the two replacements, so the string placed before and after the text is
            // not itself replaced; it is the same string the first replacement searches for.
            text = TextFileService.AddView(PcitureLoader.AddView(16572), text, PcitureLoader.AddView(16572));
            return text;
        }

        #endregion
    }
}
