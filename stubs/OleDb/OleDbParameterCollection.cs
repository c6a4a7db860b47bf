// Stand-in for System.Data.OleDb.OleDbParameterCollection with Access's provider, which exists on Windows alone:
// as with Access's provider, parameters fill the command's ? marks in the order they are added, whatever their
// names.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbParameterCollection
    {
        private readonly SqliteCommand command;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            this.command = command;
        }

        public void AddWithValue(string parameterName, object value)
        {
            command.Parameters.Add(new SqliteParameter { Value = value });
        }
    }
}
