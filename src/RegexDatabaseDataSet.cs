/*
 * Keeps regex groups and their patterns in one SQLite file and hands them to callers as typed data
 * tables. Every adapter call goes through RegexDatabase.Run. Run opens a fresh connection and
 * creates both tables if the file did not exist yet. It then binds the values by position as @p0,
 * @p1 and so on, runs the given action on the command and closes the connection. The typed tables
 * declare no columns of their own; Fill adds them from the query's result, so each table holds
 * what its SELECT returns.
 */
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace WindowsFormsApplication9
{
    /// <summary>
    /// The regex-group database in the style of a typed DataSet: named groups in RegexGroupsTable
    /// (id, groupname) and their patterns in RegexExpressionsTable (GroupID, RegexExp), kept in one
    /// SQLite file beside the program.
    /// </summary>
    public partial class RegexDatabaseDataSet : DataSet
    {
        public class RegexGroupsTableDataTable : TypedTableBase<RegexGroupsTableRow>
        {
            /// <summary>
            /// Makes NewRow and Fill create RegexGroupsTableRow objects instead of plain DataRow
            /// ones.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new RegexGroupsTableRow(builder);
            }
        }

        public class RegexGroupsTableRow : DataRow
        {
            internal RegexGroupsTableRow(DataRowBuilder builder) : base(builder) { }
        }

        public class RegexExpressionsTableDataTable : TypedTableBase<RegexExpressionsTableRow>
        {
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new RegexExpressionsTableRow(builder);
            }
        }

        public class RegexExpressionsTableRow : DataRow
        {
            internal RegexExpressionsTableRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace WindowsFormsApplication9.RegexDatabaseDataSetTableAdapters
{
    /// <summary>
    /// Opens the database file, creating its two tables when the file is new, and runs one command
    /// whose values are passed as the parameters @p0, @p1, ...
    /// </summary>
    internal static class RegexDatabase
    {
        /// <summary>
        /// The file sits in the program's base directory, so every window and test in one process
        /// shares it.
        /// </summary>
        internal static readonly string FileName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RegexDatabase.sqlite");

        private const string Schema =
            "CREATE TABLE RegexGroupsTable (id INTEGER PRIMARY KEY, groupname TEXT NOT NULL);" +
            "CREATE TABLE RegexExpressionsTable (id INTEGER PRIMARY KEY AUTOINCREMENT, GroupID INTEGER NOT NULL, RegexExp TEXT NOT NULL);";

        internal static T Run<T>(Func<SqliteCommand, T> run, string sql, params object[] values)
        {
            // Checked before Open, because opening a connection to a missing file creates it
            // empty, after which the schema step would be skipped.
            bool isNew = !System.IO.File.Exists(FileName);
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + FileName + ";Version=3"))
            {
                connection.Open();
                if (isNew)
                    using (SqliteCommand create = new SqliteCommand(Schema, connection))
                        create.ExecuteNonQuery();
                using (SqliteCommand command = new SqliteCommand(sql, connection))
                {
                    // Values are named by position: the first argument binds to @p0, the second to
                    // @p1, matching the placeholders in each adapter's SQL.
                    for (int i = 0; i < values.Length; i++)
                        command.Parameters.AddWithValue("@p" + i, values[i]);
                    return run(command);
                }
            }
        }

        internal static T Fill<T>(T table, string sql, params object[] values) where T : DataTable
        {
            // The adapter fills the table while the connection is still open; the rows stay in
            // memory after Run closes it.
            return Run(command => { new SqliteDataAdapter(command).Fill(table); return table; }, sql, values);
        }

        internal static int? ScalarInt(string sql, params object[] values)
        {
            object result = Run(command => command.ExecuteScalar(), sql, values);
            // ExecuteScalar gives null when the query returns no row, as for an unknown group
            // name, and that comes back as a null id.
            if (result == null) return null;
            return Convert.ToInt32(result);
        }
    }

    public class RegexGroupsTableTableAdapter : System.ComponentModel.Component
    {
        public RegexDatabaseDataSet.RegexGroupsTableDataTable GetGroupsNames()
        {
            return RegexDatabase.Fill(new RegexDatabaseDataSet.RegexGroupsTableDataTable(), "SELECT id, groupname FROM RegexGroupsTable ORDER BY id");
        }

        public int? GetGroupID(string groupname)
        {
            return RegexDatabase.ScalarInt("SELECT id FROM RegexGroupsTable WHERE groupname = @p0", groupname);
        }

        /// <summary>
        /// The highest group id, 0 while no group exists.
        /// </summary>
        public int? GetMaxID()
        {
            return RegexDatabase.ScalarInt("SELECT IFNULL(MAX(id), 0) FROM RegexGroupsTable");
        }

        /// <summary>
        /// The group's name, or null when no group has that name.
        /// </summary>
        public object SelectRegexGroup(string groupname)
        {
            return RegexDatabase.Run(command => command.ExecuteScalar(), "SELECT groupname FROM RegexGroupsTable WHERE groupname = @p0", groupname);
        }

        /// <summary>
        /// The caller picks the id; as a byte it ranges 0 to 255, and id is the primary key, so
        /// inserting an id already used fails.
        /// </summary>
        public int InsertNewGroup(string groupname, byte id)
        {
            return RegexDatabase.Run(command => command.ExecuteNonQuery(), "INSERT INTO RegexGroupsTable (id, groupname) VALUES (@p0, @p1)", id, groupname);
        }
    }

    public class RegexExpressionsTableTableAdapter : System.ComponentModel.Component
    {
        public int InsertNewRegex(byte GroupID, string RegexExp)
        {
            return RegexDatabase.Run(command => command.ExecuteNonQuery(), "INSERT INTO RegexExpressionsTable (GroupID, RegexExp) VALUES (@p0, @p1)", GroupID, RegexExp);
        }

        public RegexDatabaseDataSet.RegexExpressionsTableDataTable GetRegexByGroupID(byte GroupID)
        {
            // Only the pattern column is selected, so each row's first cell is the pattern, and
            // ordering by the autoincrement id returns a group's patterns in insertion order.
            return RegexDatabase.Fill(new RegexDatabaseDataSet.RegexExpressionsTableDataTable(), "SELECT RegexExp FROM RegexExpressionsTable WHERE GroupID = @p0 ORDER BY id", GroupID);
        }
    }
}
