using System;
using System.IO;
using System.ServiceModel;
using Mono.Data.Sqlite;
using TalleVik.Project.WcfService;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TalleVik.Project.Tests
{
    /// <summary>
    /// Opens the real Service with the endpoint of App.config, as the console host does.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        public ServiceFixture()
        {
            Open();
        }

        public ServiceHost Host { get; private set; }

        /// <summary>
        /// The folder where SaveUsersPhoto writes, as the service resolves appSettings PhotoFilePath.
        /// </summary>
        public static string PhotoFolder => Path.GetFullPath(System.Configuration.ConfigurationManager.AppSettings["PhotoFilePath"]);

        public void Open()
        {
            Host = new ServiceHost(typeof(Service));
            Host.Open();
        }

        public void Dispose()
        {
            Host.Close();
        }

        private static string DataDirectory => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        private static string DatabasePath => Path.Combine(DataDirectory, "TalleVik.accdb");

        /// <summary>
        /// Replaces the database that dbConnectionString names with an empty one made from the shipped schema.
        /// </summary>
        public static void CreateFreshDatabase()
        {
            File.Delete(DatabasePath);
            using (var connection = new SqliteConnection("Data Source=" + DatabasePath))
            {
                connection.Open();
                using (var command = new SqliteCommand(File.ReadAllText(Path.Combine(DataDirectory, "schema.sql")), connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// The first row that a query finds in the database, for what no service operation reads back.
        /// </summary>
        public static object[] FirstRow(string commandText)
        {
            using (var connection = new SqliteConnection("Data Source=" + DatabasePath))
            using (var command = new SqliteCommand(commandText, connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                {
                    reader.Read();
                    var row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    return row;
                }
            }
        }
    }

    /// <summary>
    /// Mono resolves a client endpoint's contract name by scanning the types of the loaded assemblies for a service
    /// contract of that configuration name, and the WPF client's types cannot load where WPF is missing. This
    /// contract carries the proxy's configuration name so that the scan ends in this assembly; Mono only checks that
    /// one exists, and the proxy keeps its own contract.
    /// </summary>
    [ServiceContract(ConfigurationName = "TalleVikWcfService.IService")]
    public interface IClientContractName
    {
    }

    [CollectionDefinition("Service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }
}
