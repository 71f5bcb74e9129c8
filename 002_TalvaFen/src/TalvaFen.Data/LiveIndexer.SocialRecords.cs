/*
 * Stores LinkedIn and Twitter profile data keyed by e-mail address, registers mail folders and
 * maps their numeric control IDs back to entry IDs, and tests whether a person or LinkedIn record
 * contains a piece of text. Each profile write first counts existing rows for the e-mail. It then
 * picks an update or an insert statement that share the same parameter names, and binds all values
 * on one access handle from DBProvider.Singleton before ExecuteNonQuery. Profile rows go to the
 * database held in _commonDB and folder rows to the one in _mainDB. Exceptions raised inside each
 * method's try block are logged and reported as false or 0.
 */
using System;
using System.Linq;
using System.Data;
using System.Globalization;

using TalvaFen.Utilities;
using TalvaFen.Data.Objects;
using TalvaFen.Data.Objects.Objects;
using TalvaFen.Logging;

namespace TalvaFen.Data
{
    #region Me - Live Indexer

    public partial class LiveIndexer : IDisposable
    {
        #region Data Manipulation

        /// <summary>
        /// Returns true only when the write touches at least one row. A null or empty e-mail
        /// returns false without touching the database. Unlike SetTwitterRecord, the e-mail is not
        /// lower-cased here, so it is counted and stored exactly as passed.
        /// </summary>
        public Boolean SetLinkedInRecord(String email, LinkedInRecord lr)
        {
            if (String.IsNullOrEmpty(email))
            {
                LoggingHelper.LogInfo("LiveIndexer_SetLinkedInRecord: Skipping, no e-mail address given '{0}'", email);
                return false;
            }

            try
            {
                // The e-mail is embedded as a SQL literal with each single quote doubled, so
                // o'neil@host becomes 'o''neil@host' inside the where clause.
                String query = String.Format(CultureInfo.InvariantCulture, "select count(*) from LinkedInAccounts where Email='{0}'", email.Replace("'", "''"));
                Int64 count = CountRows(query, _commonDB);
                using (IDisposable access = DBProvider.Singleton.AccessDB(_commonDB))
                {
                    DBProvider.Singleton.SetCommandType(access, CommandType.Text);
                    // Any existing row (count of 1 or more) selects the update; a count of 0
                    // selects the insert. Both statements use the same named parameters, so the
                    // single binding sequence below serves either.
                    if (count > 0)
                    {
                        query = "update LinkedInAccounts set PictureUrl=@PictureUrl, ProfileUrl=@ProfileUrl, FirstName=@FirstName, LastName=@LastName, Headline=@Headline, Summary=@Summary, Specialties=@Specialties, Industry=@Industry, CurrentCompany=@CurrentCompany, CurrentTitle=@CurrentTitle, Location=@Location, PastCompany=@PastCompany, PastTitle=@PastTitle, Education=@Education, Interests=@Interests, Honors=@Honors, Notes=@Notes where Email=@Email";
                    }
                    else
                    {
                        query = "insert into LinkedInAccounts (Email, PictureUrl, ProfileUrl, FirstName, LastName, Headline, Summary, Specialties, Industry, CurrentCompany, CurrentTitle, Location, PastCompany, PastTitle, Education, Interests, Honors, Notes) values (@Email, @PictureUrl, @ProfileUrl, @FirstName, @LastName, @Headline, @Summary, @Specialties, @Industry, @CurrentCompany, @CurrentTitle, @Location, @PastCompany, @PastTitle, @Education, @Interests, @Honors, @Notes)";
                    }
                    DBProvider.Singleton.AddParameter(access, "@PictureUrl", lr.PictureUrl);
                    // A non-empty picture URL makes LinkedIn the display picture source for this
                    // e-mail. This happens before the write runs, so it takes effect even if the
                    // write later fails or writes no rows.
                    if (!String.IsNullOrEmpty(lr.PictureUrl))
                    {
                        SetDisplayPictureType(email, UserPictureType.LinkedInPicture, false);
                    }
                    DBProvider.Singleton.SetCommandText(access, query);
                    DBProvider.Singleton.AddParameter(access, "@Email", email);
                    DBProvider.Singleton.AddParameter(access, "@ProfileUrl", lr.ProfileUrl);
                    DBProvider.Singleton.AddParameter(access, "@FirstName", lr.FirstName);
                    DBProvider.Singleton.AddParameter(access, "@LastName", lr.LastName);
                    DBProvider.Singleton.AddParameter(access, "@Headline", lr.Headline);
                    DBProvider.Singleton.AddParameter(access, "@Summary", lr.Summary);
                    DBProvider.Singleton.AddParameter(access, "@Specialties", lr.Specialties);
                    DBProvider.Singleton.AddParameter(access, "@Industry", lr.Industry);
                    DBProvider.Singleton.AddParameter(access, "@CurrentCompany", lr.Company);
                    DBProvider.Singleton.AddParameter(access, "@CurrentTitle", lr.CurrentTitle);
                    DBProvider.Singleton.AddParameter(access, "@Location", lr.Location);
                    DBProvider.Singleton.AddParameter(access, "@PastCompany", lr.PastCompany);
                    DBProvider.Singleton.AddParameter(access, "@PastTitle", lr.PastTitle);
                    DBProvider.Singleton.AddParameter(access, "@Education", lr.Education);
                    DBProvider.Singleton.AddParameter(access, "@Interests", lr.Interests);
                    DBProvider.Singleton.AddParameter(access, "@Honors", lr.Honors);
                    // Notes is always bound to an empty string, so an update overwrites any Notes
                    // value already stored for the e-mail.
                    DBProvider.Singleton.AddParameter(access, "@Notes", String.Empty);
                    // A row count of zero is logged and falls through to the final return false.
                    if (DBProvider.Singleton.ExecuteNonQuery(access) > 0)
                    {
                        return true;
                    }
                    LoggingHelper.LogInfo("LiveIndexer_SetLinkedInRecord: No rows were written");
                }
            }
            catch (Exception ex)
            {
                LoggingHelper.Singleton.LogException("LiveIndexer_SetLinkedInRecord", ex);
                return false;
            }

            return false;
        }

        /// <summary>
        /// Registers a folder and returns its ControlID, or 0 when nothing could be added or found.
        /// The enum is stored as its integer value: a type of value 3 with mapiCount 12 yields
        /// VALUES (3, 12, '…').
        /// </summary>
        public Int32 AddFolderToIndex(String entryID, FolderType type, Int32 mapiCount)
        {
            String procedure;
            Int32 lastID = 0;

            Int32 ftype = (Int32)type;

            // Both statements run as one batch. If the insert is ignored because of a constraint
            // conflict, the following SELECT still returns the ControlID of the row stored under
            // the same formatted EntryID.
            procedure = String.Format(CultureInfo.InvariantCulture, "INSERT OR IGNORE INTO Folders (Type, ItemsCount, EntryID) VALUES ({0}, {1}, '{2}'); SELECT ControlID FROM Folders WHERE EntryID = '{2}'", ftype, mapiCount, FormatEntryID(entryID));

            try
            {
                // A scalar of 0 is treated like an exception. Both paths end in the warning below
                // and return lastID, which is never changed from 0.
                Int32 newID = GetScalarValue(procedure);

                if (newID != 0)
                {
                    return newID;
                }
            }
            catch (Exception ex)
            {
                LoggingHelper.Singleton.LogException("LiveIndexer_AddFolderToIndex", ex);
            }

            LoggingHelper.LogWarning("LiveIndexer_AddFolderToIndex: Folder could not be added '{0}'", entryID);

            return lastID;
        }

        /// <summary>
        /// Looks up a folder's entry ID by ControlID in the main database. It returns true whenever
        /// the query runs without an exception, even when no row matches. In that case folderID
        /// stays String.Empty, so callers must check folderID as well as the return value.
        /// </summary>
        public Boolean GetFolderFromIndex(Int64 index, out String folderID)
        {
            folderID = String.Empty;

            try
            {
                String storedProcedure = String.Format(CultureInfo.InvariantCulture, "SELECT EntryID FROM Folders WHERE ControlID = {0}", index);

                using (DataSet dsFolders = new DataSet())
                {
                    using (IDisposable AccessIndexerForStoredProcedure = DBProvider.Singleton.AccessDB(storedProcedure, _mainDB))
                    {
                        DBProvider.Singleton.FillDataSet(AccessIndexerForStoredProcedure, dsFolders);

                        // Only the first returned row is read; any further rows are ignored.
                        if (dsFolders.Tables[0].Rows.Count > 0)
                        {
                            DataRow dr = dsFolders.Tables[0].Rows[0];
                            folderID = dr["EntryID"].ToString();
                        }
                        // The connection is closed explicitly inside the using block, before the
                        // access handle is disposed.
                        DBProvider.Singleton.CloseConnection(AccessIndexerForStoredProcedure);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingHelper.Singleton.LogException("LiveIndexer_GetFolderFromIndex", ex);

                return false;
            }

            return true;
        }

        #region Universal Services

        /// <summary>
        /// Case-insensitive ordinal substring search over the person's name, company, job, address,
        /// country, web page, nickname and notes fields, stopping at the first match. For example,
        /// "acme" matches a CompanyName of "ACME Ltd". Null or empty text returns false. Without
        /// that check, IndexOf would report a match at position 0 in every non-empty field. The
        /// record itself is not null-checked, so it must be non-null.
        /// </summary>
        private Boolean RecordContains(String text, PersonInfoRecord record)
        {
            if (String.IsNullOrEmpty(text))
            {
                return false;
            }

            // Null or empty fields are skipped so that IndexOf is never called on a null string.
            if (!String.IsNullOrEmpty(record.FullName))
            {
                if (record.FullName.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.CompanyName))
            {
                if (record.CompanyName.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.JobTitle))
            {
                if (record.JobTitle.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.Department))
            {
                if (record.Department.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.BusinessPage))
            {
                if (record.BusinessPage.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.BusinessHome))
            {
                if (record.BusinessHome.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.BusinessAddress))
            {
                if (record.BusinessAddress.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.BusinessCountry))
            {
                if (record.BusinessCountry.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.HomeAddress))
            {
                if (record.HomeAddress.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.HomeCountry))
            {
                if (record.HomeCountry.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.OtherAddress))
            {
                if (record.OtherAddress.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.OtherCountry))
            {
                if (record.OtherCountry.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.PersonalHomePage))
            {
                if (record.PersonalHomePage.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.Nickname))
            {
                if (record.Nickname.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.Notes))
            {
                if (record.Notes.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Searches eight LinkedIn fields in the same way as the person overload. Headline,
        /// Summary, Specialties, Education, Interests and Honors are not searched, so text that
        /// appears only there gives false.
        /// </summary>
        private Boolean RecordContains(String text, LinkedInRecord record)
        {
            if (String.IsNullOrEmpty(text))
            {
                return false;
            }

            if (!String.IsNullOrEmpty(record.FirstName))
            {
                if (record.FirstName.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.LastName))
            {
                if (record.LastName.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.Industry))
            {
                if (record.Industry.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.Company))
            {
                if (record.Company.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.CurrentTitle))
            {
                if (record.CurrentTitle.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.Location))
            {
                if (record.Location.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.PastCompany))
            {
                if (record.PastCompany.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            if (!String.IsNullOrEmpty(record.PastTitle))
            {
                if (record.PastTitle.IndexOf(text, StringComparison.OrdinalIgnoreCase) != -1)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Inserts or updates the Twitter row for an e-mail. It returns true even when zero rows
        /// are written, since that case only logs a warning. A null or empty e-mail returns false.
        /// </summary>
        public Boolean SetTwitterRecord(String email, TwitterRecord tw)
        {
            if (String.IsNullOrEmpty(email))
            {
                LoggingHelper.LogInfo("LiveIndexer_SetTwitterRecord: Skipping, no e-mail address given '{0}'", email);
                return false;
            }

            String query;
            String account = email.ToLower(CultureInfo.InvariantCulture);
            query = String.Format(CultureInfo.InvariantCulture, "select count(*) from TwitterAccounts where Email='{0}'", account.Replace("'", "''"));
            // The row count is taken before the try block, so an exception thrown by CountRows is
            // not caught or logged by this method.
            Int64 count = CountRows(query, _commonDB);

            try
            {
                if (count > 0)
                {
                    query = "update TwitterAccounts set PictureUrl=@PictureUrl, ScreenName=@ScreenName, Name=@Name, Description=@Description, Location=@Location, Url=@Url, FollowersCount=@FollowersCount, FriendsCount=@FriendsCount, StatusesCount=@StatusesCount, CreatedAt=@CreatedAt where Email=@Email";
                }
                else
                {
                    query = "insert into TwitterAccounts (Email, PictureUrl, ScreenName, Name, Description, Location, Url, FollowersCount, FriendsCount, StatusesCount, CreatedAt) values (@Email, @PictureUrl, @ScreenName, @Name, @Description, @Location, @Url, @FollowersCount, @FriendsCount, @StatusesCount, @CreatedAt)";
                }

                using (IDisposable access = DBProvider.Singleton.AccessDB(_commonDB))
                {
                    DBProvider.Singleton.SetCommandType(access, CommandType.Text);
                    DBProvider.Singleton.SetCommandText(access, query);
                    // Only null is excluded here, so an empty PictureUrl still switches the
                    // display picture to Twitter. SetLinkedInRecord, by contrast, also skips empty
                    // URLs.
                    if (tw.PictureUrl != null)
                    {
                        SetDisplayPictureType(email, UserPictureType.TwitterPicture, false);
                    }
                    DBProvider.Singleton.AddParameter(access, "@PictureUrl", tw.PictureUrl);
                    DBProvider.Singleton.AddParameter(access, "@Email", account);
                    DBProvider.Singleton.AddParameter(access, "@ScreenName", tw.ScreenName);
                    DBProvider.Singleton.AddParameter(access, "@Name", tw.Name);
                    DBProvider.Singleton.AddParameter(access, "@Description", tw.Description);
                    DBProvider.Singleton.AddParameter(access, "@Location", tw.Location);
                    DBProvider.Singleton.AddParameter(access, "@Url", tw.Url);
                    // The three counters and CreatedAt are bound directly from the record, so an
                    // update replaces them with the new values rather than adding to the stored
                    // ones.
                    DBProvider.Singleton.AddParameter(access, "@FollowersCount", tw.FollowersCount);
                    DBProvider.Singleton.AddParameter(access, "@FriendsCount", tw.FriendsCount);
                    DBProvider.Singleton.AddParameter(access, "@StatusesCount", tw.StatusesCount);
                    DBProvider.Singleton.AddParameter(access, "@CreatedAt", tw.CreatedAt);
                    // Zero affected rows is only logged as a warning; execution continues to
                    // return true.
                    if (DBProvider.Singleton.ExecuteNonQuery(access) == 0)
                    {
                        LoggingHelper.LogWarning("LiveIndexer_SetTwitterRecord: No rows were written");
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from opening the connection, binding parameters, setting the display
                // picture or executing the statement all end here with false.
                LoggingHelper.Singleton.LogException("LiveIndexer_SetTwitterRecord", ex);
                return false;
            }

            return true;
        }

        #endregion

        #endregion
    }

    #endregion
}
