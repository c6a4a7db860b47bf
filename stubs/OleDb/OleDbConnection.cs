// Stand-in for System.Data.OleDb.OleDbConnection with Access's provider (Microsoft.ACE.OLEDB), which exists on
// Windows alone. It opens the file named by the connection string's Data Source as an SQLite database through
// Mono's Mono.Data.Sqlite; |DataDirectory| and backslashes are read as Access's provider reads them. Disposed, it
// disposes the commands made on it, without which SQLite keeps the file open.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        private readonly List<SqliteCommand> commands = new List<SqliteCommand>();

        internal SqliteConnection Inner { get; }

        public OleDbConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            var dataSource = ((string)builder["Data Source"])
                .Replace("|DataDirectory|", dataDirectory.TrimEnd('\\', '/') + "\\")
                .Replace('\\', Path.DirectorySeparatorChar);
            Inner = new SqliteConnection("Data Source=" + dataSource + ";FailIfMissing=True");
        }

        internal SqliteCommand CreateCommand(string commandText)
        {
            var command = new SqliteCommand(commandText, Inner);
            commands.Add(command);
            return command;
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Dispose()
        {
            commands.ForEach(command => command.Dispose());
            Inner.Dispose();
        }
    }
}
