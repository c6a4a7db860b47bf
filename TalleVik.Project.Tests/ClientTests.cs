/*
 * Exercises the client's Helper class and generated ServiceClient against the running service, and
 * each test starts on a fresh database. SignIn stores a user under Helper.DomainName() and then
 * loads it into Helper.CurrentUser, so tests that need a current user call it first. The shared
 * "Service" collection fixture keeps the host open across tests, and one test closes it to check
 * that Helper's wrapped calls turn the failure into an error response.
 */
using System;
using System.IO;
using System.Linq;
using TalleVik.Project.ClientApp.Helpers;
using TalleVik.Project.ClientApp.TalleVikWcfService;
using TalleVik.Project.CommonTypes.User;
using TalleVik.Project.CommonTypes.Watchman;
using Xunit;

namespace TalleVik.Project.Tests
{
    /// <summary>
    /// The client's own classes, called as its screens call them, against the service.
    /// </summary>
    [Collection("Service")]
    public class ClientTests
    {
        private readonly ServiceFixture fixture;
        private readonly ServiceClient client = new ServiceClient();
        /// <summary>
        /// The same text serves as both the logging date and the query date, so the fund log
        /// lookups match.
        /// </summary>
        private readonly string today = DateTime.Today.ToString();

        public ClientTests(ServiceFixture fixture)
        {
            this.fixture = fixture;
            // Rows from earlier tests are wiped here, so each count and Single() below sees only
            // what its own test wrote.
            ServiceFixture.CreateFreshDatabase();
        }

        private User SignIn(int role)
        {
            // Because the row is stored under Helper.DomainName(), it is the one
            // InitializeCurrentUser finds next.
            client.InsertNewUser("Ayşe", "Kaya", 2, role, Helper.DomainName());
            Helper.InitializeCurrentUser();
            return Helper.CurrentUser;
        }

        [Fact]
        public void Start_UnknownUserIsFirstLoginAndStoredUserBecomesCurrent()
        {
            // Clearing the cached user forces InitializeCurrentUser to query again, and on an
            // empty database it finds no one, so CurrentUser stays null.
            Helper._user = null;
            Helper.InitializeCurrentUser();
            Assert.Null(Helper.CurrentUser);
            // The key here is the domain, an underscore and the user name, and after SignIn the
            // same key no longer counts as a first login.
            Assert.True(client.CheckFirstLogin(Environment.UserDomainName + "_" + Environment.UserName));

            var user = SignIn(3);
            Assert.Equal(new object[] { "Ayşe", "Kaya", 3 }, new object[] { user.Name, user.Surname, user.RoleType });
            Assert.False(client.CheckFirstLogin(Environment.UserDomainName + "_" + Environment.UserName));
        }

        [Fact]
        public void CustomerEntry_CreatesTheCustomerOfTheCurrentUser()
        {
            var user = SignIn(1);
            // The customer is filed under the signed-in user's numeric ID, and GetCustomers finds
            // it by that ID.
            var response = client.CreateNewCustomer(int.Parse(user.UserID), "Ali", "Veli", "1001",
                DateTime.Now.ToShortDateString(), DateTime.Today.ToString(), "500", Helper.USD);

            Assert.True(!response.HasError && response.Response.AffectedRows > 0);
            Assert.Equal("Ali", client.GetCustomers(int.Parse(user.UserID)).Single().CustomerName);
        }

        [Fact]
        public void FundInAndFundOut_EachScreenLogsItsAmountAndListsTodaysOwn()
        {
            var user = SignIn(2);
            // The third argument sets the direction, 0 for in and 1 for out, so GetPlusFunds and
            // GetMinusFunds each return only their own entry.
            Assert.False(Helper.AddNewFundLog(user.UserID, "250", 0, today, "10:5:3").HasError);
            Assert.False(Helper.AddNewFundLog(user.UserID, "100", 1, today, "11:0:0").HasError);

            Assert.Equal("250", Helper.GetPlusFunds(user.UserID, today).Response.FundLogs.Single().FundAmount);
            Assert.Equal("100", Helper.GetMinusFunds(user.UserID, today).Response.FundLogs.Single().FundAmount);
        }

        [Fact]
        public void DutyRoster_SalesPeopleAddedRemovedAndSavedForADate()
        {
            var admin = SignIn(3);
            client.InsertNewUser("Mehmet", "Yılmaz", 1, 1, "CORP_mehmet");
            client.InsertNewUser("Zeynep", "Ak", 1, 1, "CORP_zeynep");
            var date = DateTime.Today.ToLongDateString();
            // With no roster for the date, the list comes back empty rather than null.
            Assert.Empty(Helper.GetWatchmenList(date).Response.WatchmanList);

            // Builds the roster from every role-1 user in the order GetUsersByRole returns them,
            // stamped with the admin's ID and the date.
            var roster = client.GetUsersByRole(1).Response.User.Select(u => new Watchman
            {
                WatchmanName = u.Name, AdminID = Convert.ToInt32(admin.UserID), UserId = Convert.ToInt32(u.UserID),
                WatchmanSurname = u.Surname, WatchmanDate = date
            }).ToList();
            Assert.False(Helper.UpdateWatchmenTable(roster).HasError);
            var saved = Helper.GetWatchmenList(date).Response.WatchmanList;
            Assert.Equal(new[] { "Mehmet", "Zeynep" }, saved.Select(w => w.WatchmanName));

            // Saving the list without its first entry replaces the date's roster as a whole, so
            // only the remaining person is read back.
            saved.RemoveAt(0);
            Assert.False(Helper.UpdateWatchmenTable(saved).HasError);
            Assert.Equal("Zeynep", Helper.GetWatchmenList(date).Response.WatchmanList.Single().WatchmanName);
        }

        [Fact]
        public void Helper_CustomersGoalAndProgressComeBackAsStoredUntilGoalsReset()
        {
            var user = SignIn(1);
            var id = int.Parse(user.UserID);
            client.CreateNewCustomer(id, "Ali", "Veli", "1001", "13.12.2026", "14.12.2026", "500", "USD");
            // The final true makes this call insert the agent's goal row rather than update it.
            client.UpdateAgentGoal(id, "10000", "5", "USD", true);

            Assert.Equal("Veli", Helper.GetCustomers().Single().CustomerSurname);
            // These Helper calls take no ID and answer for the user that SignIn made current.
            Assert.Equal(new[] { 10000, 5 }, new[] { Helper.GetAgentGoal().FundGoal, Helper.GetAgentGoal().AccountGoal });
            var progress = Helper.GetGoalProgress();
            Assert.Equal(new[] { 500, 1 }, new[] { progress.TotalFundAmount, progress.AccountCount });

            Assert.False(Helper.ResetGoals().HasError);
            Assert.Equal(0, Helper.GetAgentGoal().FundGoal);
        }

        [Fact]
        public void Helper_AnnouncementInsertedListedAndDeleted()
        {
            var admin = SignIn(3);
            Assert.False(Helper.InsertNewAnnouncement("Duyuru", "Toplantı 10:00", 1).HasError);

            // Helper.InsertNewAnnouncement builds AnnouncementID from the current user's ID, name
            // and surname joined by underscores, and stamps the short date of today.
            var stored = Helper.GetActiveAnnouncementsAsAdmin(int.Parse(admin.UserID)).Response.AnnouncementArray.Single();
            Assert.Equal(new object[] { admin.UserID + "_Ayşe_Kaya", "Duyuru", DateTime.Now.ToShortDateString(), 1 },
                new object[] { stored.AnnouncementID, stored.AnnouncementTitle, stored.CreateDate, stored.RoleType });
            Assert.Equal("Toplantı 10:00", Helper.GetActiveAnnouncementsAsUser(1).Response.AnnouncementArray.Single().AnnouncementContent);

            Assert.False(Helper.DeleteAnnouncement(stored.ID).HasError);
            // After the delete, the role's list comes back as a null array rather than an empty
            // one.
            Assert.Null(Helper.GetActiveAnnouncementsAsUser(1).Response.AnnouncementArray);
        }

        [Fact]
        public void Helper_AllFundLogsOfTodayAndUserPhoto()
        {
            var user = SignIn(2);
            Helper.AddNewFundLog(user.UserID, "250", 0, today, "10:5:3");
            Helper.AddNewFundLog(user.UserID, "100", 1, today, "11:0:0");
            // GetAllFunds returns both directions in the order they were logged.
            Assert.Equal(new[] { "250", "100" }, Helper.GetAllFunds(user.UserID, today).Response.FundLogs.Select(f => f.FundAmount));

            var photo = Path.Combine(ServiceFixture.PhotoFolder, user.UserID + "_client.png");
            // The file is removed first because the service refuses a name that already exists.
            File.Delete(photo);
            Assert.Equal(1, Helper.SaveUserPhoto(user.UserID + "_client.png", new byte[] { 7, 8 }).Response.AffectedRows);
            Assert.Equal(new byte[] { 7, 8 }, File.ReadAllBytes(photo));
        }

        [Fact]
        public void Helper_ServiceNotRunning_WrappedCallsReturnAnErrorInsteadOfThrowing()
        {
            // Closing the shared host makes every call fail, and the finally block reopens it so
            // that later tests in the collection still reach the service.
            fixture.Host.Close();
            try
            {
                var announcements = Helper.GetActiveAnnouncementsAsUser(1);
                Assert.True(announcements.HasError);
                // The error text is Helper.ExceptionMessage, not the exception's own message.
                Assert.Equal(Helper.ExceptionMessage, announcements.ErrorMessage);
                Assert.True(Helper.GetPlusFunds("1", today).HasError);
            }
            finally
            {
                fixture.Open();
            }
        }
    }
}
