/*
 * Drives the failure and branch cases of the service through the generated client on a fresh
 * database. Some failures reach the client as a FaultException, and others come back as a response
 * with HasError set and a message.
 */
using System.IO;
using System.ServiceModel;
using TalleVik.Project.ClientApp.TalleVikWcfService;
using TalleVik.Project.CommonTypes.Watchman;
using Xunit;

namespace TalleVik.Project.Tests
{
    /// <summary>
    /// The error paths and branches that the service operations rest on.
    /// </summary>
    [Collection("Service")]
    public class ServiceErrorPathTests
    {
        private readonly ServiceClient client = new ServiceClient();

        public ServiceErrorPathTests()
        {
            ServiceFixture.CreateFreshDatabase();
        }

        [Fact]
        public void CreateNewCustomer_LoginNoNotANumber_FailsAndStoresNothing()
        {
            // A non-numeric login number makes the service fail with a FaultException, and no
            // customer row is left behind.
            Assert.Throws<FaultException>(() => client.CreateNewCustomer(1, "Ali", "Veli", "A-1001", "13.12.2026", "14.12.2026", "500", "USD"));
            Assert.Empty(client.GetCustomers(1));
        }

        [Fact]
        public void UpdateWatchmenTable_EmptyList_ReturnsItsErrorMessage()
        {
            var response = client.UpdateWatchmenTable(new Watchman[0]);
            Assert.True(response.HasError);
            // An empty roster list is refused with the service's own message and is not treated as
            // an empty save.
            Assert.Equal("Güncellenmek istenen liste bulunamadı.", response.ErrorMessage);
        }

        [Fact]
        public void SaveUsersPhoto_RefusesAnExistingFileAndANameOutsideItsFolder()
        {
            var folder = ServiceFixture.PhotoFolder;
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, "taken.png"), new byte[] { 9 });

            var existing = client.SaveUsersPhoto("taken.png", new byte[] { 1 });
            // An existing file name is refused, and the file on disk keeps its original byte.
            Assert.Equal("Dosya Mevcut", existing.ErrorMessage);
            Assert.Equal(new byte[] { 9 }, File.ReadAllBytes(Path.Combine(folder, "taken.png")));

            // A name that climbs out of the photo folder with ".." is refused, and nothing is
            // written beside the folder.
            var outside = client.SaveUsersPhoto("../escaped.png", new byte[] { 1 });
            Assert.Equal("Invalid Arguments", outside.ErrorMessage);
            Assert.False(File.Exists(Path.Combine(folder, "..", "escaped.png")));
        }

        [Fact]
        public void GetGoalProgress_AgentWithoutCustomers_ReturnsNull()
        {
            // An agent without customers gets null instead of a zero progress.
            Assert.Null(client.GetGoalProgress(7));
        }

        [Fact]
        public void UpdateAgentGoal_InsertFalse_ChangesTheAgentsRow()
        {
            client.UpdateAgentGoal(1, "10000", "5", "USD", true);
            // With false, the call updates the agent's existing row and reports one affected row.
            Assert.Equal(1, client.UpdateAgentGoal(1, "20000", "8", "EUR", false).Response.AffectedRows);

            var goal = client.GetAgentGoal(1);
            Assert.Equal(new object[] { 20000, 8, "EUR" }, new object[] { goal.FundGoal, goal.AccountGoal, goal.FundType });
            Assert.Equal(1, client.ResetGoals().Response.AffectedRows);
        }
    }
}
