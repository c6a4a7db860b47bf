// Stand-in for System.Data.OleDb.OleDbCommand with Access's provider, which exists on Windows alone: it runs the
// command on SQLite. It takes Access's "DELETE * FROM", and its reader holds the rows read at once, so a reader
// left open does not lock the file against later writes, as with Access; with CommandBehavior.CloseConnection,
// closing the reader closes the connection.
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand
    {
        private readonly OleDbConnection connection;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            var sqliteText = Regex.Replace(commandText, @"^\s*DELETE\s+\*\s+FROM\b", "DELETE FROM", RegexOptions.IgnoreCase);
            Inner = connection.CreateCommand(sqliteText);
            Parameters = new OleDbParameterCollection(Inner);
            this.connection = connection;
        }

        internal SqliteCommand Inner { get; }

        public OleDbParameterCollection Parameters { get; }

        public int ExecuteNonQuery()
        {
            return Inner.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            var table = new DataTable();
            new SqliteDataAdapter(Inner).Fill(table);
            return new OleDbDataReader(table.CreateDataReader(), (behavior & CommandBehavior.CloseConnection) != 0 ? connection : null);
        }
    }
}
