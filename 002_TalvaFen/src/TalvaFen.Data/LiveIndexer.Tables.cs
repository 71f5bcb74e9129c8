/*
 * Holds LiveIndexer's per-user lookups and store-wide table maintenance over three database
 * handles: _mainDB, _commonDB and _mailFrequencyDB. The per-user queries build SQL with
 * string.Format and QuoteSql, run it against _mainDB through ToolbarScope.AddView and read the
 * first row of the first result table. The store-wide helpers take a SelectionStack (an alias of
 * IndexerDatabase) and compare its integer value with fixed constants to pick stores. For each
 * chosen store they clear or run a command on every name in the d, c or o list, or count records
 * against a per-store threshold. CheckRecordCount gets its count from GetRecordCount. The
 * SelectionStack helpers and getUserPictureTypeFromEmail catch exceptions and return a fallback
 * value instead of throwing.
 */
namespace TalvaFen.Data
{
    using TalvaFen.Data.Objects;
    using TalvaFen.Indexer;
    using TalvaFen.Logging;
    using TalvaFen.Utilities;
    using System;
    using System.Data;
    using SelectionStack = TalvaFen.Data.IndexerDatabase;

    public partial class LiveIndexer : IDisposable
    {
        /// <summary>
        /// 转换文件夹标识字符串
        /// </summary>
        /// <param name="value">原始字符串</param>
        /// <returns>转换后的字符串</returns>
        internal string ExtractOptions(string value)
        {
            // A null or empty input is returned as is, so a null stays null rather than becoming
            // an empty string.
            if (string.IsNullOrEmpty(value)) return value;
            string result = string.Empty;
            // Each character is handled independently, so the output length is at least the input
            // length. Every character outside the accepted set adds the wrapper text twice.
            for (int i = 0; i < value.Length; i++)
            {
                char ch = value[i];
                // The accepted set is three inclusive character ranges plus two single characters.
                // Characters in it are copied through unchanged.
                if ((ch >= PluginList.AddView(1188) && ch <= PluginList.AddView(1192))
                    || (ch >= PluginList.AddView(1196) && ch <= PluginList.AddView(1200))
                    || (ch >= PluginList.AddView(1204) && ch <= PluginList.AddView(1208))
                    || ch == PluginList.AddView(1212)
                    || ch == PluginList.AddView(1216))
                {
                    result = result + ch.ToString();
                }
                else
                {
                    // Any other character is wrapped on both sides by the same text. For example,
                    // an input of one accepted character followed by one rejected character x
                    // yields the accepted character, then the wrapper, x and the wrapper again.
                    result = result + PcitureLoader.AddView(16580) + ch.ToString() + PcitureLoader.AddView(16580);
                }
            }
            return result;
        }

        #region 获取用户图片类型
        /// <summary>
        /// 根据用户图片信息，取用户图片类型
        /// </summary>
        /// <param name="csEmail">用户email</param>
        /// <returns><see cref="UserPictureType"/>用户图片类型</returns>
        private UserPictureType GetPictureTypeInfo(string csEmail)
        {
            // All three of these lookups run before any check below, even when the first check
            // returns early. Each lookup passes the email and the name of a UserPictureType value.
            string hasImage = EmulatorManager.AddView(ComponentDesigner.AddView(), csEmail, ((UserPictureType)PluginList.AddView(1224)).ToString());
            string hasImage1 = EmulatorManager.AddView(ComponentDesigner.AddView(), csEmail, ((UserPictureType)PluginList.AddView(1228)).ToString());
            string hasImage2 = EmulatorManager.AddView(ComponentDesigner.AddView(), csEmail, ((UserPictureType)PluginList.AddView(1232)).ToString());
            // Priority order: this fourth lookup, which is not stored, wins first. It is followed
            // by hasImage1, then hasImage, then hasImage2. The first non-empty result decides the
            // type, and if all four are empty the last default is returned.
            if (!string.IsNullOrEmpty(EmulatorManager.AddView(ComponentDesigner.AddView(), csEmail, ((UserPictureType)PluginList.AddView(1236)).ToString()))) return (UserPictureType)PluginList.AddView(1240);
            if (!string.IsNullOrEmpty(hasImage1)) return (UserPictureType)PluginList.AddView(1244);
            if (!string.IsNullOrEmpty(hasImage)) return (UserPictureType)PluginList.AddView(1248);
            if (!string.IsNullOrEmpty(hasImage2)) return (UserPictureType)PluginList.AddView(1252);
            return (UserPictureType)PluginList.AddView(1256);
        }

        /// <summary>
        /// Looks up the user's name and flags in _mainDB by email. It returns true only when at
        /// least one row comes back. Exceptions from the query are not caught here and reach the
        /// caller.
        /// </summary>
        private bool getUserName(string csEmail, out string userName, out UserFlags emailAddressType)
        {
            bool result = false;
            userName = string.Empty;
            // These defaults are what the caller sees when no row matches.
            emailAddressType = (UserFlags)PluginList.AddView(1264);
            // The email goes through QuoteSql before being formatted into the statement text.
            string strSql = string.Format(BitmapService.AddView(), PcitureLoader.AddView(16588), QuoteSql(csEmail));
            using (DataSet ds = new DataSet())
            {
                using (IDisposable command = DeviceSerializer.AddView(ToolbarScope.AddView.AddView(strSql, _mainDB)))
                {
                    // Fills ds from the command. Only Tables[0] is read afterwards, and only its
                    // first row.
                    ToolbarScope.AddView.AddView((object)command, ds);
                    DataRowCollection dr = ds.Tables[0].Rows;
                    if (dr.Count > 0)
                    {
                        // The name and the flags come from two named columns of the first row. Any
                        // further rows are ignored.
                        userName = dr[0][PcitureLoader.AddView(16703)].ToString();
                        string userType = dr[0][PcitureLoader.AddView(16722)].ToString();
                        if (!string.IsNullOrEmpty(userType))
                        {
                            // The return value of TryParse is ignored. When parsing fails,
                            // Enum.TryParse sets the out value to default(UserFlags), replacing
                            // the default set above.
                            Enum.TryParse<UserFlags>(userType, out emailAddressType);
                        }
                        // The method reports success as soon as a row exists, whether or not the
                        // flags column could be parsed.
                        result = true;
                    }
                    // Called on the command before the using block disposes it.
                    ToolbarScope.AddView.bi((object)command);
                }
            }
            return result;
        }

        /// <summary>
        /// 根据用户email取数据库中的用户图片类型
        /// </summary>
        /// <param name="csEmail">用户email</param>
        /// <returns><see cref="UserPictureType"/>用户图片类型</returns>
        public UserPictureType getUserPictureTypeFromEmail(string csEmail)
        {
            // Kept when the query returns no rows. An empty first cell is mapped to a separate
            // constant below.
            int pictureType = PluginList.AddView(1296);
            try
            {
                string strSql = string.Format(BitmapService.AddView(), PcitureLoader.AddView(16731), QuoteSql(csEmail));
                using (DataSet ds = new DataSet())
                {
                    using (IDisposable command = DeviceSerializer.AddView(ToolbarScope.AddView.AddView(strSql, _mainDB)))
                    {
                        ToolbarScope.AddView.AddView((object)command, ds);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Only the first column of the first row is read.
                            string value = ds.Tables[0].Rows[0][0].ToString();
                            if (string.IsNullOrEmpty(value))
                                pictureType = PluginList.AddView(1328);
                            else
                                pictureType = int.Parse(value);
                        }
                        ToolbarScope.AddView.bi((object)command);
                    }
                }
            }
            catch (Exception ex)
            {
                QueueSettings.AddView(EditorStack.AddView(), PcitureLoader.AddView(16840), new object[] { SolutionAttribute.AddView(ex) });
                // Every failure, whether in the query, the fill or the parse, ends here with one
                // fixed fallback type instead of an exception.
                return (UserPictureType)PluginList.AddView(1340);
            }
            // The cast is unchecked, so any integer read from the database becomes a
            // UserPictureType even if no named value matches it.
            return (UserPictureType)pictureType;
        }
        #endregion

        /// <summary>
        /// 清空指定存储的数据表
        /// </summary>
        /// <param name="selection">存储类型</param>
        /// <returns>是否执行成功</returns>
        private bool ClearTables(SelectionStack selection)
        {
            // Shared by the three store blocks below. It holds whichever of o, c or d the current
            // block is working on.
            string[] tables = null;
            try
            {
                // Each store block runs when selection equals either of its two constants. One
                // selection can therefore clear several stores, in the order mail frequency,
                // common, main.
                if ((int)selection == PluginList.AddView(1344) || (int)selection == PluginList.AddView(1348))
                {
                    // A store is skipped silently, still counting as success, when
                    // ToolbarScope.AddView.be does not return the expected constant for its
                    // handle.
                    if ((int)ToolbarScope.AddView.be(_mailFrequencyDB) == PluginList.AddView(1352))
                    {
                        tables = o;
                        string commandText = PcitureLoader.AddView(16915);
                        using (IDisposable command = DeviceSerializer.AddView(ToolbarScope.AddView.bf(_mailFrequencyDB)))
                        {
                            ToolbarScope.AddView.AddView((object)command, (CommandType)PluginList.AddView(1360));
                            // Iterates the list until its first null entry. Each pass executes the
                            // same prefix text followed by one table name.
                            for (int i = 0; tables[i] != null; i++)
                            {
                                try
                                {
                                    ToolbarScope.AddView.ShowIcon((object)command, commandText + tables[i]);
                                    ToolbarScope.AddView.bg((object)command);
                                }
                                catch (Exception ex)
                                {
                                    // A failure on one table is logged and the loop moves on to
                                    // the next, so one bad table does not stop the rest.
                                    ConfigLayout.AddView(EditorStack.AddView(), PcitureLoader.AddView(16938), ex);
                                }
                            }
                            try
                            {
                                // Runs once after all tables of this store have been processed. A
                                // failure here is only logged, and the method still returns true.
                                ExecuteNonQuery(_mailFrequencyDB, PcitureLoader.AddView(15945));
                            }
                            catch (Exception ex)
                            {
                                ConfigLayout.AddView(EditorStack.AddView(), PcitureLoader.AddView(16955), ex);
                            }
                        }
                    }
                }
                if ((int)selection == PluginList.AddView(1368) || (int)selection == PluginList.AddView(1372))
                {
                    if ((int)ToolbarScope.AddView.be(_commonDB) == PluginList.AddView(1376))
                    {
                        tables = c;
                        string commandText = PcitureLoader.AddView(16915);
                        using (IDisposable command = DeviceSerializer.AddView(ToolbarScope.AddView.bf(_commonDB)))
                        {
                            ToolbarScope.AddView.AddView((object)command, (CommandType)PluginList.AddView(1384));
                            // Same per-table pattern as the mail frequency block, applied to list
                            // c on _commonDB.
                            for (int i = 0; tables[i] != null; i++)
                            {
                                try
                                {
                                    ToolbarScope.AddView.ShowIcon((object)command, commandText + tables[i]);
                                    ToolbarScope.AddView.bg((object)command);
                                }
                                catch (Exception ex)
                                {
                                    ConfigLayout.AddView(EditorStack.AddView(), PcitureLoader.AddView(16938), ex);
                                }
                            }
                            try
                            {
                                ExecuteNonQuery(_commonDB, PcitureLoader.AddView(15945));
                            }
                            catch (Exception ex)
                            {
                                ConfigLayout.AddView(EditorStack.AddView(), PcitureLoader.AddView(17020), ex);
                            }
                        }
                    }
                }
                if ((int)selection == PluginList.AddView(1392) || (int)selection == PluginList.AddView(1396))
                {
                    if ((int)ToolbarScope.AddView.be(_mainDB) == PluginList.AddView(1400))
                    {
                        // The main store uses list d. Unlike the two blocks above, its loop has no
                        // per-table catch.
                        tables = d;
                        string commandText = PcitureLoader.AddView(16915);
                        using (IDisposable command = DeviceSerializer.AddView(ToolbarScope.AddView.bf(_mainDB)))
                        {
                            ToolbarScope.AddView.AddView((object)command, (CommandType)PluginList.AddView(1408));
                            for (int i = 0; tables[i] != null; i++)
                            {
                                // A failure on any table here escapes to the outer catch. That
                                // skips the remaining tables and the follow-up statement, and
                                // makes the method return false.
                                ToolbarScope.AddView.ShowIcon((object)command, commandText + tables[i]);
                                ToolbarScope.AddView.bg((object)command);
                            }
                        }
                        try
                        {
                            // For this store, the follow-up statement runs after the command's
                            // using block has ended rather than inside it.
                            ExecuteNonQuery(_mainDB, PcitureLoader.AddView(15945));
                        }
                        catch (Exception ex)
                        {
                            ConfigLayout.AddView(EditorStack.AddView(), PcitureLoader.AddView(17071), ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                StoreInvoker.AddView(EditorStack.AddView(), PcitureLoader.AddView(17118), new object[] { SolutionAttribute.AddView(ex) });
                return false;
            }
            // True only means no exception reached the outer catch. Per-table and follow-up
            // failures in the first two stores are logged but still end here.
            return true;
        }

        /// <summary>
        /// 对指定存储的各数据表执行命令
        /// </summary>
        /// <param name="selection">存储类型</param>
        /// <returns>是否执行成功</returns>
        private bool RunTableCommands(SelectionStack selection)
        {
            // Stores are processed in the order main, common, mail frequency, which is the reverse
            // of ClearTables. No state check on the handle is made first.
            try
            {
                if ((int)selection == PluginList.AddView(1432) || (int)selection == PluginList.AddView(1436))
                {
                    using (IDisposable command = DeviceSerializer.AddView(ToolbarScope.AddView.bf(_mainDB)))
                    {
                        ToolbarScope.AddView.AddView((object)command, (CommandType)PluginList.AddView(1444));
                        for (int i = 0; d[i] != null; i++)
                        {
                            // Each command is built by formatting one table name into a fixed
                            // statement.
                            string commandText = string.Format(BitmapService.AddView(), PcitureLoader.AddView(17149), d[i]);
                            ToolbarScope.AddView.ShowIcon((object)command, commandText);
                            try
                            {
                                ToolbarScope.AddView.bg((object)command);
                            }
                            catch (Exception ex)
                            {
                                QueueSettings.AddView(EditorStack.AddView(), PcitureLoader.AddView(17200), new object[] { SolutionAttribute.AddView(ex) });
                                // The first failing table stops everything. The remaining tables
                                // and later stores are not processed, and false is returned.
                                return false;
                            }
                        }
                    }
                }
                if ((int)selection == PluginList.AddView(1472) || (int)selection == PluginList.AddView(1476))
                {
                    using (IDisposable command = DeviceSerializer.AddView(ToolbarScope.AddView.bf(_commonDB)))
                    {
                        ToolbarScope.AddView.AddView((object)command, (CommandType)PluginList.AddView(1484));
                        // Same fail-fast loop as the main store, over list c on _commonDB.
                        for (int i = 0; c[i] != null; i++)
                        {
                            string commandText = string.Format(BitmapService.AddView(), PcitureLoader.AddView(17149), c[i]);
                            ToolbarScope.AddView.ShowIcon((object)command, commandText);
                            try
                            {
                                ToolbarScope.AddView.bg((object)command);
                            }
                            catch (Exception ex)
                            {
                                QueueSettings.AddView(EditorStack.AddView(), PcitureLoader.AddView(17257), new object[] { SolutionAttribute.AddView(ex) });
                                return false;
                            }
                        }
                    }
                }
                if ((int)selection == PluginList.AddView(1512) || (int)selection == PluginList.AddView(1516))
                {
                    using (IDisposable command = DeviceSerializer.AddView(ToolbarScope.AddView.bf(_mailFrequencyDB)))
                    {
                        ToolbarScope.AddView.AddView((object)command, (CommandType)PluginList.AddView(1524));
                        // Same fail-fast loop as above, over list o on _mailFrequencyDB.
                        for (int i = 0; o[i] != null; i++)
                        {
                            string commandText = string.Format(BitmapService.AddView(), PcitureLoader.AddView(17149), o[i]);
                            ToolbarScope.AddView.ShowIcon((object)command, commandText);
                            try
                            {
                                ToolbarScope.AddView.bg((object)command);
                            }
                            catch (Exception ex)
                            {
                                QueueSettings.AddView(EditorStack.AddView(), PcitureLoader.AddView(17318), new object[] { SolutionAttribute.AddView(ex) });
                                return false;
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Any other exception, such as one raised while creating the command, also gives
                // false, and here nothing is logged.
                return false;
            }
        }

        /// <summary>
        /// 检查指定存储的记录数是否达到限制
        /// </summary>
        /// <param name="selection">存储类型</param>
        /// <returns>检查结果</returns>
        internal bool CheckRecordCount(SelectionStack selection)
        {
            // Returned when the count stays below the threshold, or when the selection matches
            // none of the switch cases.
            bool result = PluginList.AddView(1560) != 0;
            try
            {
                // For each of the three single selection values, a handle whose state check fails
                // returns a fixed value at once, and no count is taken.
                if ((int)selection == PluginList.AddView(1564) && (int)ToolbarScope.AddView.be(_mainDB) != PluginList.AddView(1568))
                    return PluginList.AddView(1572) != 0;
                if ((int)selection == PluginList.AddView(1576) && (int)ToolbarScope.AddView.be(_commonDB) != PluginList.AddView(1580))
                    return PluginList.AddView(1584) != 0;
                if ((int)selection == PluginList.AddView(1588) && (int)ToolbarScope.AddView.be(_mailFrequencyDB) != PluginList.AddView(1592))
                    return PluginList.AddView(1596) != 0;
            }
            catch (Exception ex)
            {
                // An exception from one of the state checks is logged and yields its own fixed
                // result.
                StoreInvoker.AddView(EditorStack.AddView(), PcitureLoader.AddView(17383), new object[] { SolutionAttribute.AddView(ex) });
                return PluginList.AddView(1608) != 0;
            }
            // GetRecordCount does not throw. On error it returns its fallback count, which is then
            // compared like any other count.
            uint count = GetRecordCount(selection);
            // The case is picked by the offset of selection from a base constant. For example,
            // base+1 uses the second threshold, while base+2 matches no case and keeps the initial
            // result.
            switch ((int)selection - PluginList.AddView(1612))
            {
                case 0:
                    // The comparison is inclusive, so a count exactly equal to the threshold
                    // already changes the result.
                    if (count >= (uint)PluginList.AddView(1616)) result = PluginList.AddView(1620) != 0;
                    break;
                case 1:
                    if (count >= (uint)PluginList.AddView(1624)) result = PluginList.AddView(1628) != 0;
                    break;
                case 3:
                    if (count >= (uint)PluginList.AddView(1632)) result = PluginList.AddView(1636) != 0;
                    break;
            }
            return result;
        }

        /// <summary>
        /// 取指定存储的记录数
        /// </summary>
        /// <param name="selection">存储类型</param>
        /// <returns>记录数</returns>
        internal uint GetRecordCount(SelectionStack selection)
        {
            // The start and end ticks bracket the whole query, including the error path, for the
            // timing log at the end.
            int startTime = Environment.TickCount;
            // Returned when the query yields no rows.
            uint count = (uint)PluginList.AddView(1640);
            try
            {
                string strSql = PcitureLoader.AddView(17432);
                using (DataSet ds = new DataSet())
                {
                    IDisposable command = null;
                    // The store is chosen by the offset of selection from a base constant. Offsets
                    // 0, 1 and 3 map to _mainDB, _commonDB and _mailFrequencyDB, and other offsets
                    // leave command null.
                    switch ((int)selection - PluginList.AddView(1644))
                    {
                        case 0:
                            command = DeviceSerializer.AddView(ToolbarScope.AddView.AddView(strSql, _mainDB));
                            break;
                        case 1:
                            command = DeviceSerializer.AddView(ToolbarScope.AddView.AddView(strSql, _commonDB));
                            break;
                        case 3:
                            command = DeviceSerializer.AddView(ToolbarScope.AddView.AddView(strSql, _mailFrequencyDB));
                            break;
                    }
                    using (command)
                    {
                        ToolbarScope.AddView.AddView((object)command, ds);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // The first cell of the first row is parsed as an unsigned count. Text
                            // that is negative or not numeric throws, and the catch turns that
                            // into the fallback count.
                            count = uint.Parse(ds.Tables[0].Rows[0][0].ToString());
                        }
                        ToolbarScope.AddView.bi((object)command);
                    }
                }
            }
            catch (Exception ex)
            {
                ConfigLayout.AddView(EditorStack.AddView(), PcitureLoader.AddView(17503), ex);
                // Every failure gives this one fallback count, so callers cannot tell it apart
                // from a real count of the same value.
                count = (uint)PluginList.AddView(1668);
            }
            int endTime = Environment.TickCount;
            // Logs the elapsed time together with the selection's enum name. This runs whether the
            // query succeeded or failed.
            StreamDictionary.AddView(EditorStack.AddView(), startTime, endTime, PcitureLoader.AddView(17528), new object[] { selection.ToString() });
            return count;
        }
    }
}
