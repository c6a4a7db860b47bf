// Stand-in for System.Data.OleDb.OleDbDataReader with Access's provider, which exists on Windows alone: it reads
// the rows that OleDbCommand.ExecuteReader has already taken from SQLite, and closes the connection that it is
// given when it is closed.
namespace System.Data.OleDb
{
    public class OleDbDataReader : IDisposable
    {
        private readonly DataTableReader rows;
        private readonly OleDbConnection connection;

        internal OleDbDataReader(DataTableReader rows, OleDbConnection connection)
        {
            this.rows = rows;
            this.connection = connection;
        }

        public bool HasRows => rows.HasRows;

        public object this[string name] => rows[name];

        public bool Read()
        {
            return rows.Read();
        }

        public void Close()
        {
            rows.Close();
            connection?.Dispose();
        }

        public void Dispose()
        {
            rows.Dispose();
            connection?.Dispose();
        }
    }
}
