// Stand-in for System.Data.OleDb.OleDbDataReader with Access's provider, which exists on Windows alone: it reads
// the rows that OleDbCommand.ExecuteReader has already taken from SQLite.
namespace System.Data.OleDb
{
    public class OleDbDataReader : IDisposable
    {
        private readonly DataTableReader rows;

        internal OleDbDataReader(DataTableReader rows)
        {
            this.rows = rows;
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
        }

        public void Dispose()
        {
            rows.Dispose();
        }
    }
}
