/*
 * Calls each service operation through the client's generated proxy and checks what was stored,
 * with a fresh database for each test. AddUser stores a user under a domain name and returns the
 * numeric ID the service assigns, which most tests then use as the agent or the admin. Day works
 * only as a text key for rosters and fund logs, so lookups have to pass the same text. One test
 * also builds a Service instance and calls it in-process.
 */
using System.IO;
using System.Linq;
using TalleVik.Project.ClientApp.TalleVikWcfService;
using TalleVik.Project.CommonTypes.Watchman;
using TalleVik.Project.WcfService;
using Xunit;

namespace TalleVik.Project.Tests
{
    /// <summary>
    /// Each service operation through the client's generated proxy, on a fresh database.
    /// </summary>
    [Collection("Service")]
    public class ServiceTests
    {
        /// <summary>
        /// A different text, such as the next day's, finds no rows for this key.
        /// </summary>
        private const string Day = "14 Aralık 2026 Pazartesi";
        private readonly ServiceClient client = new ServiceClient();

        public ServiceTests()
        {
            ServiceFixture.CreateFreshDatabase();
        }

        private int AddUser(string domainName, int role)
        {
            client.InsertNewUser("Ayşe", "Kaya", 2, role, domainName);
            // Returns the ID stored for the domain name, and an unknown name gives 0.
            return client.GetUserIDFromDomain(domainName);
        }

        [Fact]
        public void Liveness_Answers()
        {
            Assert.True(client.WcfIsAlive());
            Assert.True(client.Test());
        }

        [Fact]
        public void Users_FirstLoginThenInsertedUserIsCurrentWithFundTotal()
        {
            // A domain name with no stored user counts as a first login, and once that user is
            // inserted the same name no longer does.
            Assert.True(client.CheckFirstLogin("CORP_ayse"));
            Assert.Equal(1, client.InsertNewUser("Ayşe", "Kaya", 2, 1, "CORP_ayse").Response.AffectedRows);
            Assert.False(client.CheckFirstLogin("CORP_ayse"));
            var id = client.GetUserIDFromDomain("CORP_ayse");
            Assert.Equal(0, client.GetUserIDFromDomain("CORP_nobody"));

            // After the reads of CheckFirstLogin, writes must still go through.
            Assert.False(client.CreateNewCustomer(id, "Ali", "Veli", "1001", "14.12.2026", "14.12.2026", "500", "USD").HasError);
            client.CreateNewCustomer(id, "Can", "Demir", "1002", "14.12.2026", "14.12.2026", "250", "USD");
            AddUser("CORP_mehmet", 2);

            var user = client.GetCurrentUser("CORP_ayse").Response.User.Single();
            // The two first funds of 500 and 250 add up to the text "750".
            Assert.Equal(new[] { id.ToString(), "Ayşe", "Kaya", "750" }, new[] { user.UserID, user.Name, user.Surname, user.TotalFundAmount });
            Assert.Equal(new[] { 2, 1 }, new[] { user.TeamID, user.RoleType });
            Assert.Equal("750", client.GetUsersByRole(1).Response.User.Single().TotalFundAmount);
            // The role-2 user has no customers, so the total reads "0" rather than empty.
            Assert.Equal("0", client.GetUsersByRole(2).Response.User.Single().TotalFundAmount);
            Assert.Equal(1, client.UpdateUserRole(id, 2).Response.AffectedRows);
        }

        [Fact]
        public void Customers_CreatedCustomerIsListedForItsAgent()
        {
            var agent = AddUser("CORP_ayse", 1);
            client.CreateNewCustomer(agent, "Ali", "Veli", "1001", "13.12.2026", "14.12.2026", "500", "USD");

            var customer = client.GetCustomers(agent).Single();
            // Every field written on creation reads back, with the login number parsed to 1001 and
            // the amount to 500m.
            Assert.Equal(new object[] { agent, "Ali", "Veli", 1001, "13.12.2026", "14.12.2026", 500m, "USD" },
                new object[] { customer.AgentID, customer.CustomerName, customer.CustomerSurname, customer.LoginNo,
                    customer.AccountOpenDate, customer.FirstFundDate, customer.FirstFundAmount, customer.Currency });
            // Customers are filtered by agent, so another ID gets an empty list.
            Assert.Empty(client.GetCustomers(agent + 1));

            // The amount is formatted with the current culture's decimal separator and reads back
            // exactly as 250.75m.
            Assert.False(client.CreateNewCustomer(agent, "Can", "Demir", "1002", "13.12.2026", "14.12.2026", 250.75m.ToString(), "USD").HasError);
            Assert.Equal(250.75m, client.GetCustomers(agent).Last().FirstFundAmount);
        }

        [Fact]
        public void NewFunds_ListedUntilShown()
        {
            var agent = AddUser("CORP_ayse", 1);
            client.CreateNewCustomer(agent, "Ali", "Veli", "1001", "13.12.2026", "14.12.2026", "500", "USD");

            // Creating a customer also produces a new fund that carries the agent's name and the
            // customer's first fund amount and currency.
            var fund = client.GetNewFunds().Response.Funds.Single();
            Assert.Equal(new object[] { "Ayşe", "Kaya", 500m, "USD" }, new object[] { fund.UserName, fund.UserSurname, fund.FundAmount, fund.Currency });
            // The same unshown fund is also reached by calling Service in-process, without the
            // proxy.
            Assert.Equal(500m, new Service().GetNotShownFunds().Response.Funds.Single().FundAmount);
            // Marking the fund as shown by its ID removes it from the new-funds list.
            Assert.Equal(1, client.UpdateFundShownStatus(fund.ID).Response.AffectedRows);
            Assert.Empty(client.GetNewFunds().Response.Funds);

            // The amount stays text with a comma separator, and the day, month and year are passed
            // apart.
            Assert.Equal(1, client.InsertNewFund("CORP_ayse", "300,50", 14, 12, 2026).Response.AffectedRows);
            // FirstRow reads the stored row directly: the integers come back as long, the ID
            // equals the agent's ID, the amount is the same text and Shown starts at 0.
            Assert.Equal(new object[] { (long)agent, "300,50", 2026L, 0L }, ServiceFixture.FirstRow("SELECT ID, FundAmount, FundYear, Shown FROM Fundings"));
            // Called with the agent's ID, this marks the agent's unshown row here, which is one
            // row.
            Assert.Equal(1, client.UpdateShownFunds(agent).Response.AffectedRows);
        }

        [Fact]
        public void Goals_SetReadProgressAndReset()
        {
            var agent = AddUser("CORP_ayse", 1);
            // The goal currency is EUR while the customer's fund is in USD, and progress still
            // counts that fund.
            Assert.False(client.UpdateAgentGoal(agent, "10000", "5", "EUR", true).HasError);
            client.CreateNewCustomer(agent, "Ali", "Veli", "1001", "13.12.2026", "14.12.2026", "500", "USD");

            var goal = client.GetAgentGoal(agent);
            Assert.Equal(new object[] { 10000, 5, "EUR" }, new object[] { goal.FundGoal, goal.AccountGoal, goal.FundType });
            var progress = client.GetGoalProgress(agent);
            Assert.Equal(new[] { 500, 1 }, new[] { progress.TotalFundAmount, progress.AccountCount });

            Assert.Equal(1, client.ResetGoals().Response.AffectedRows);
            goal = client.GetAgentGoal(agent);
            // ResetGoals zeroes both targets and sets the currency back to USD.
            Assert.Equal(new object[] { 0, 0, "USD" }, new object[] { goal.FundGoal, goal.AccountGoal, goal.FundType });
        }

        [Fact]
        public void Announcements_InsertListByAdminAndRoleThenDelete()
        {
            var admin = AddUser("CORP_admin", 3);
            // AnnouncementID is the text the caller passes, and the last argument is the role the
            // announcement targets.
            client.InsertAnnouncement(admin, "1_Ayşe_Kaya", "Duyuru", "Toplantı 10:00", "14.12.2026", 1);

            var asAdmin = client.GetActiveAnnouncementsAsAdmin(admin).Response.AnnouncementArray.Single();
            Assert.Equal(new object[] { admin, "1_Ayşe_Kaya", "Duyuru", "Toplantı 10:00", "14.12.2026", 0, 1 },
                new object[] { asAdmin.AdminID, asAdmin.AnnouncementID, asAdmin.AnnouncementTitle, asAdmin.AnnouncementContent,
                    asAdmin.CreateDate, asAdmin.IsDeleted, asAdmin.RoleType });
            Assert.Equal("Duyuru", client.GetActiveAnnouncementsAsUser(1).Response.AnnouncementArray.Single().AnnouncementTitle);
            // A role with no announcements gets a null array, not an empty list.
            Assert.Null(client.GetActiveAnnouncementsAsUser(2).Response.AnnouncementArray);

            Assert.Equal(1, client.DeleteAnnouncement(asAdmin.ID).Response.AffectedRows);
            // After DeleteAnnouncement by numeric ID the admin's list is null too, so the deleted
            // row no longer counts as active.
            Assert.Null(client.GetActiveAnnouncementsAsAdmin(admin).Response.AnnouncementArray);
        }

        [Fact]
        public void Watchmen_TableOfADateIsReplacedWhole()
        {
            var first = new Watchman { UserId = 1, AdminID = 3, WatchmanName = "Ayşe", WatchmanSurname = "Kaya", WatchmanDate = Day };
            var second = new Watchman { UserId = 2, AdminID = 3, WatchmanName = "Mehmet", WatchmanSurname = "Yılmaz", WatchmanDate = Day };
            // Saving a roster for Day stores both rows, which read back in insertion order.
            Assert.False(client.UpdateWatchmenTable(new[] { first, second }).HasError);
            Assert.Equal(new[] { "Ayşe", "Mehmet" }, client.GetWatchmenList(Day).Response.WatchmanList.Select(w => w.WatchmanName));

            // Saving again with a single entry replaces the whole roster for the date, so the
            // first person is gone.
            Assert.False(client.UpdateWatchmenTable(new[] { second }).HasError);
            var left = client.GetWatchmenList(Day).Response.WatchmanList.Single();
            Assert.Equal(new object[] { 2, 3, "Mehmet", "Yılmaz", Day }, new object[] { left.UserId, left.AdminID, left.WatchmanName, left.WatchmanSurname, left.WatchmanDate });
            // Another date string has no roster and returns an empty list.
            Assert.Empty(client.GetWatchmenList("15 Aralık 2026 Salı").Response.WatchmanList);
        }

        [Fact]
        public void FundLogs_InAndOutListedApart()
        {
            // The user ID and the amount are strings, the time is kept as given without zero
            // padding, and 0 or 1 marks money in or out.
            client.InsertFundLog("1", "250", 0, Day, "10:5:3");
            client.InsertFundLog("1", "100", 1, Day, "11:0:0");
            // This row of user "2" stays out of the results below, because each query filters by
            // user ID and date.
            client.InsertFundLog("2", "900", 0, Day, "12:0:0");

            var plus = client.GetPlusFundLogs("1", Day).Response.FundLogs.Single();
            Assert.Equal(new object[] { "250", Day, "10:5:3", 0 }, new object[] { plus.FundAmount, plus.FundDate, plus.FundTime, plus.IsFundOut });
            Assert.Equal("100", client.GetMinusFundLogs("1", Day).Response.FundLogs.Single().FundAmount);
            Assert.Equal(new[] { "250", "100" }, client.GetAllFundLogs("1", Day).Response.FundLogs.Select(f => f.FundAmount));
        }

        [Fact]
        public void Photo_SavedInThePhotoFolder()
        {
            var folder = ServiceFixture.PhotoFolder;
            // The photo folder is removed first, so the save has to create it again.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);

            Assert.Equal(1, client.SaveUsersPhoto("1_Ayşe_Kaya.png", new byte[] { 1, 2, 3 }).Response.AffectedRows);
            // The bytes land under the given file name inside the folder that appSettings
            // PhotoFilePath names.
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(folder, "1_Ayşe_Kaya.png")));
        }
    }
}
