// Stand-in for System.Data.OleDb.OleDbDataAdapter with Access's provider, which exists on Windows alone: it fills
// the table from SQLite through Mono.Data.Sqlite.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter
    {
        private readonly SqliteDataAdapter inner;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
            inner = new SqliteDataAdapter(SelectCommand.Inner);
        }

        public OleDbCommand SelectCommand { get; }

        public int Fill(DataTable dataTable)
        {
            return inner.Fill(dataTable);
        }
    }
}
