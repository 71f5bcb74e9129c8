/*
 * Saves and loads per-contact mail frequency rows in the database held by _mailFrequencyDB.
 * FlushMailFrequencies walks a list of PersonInfoRecord objects inside one transaction. For each
 * changed record it hands the address string and 24 frequency values to
 * LiveDatabaseFramework.ExtractOptions, runs up to two non-query commands, and passes the record
 * to LiveDatabaseFramework.AddMailFrequency when one of them affects rows. LoadMailFrequency reads
 * every MAILFREQUENCY row back into new records, using the same 24 slots as the column suffixes 0
 * to 23. Both methods log failures instead of throwing, and both log their elapsed time when done.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TalvaFen.Logging;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Data.Objects;

namespace TalvaFen.Data
{
    public partial class LiveIndexer : IDisposable
    {
        /// <summary>
        /// Flushes the collection of Mail Frequencies, Writes the Mail Frequency to the Mail Frequency Database
        /// </summary>
        /// <param name="contacts">The contacts.</param>
        public bool FlushMailFrequencies(List<PersonInfoRecord> contacts)
        {
            // Only a list for which IsNullOrEmpty reports false is written; otherwise all work is
            // skipped, including the timing logs, and false is returned.
            if (!contacts.IsNullOrEmpty())
            {
                // Millisecond tick count, used by the duration log in the outer finally block.
                var startTicks = Environment.TickCount;
                // Holds the number of contacts, which is the only value in the opening log packet.
                var mailFrequencyList = contacts.Count;
                try
                {
                    var loggingHelper = Logger.GetDefaultHelper();
                    const string messageValue = "The Mail Frequency Database is being flushed";
                    var loggingPacket = new object[] { mailFrequencyList };
                    Logger.LogWithPacket(loggingHelper, messageValue, loggingPacket);
                    // One transaction spans the whole batch and is committed only after every
                    // record has been tried; if getting the connection or starting the transaction
                    // throws, control goes to the outer catch and false is returned.
                    var transaction = LiveDatabaseFramework.Instance.GetConnection(_mailFrequencyDB).BeginTransaction();
                    try
                    {
                        // Records are handled in list order, and each entry, including any
                        // duplicate, is processed in turn.
                        foreach (var mailFrequency in contacts)
                        {
                            // Each record has its own try block, so an exception from one record
                            // is logged, the loop moves on to the next, and the commit still
                            // happens.
                            try
                            {
                                var loggingHelper1 = Logger.GetDefaultHelper();
                                const string messageValue1 = "Writing City:";
                                // The debug entry pairs the record's joined address list with its
                                // IsChanged flag and is written for every record, unchanged ones
                                // included.
                                var set = mailFrequency.AllEmailAddresses.ConvertListToString();
                                var set1 = mailFrequency.IsChanged;
                                var loggingPacket1 = new object[] { set, set1 };
                                Logger.LogDebugWithPacket(loggingHelper1, messageValue1, loggingPacket1);
                                // Unchanged records are skipped without touching the database.
                                if (mailFrequency.IsChanged)
                                {
                                    // The address string and then frequency slots 0 through 23 are
                                    // each passed to ExtractOptions with their own field before
                                    // any command runs. The last three indices are written in hex
                                    // (0x15 to 0x17 are 21 to 23), so a record needs at least 24
                                    // slots, or the indexer throws and the per-record catch
                                    // handles it.
                                    LiveDatabaseFramework.Instance.ExtractOptions(childColor,
                                                                           mailFrequency.AllEmailAddresses);
                                    LiveDatabaseFramework.Instance.ExtractOptions(nextWindow,
                                                                           mailFrequency.MailFrequency[0]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(pathEnabled,
                                                                           mailFrequency.MailFrequency[1]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(keywordsPosition,
                                                                           mailFrequency.MailFrequency[2]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(filterCollection,
                                                                           mailFrequency.MailFrequency[3]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(parentWrapper,
                                                                           mailFrequency.MailFrequency[4]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(uri,
                                                                           mailFrequency.MailFrequency[5]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(categoryEnabled,
                                                                           mailFrequency.MailFrequency[6]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(activeFont,
                                                                           mailFrequency.MailFrequency[7]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(handlerInstance,
                                                                           mailFrequency.MailFrequency[8]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(handlerMap,
                                                                           mailFrequency.MailFrequency[9]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(fontPosition,
                                                                           mailFrequency.MailFrequency[10]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(namesMap,
                                                                           mailFrequency.MailFrequency[11]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(lineHandle,
                                                                           mailFrequency.MailFrequency[12]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(outputToken,
                                                                           mailFrequency.MailFrequency[13]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(categoryInitialized,
                                                                           mailFrequency.MailFrequency[14]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(messageMap,
                                                                           mailFrequency.MailFrequency[15]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(lineToken,
                                                                           mailFrequency.MailFrequency[16]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(firstColor,
                                                                           mailFrequency.MailFrequency[17]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(lastAddress,
                                                                           mailFrequency.MailFrequency[18]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(currentFilter,
                                                                           mailFrequency.MailFrequency[19]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(dataID,
                                                                           mailFrequency.MailFrequency[20]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(messageEnabled,
                                                                           mailFrequency.MailFrequency[0x15]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(previousWindow,
                                                                           mailFrequency.MailFrequency[0x16]);
                                    LiveDatabaseFramework.Instance.ExtractOptions(optionsDisposed,
                                                                           mailFrequency.MailFrequency[0x17]);
                                    // ExecuteNonQuery returns an affected row count; the command
                                    // in variableInstance is tried first, and only when it reports
                                    // 0 is the one in nameSet run.
                                    int num2 = LiveDatabaseFramework.Instance.ExecuteNonQuery(variableInstance);
                                    if (num2 == 0)
                                    {
                                        num2 = LiveDatabaseFramework.Instance.ExecuteNonQuery(nameSet);
                                        if (num2 == 0)
                                        {
                                            // Both commands reported 0 rows, so the record is
                                            // logged as skipped and is not passed on.
                                            var loggingHelper2 = Logger.GetDefaultHelper();
                                            const string messageValue2 = "Writing Mail Frequency: have to skip:";
                                            var loggingPacket2 = new object[]
                                                                     {
                                                                         mailFrequency.AllEmailAddresses.ConvertListToString()
                                                                     };
                                            Logger.LogWarningWithPacket(loggingHelper2, messageValue2, loggingPacket2);
                                        }
                                    }
                                    // A non-zero count from either command means the write took
                                    // effect, and only then is the record handed to
                                    // AddMailFrequency.
                                    if (num2 != 0)
                                    {
                                        LiveDatabaseFramework.AddMailFrequency(mailFrequency);
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Handling the error here keeps one failing record from aborting
                                // the batch; the record is neither retried nor added.
                                Logger.LogError(Logger.GetDefaultHelper(), "Error occurred when logging", ex);
                            }
                        }
                        var loggingHelper3 = Logger.GetDefaultHelper();
                        const string messageValue3 = "Committing changes to mail frequency table";
                        Logger.LogWith1StringParameter(loggingHelper3, messageValue3);
                        // Commit follows the loop, so true means the batch was committed, not that
                        // every record was written.
                        transaction.Commit();
                        return true;
                    }
                    finally
                    {
                        // Runs whether Commit succeeded or an exception escaped, so the
                        // transaction is disposed before the outer handlers run.
                        if (transaction != null)
                        {
                            transaction.Dispose();
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Catches failures outside the per-record block, such as in the opening log,
                    // the connection or Commit, and lets the method fall through to return false.
                    Logger.LogError(Logger.GetDefaultHelper(), "Error writing mail frequency", exception);
                }
                finally
                {
                    // Runs on both success and failure, so the done message and duration appear
                    // even when false is returned.
                    Logger.LogWithPacket(Logger.GetDefaultHelper(), "Done writing mail frequency", new object[0]);
                    Logger.LogDuration(Logger.GetDefaultHelper(), startTicks, Environment.TickCount,
                                       "Writing mail frequency", new object[0]);
                }
            }
            // Reached when the list was empty or null or when an exception was caught; a committed
            // batch returns true earlier.
            return false;
        }

        /// <summary>
        /// Loads the user mail frequency.
        /// </summary>
        /// <returns>List&lt;PersonInfoRecord&gt;.</returns>
        public List<PersonInfoRecord> LoadMailFrequency()
        {
            // Start tick for the duration logged in the finally block.
            var startTicks = Environment.TickCount;
            // Created before the try, so the finally block can log its count and the method can
            // return it even if loading fails partway.
            var list = new List<PersonInfoRecord>();
            try
            {
                // Reads every row; each row is expected to have an ISDEFAULT column and columns
                // MAILFREQUENCY0 to MAILFREQUENCY23.
                const string messageValue = "SELECT * FROM MAILFREQUENCY";
                using (var checkWindow = new DataSet())
                {
                    using (var adapter = LiveDatabaseFramework.Instance.CreateAdapter(messageValue, _mailFrequencyDB))
                    {
                        // All rows are loaded into the first table before any record is built, so
                        // an error here leaves the list empty.
                        LiveDatabaseFramework.Instance.FillDataSet(adapter, checkWindow);
                        foreach (DataRow current in checkWindow.Tables[0].Rows)
                        {
                            int num5;
                            // The ISDEFAULT column supplies the AllEmailAddresses string, the same
                            // value the flush passes first to ExtractOptions.
                            PersonInfoRecord record = new PersonInfoRecord
                                                          {
                                                              AllEmailAddresses = current["ISDEFAULT"].ToString()
                                                          };
                            // 0x18 is 24, matching slots 0 to 23 used by FlushMailFrequencies; for
                            // example, when i is 5 the column read is MAILFREQUENCY5.
                            for (int i = 0; i < 0x18; i++)
                            {
                                string name = string.Format("MAILFREQUENCY{0}", i);
                                // A value that does not parse, such as a database null whose
                                // ToString is empty, leaves num5 at 0, so that slot is stored as 0
                                // and the row does not fail.
                                int.TryParse(current[name].ToString(), out num5);
                                record.MailFrequency[i] = num5;
                            }
                            // Records are added one at a time, so an exception later in the loop
                            // leaves the earlier rows in the returned list.
                            list.Add(record);
                        }
                        // The adapter is released to the framework before the using block disposes
                        // it; if an exception skips this call, only the dispose runs.
                        LiveDatabaseFramework.Instance.ReleaseAdapter(adapter);
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors are logged rather than thrown, so callers cannot tell a failed load from
                // an empty table except through the log.
                Logger.LogError(Logger.GetDefaultHelper(), "Error Loading mail frequency", exception);
            }
            finally
            {
                var loggingHelper = Logger.GetDefaultHelper();
                const string messageValue1 = "Done Loading Mail Frequency";
                // Logs how many records were built, which may be fewer than the table's rows after
                // a failure.
                var loggingPacket = new object[] { list.Count };
                Logger.LogWithPacket(loggingHelper, messageValue1, loggingPacket);
                Logger.LogDuration(Logger.GetDefaultHelper(), startTicks, Environment.TickCount,
                                   "Loading mail frequency", new object[0]);
            }
            // The list is never null; it may be empty or partial.
            return list;
        }
    }
}
