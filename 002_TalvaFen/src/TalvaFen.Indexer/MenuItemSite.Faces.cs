using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using TalvaFen.Data.Objects.Objects;

namespace TalvaFen.Indexer
{
    /// <summary>
    /// MenuItemSite, the reflective System.Data.SQLite facade, under the member names that the indexer's other pieces
    /// call it by (DbHelper, ManagedDB, DBProvider, LiveDatabaseFramework and SQLExtensions are its faces).
    /// </summary>
    internal sealed partial class MenuItemSite
    {
        internal DbConnection CreateConnection(string connectionString) => AddView(connectionString);

        internal void SetKey(object conn, string key) => AddView(conn, key);

        internal void Open(object conn) => bd(conn);

        internal void Close(object conn) => ShowIcon(conn);

        internal int GetErrorCode(Exception ex) => bc(ex);

        internal ConnectionState GetConnectionState(object conn) => be(conn);

        internal object BeginTransaction(object conn) => AddView(conn);

        internal DbConnection GetConnection(object conn) => (DbConnection)conn;

        internal DbCommand CreateCommand(object conn) => (DbCommand)bf(conn);

        internal DbCommand AccessDB(object conn) => CreateCommand(conn);

        internal void SetCommandType(object command, CommandType commandType) => AddView(command, commandType);

        internal void SetCommandText(object command, string commandText) => ShowIcon(command, commandText);

        internal DbParameter CreateParameter(string name) => (DbParameter)DisableClient(name);

        internal void AddParameter(object command, object parameter) => FreeBookmark(command, parameter);

        internal void AddParameter(object command, string name, object value) => AddView(command, name, value);

        internal int ExecuteNonQuery(object command) => bg(command);

        internal DbDataAdapter AccessDB(string commandText, object conn) => (DbDataAdapter)AddView(commandText, conn);

        internal DbDataAdapter CreateAdapter(string commandText, object conn) => AccessDB(commandText, conn);

        internal void FillDataSet(object adapter, DataSet dataSet) => AddView(adapter, dataSet);

        internal void CloseConnection(object adapter) => bi(adapter);

        internal void ReleaseAdapter(object adapter) => bi(adapter);

        /// <summary>
        /// Binds a scalar SQL function to an open connection (SQLiteConnection.BindFunction with an SQLiteInvokeDelegate).
        /// </summary>
        internal void BindFunction(object conn, string name, int argumentCount, Func<object[], object> function)
        {
            Type attributeType = providerAssembly.GetType("System.Data.SQLite.SQLiteFunctionAttribute");
            object attribute = Activator.CreateInstance(attributeType, name, argumentCount, Enum.ToObject(providerAssembly.GetType("System.Data.SQLite.FunctionType"), 0));
            Delegate invoke = Delegate.CreateDelegate(providerAssembly.GetType("System.Data.SQLite.SQLiteInvokeDelegate"), new SqlFunction(function), typeof(SqlFunction).GetMethod("Invoke"));
            connectionType.GetMethod("BindFunction", new[] { attributeType, typeof(Delegate), typeof(Delegate) }).Invoke(conn, new object[] { attribute, invoke, null });
        }

        private sealed class SqlFunction
        {
            private readonly Func<object[], object> function;

            internal SqlFunction(Func<object[], object> function)
            {
                this.function = function;
            }

            public object Invoke(string name, object[] args) => function(args);
        }
    }

    /// <summary>
    /// The facade as the Services, TalvaFen.Indexer and Local pieces reach it (ToolbarScope.AddView; the repeat
    /// ToolbarScope.cs stays out of the build).
    /// </summary>
    internal static class ToolbarScope
    {
        internal static MenuItemSite AddView => MenuItemSite.get_LoadAssistant();
    }
}

namespace TalvaFen.Data
{
    using TalvaFen.Indexer;

    /// <summary>The facade as the root piece reaches it.</summary>
    internal static class DbHelper
    {
        internal static MenuItemSite Instance => MenuItemSite.get_LoadAssistant();
    }

    /// <summary>The facade as Data/LiveIndexer.cs reaches it.</summary>
    internal static class ManagedDB
    {
        internal static MenuItemSite Current => MenuItemSite.get_LoadAssistant();
    }

    /// <summary>The facade as TalvaFenIndexer/LiveIndexer.cs reaches it.</summary>
    internal static class DBProvider
    {
        internal static MenuItemSite Singleton => MenuItemSite.get_LoadAssistant();
    }

    /// <summary>The facade as Utilities/Data/LiveIndexer.cs reaches it.</summary>
    internal static class LiveDatabaseFramework
    {
        internal static MenuItemSite Instance => MenuItemSite.get_LoadAssistant();

        /// <summary>
        /// A person's mail frequency is written: it is no longer changed.
        /// </summary>
        internal static void AddMailFrequency(PersonInfoRecord record) => record.IsChanged = false;
    }

    /// <summary>
    /// The facade as the typed pieces (Indexer.cs, Indexer_sql.cs) reach it, and their named SQL: the statements and
    /// the schema in 002_TalvaFen/tables/Indexer.sql (resource LiveInbox.Indexer.sql), each under a "-- name" line.
    /// </summary>
    internal static class SQLExtensions
    {
        private static readonly Dictionary<string, string> statements = Load();

        private static Dictionary<string, string> Load()
        {
            var result = new Dictionary<string, string>(StringComparer.Ordinal);
            using (Stream stream = typeof(SQLExtensions).Assembly.GetManifestResourceStream("LiveInbox.Indexer.sql"))
            using (var reader = new StreamReader(stream))
            {
                string name = null;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.StartsWith("-- ", StringComparison.Ordinal) && line.IndexOf(' ', 3) < 0)
                    {
                        name = line.Substring(3);
                        result[name] = string.Empty;
                    }
                    else if (name != null && line.Trim().Length > 0)
                    {
                        result[name] += line + "\n";
                    }
                }
            }
            return result;
        }

        internal static string CommandText(CultureInfo culture, string name, params object[] args) => string.Format(culture, statements[name], args);

        internal static DbParameter CreateParameter(string name) => MenuItemSite.get_LoadAssistant().CreateParameter(name);

        internal static DbCommand CreateDbCommand(this DbConnection connection) => MenuItemSite.get_LoadAssistant().CreateCommand(connection);

        internal static DbCommand CreateDbCommand(this DbConnection connection, string commandText)
        {
            DbCommand command = connection.CreateDbCommand();
            command.CommandText = commandText;
            return command;
        }

        internal static void AddParameter(this DbCommand command, string name, object value) => MenuItemSite.get_LoadAssistant().AddParameter(command, name, value);

        internal static void AddDataSet(this DbCommand command, DataSet dataSet)
        {
            MenuItemSite site = MenuItemSite.get_LoadAssistant();
            object adapter = site.EditBitmap(command);
            site.FillDataSet(adapter, dataSet);
            site.ReleaseAdapter(adapter);
        }
    }
}
