// Stand-in for System.Data.OleDb.OleDbCommand with Access's provider, which exists on Windows alone: it runs the
// command on SQLite. It takes Access's "DELETE * FROM", and its reader holds the rows read at once, so a reader
// left open does not lock the file against later writes, as with Access.
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand
    {
        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            var sqliteText = Regex.Replace(commandText, @"^\s*DELETE\s+\*\s+FROM\b", "DELETE FROM", RegexOptions.IgnoreCase);
            Inner = new SqliteCommand(sqliteText, connection.Inner);
        }

        internal SqliteCommand Inner { get; }

        public int ExecuteNonQuery()
        {
            return Inner.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            var table = new DataTable();
            new SqliteDataAdapter(Inner).Fill(table);
            return new OleDbDataReader(table.CreateDataReader());
        }
    }
}
