/*
 * Holds SQL text for users, customers, fundings, goals, announcements, watchmen and a fund log as
 * composite-format templates with positional {n} slots. Text values sit inside single quotes in
 * the templates and numeric values do not, so the slot an argument fills decides how it is written
 * into the statement. Square brackets quote some table and column names as identifiers. Several
 * queries work in pairs: rows are read while a flag column is 0, and a matching update sets that
 * flag to 1.
 */
namespace TalleVik.Project.WcfService.Helpers
{
   public class QueryConstants
    {
        #region insertUser
        public const string INSERT_NEW_USER = @"INSERT INTO USERS (User_Name, User_Surname,TeamID,RoleType,DomainName) VALUES ('{0}','{1}',{2},{3},'{4}')";

        #endregion

        #region CheckFirstLogin
        /// <summary>
        /// This text is the same as SELECT_USER; both match a user by exact DomainName.
        /// </summary>
        public const string CHECK_FIRST_LOGIN = @"SELECT * FROM USERS WHERE DomainName = '{0}'";
        #endregion
        #region insertFunds
        /// <summary>
        /// There is no column list, so the six values fill the Fundings columns in table order, and
        /// the last value is always 0.
        /// </summary>
        public const string INSERT_NEW_FUND = @"INSERT INTO Fundings VALUES({0},'{1}',{2},{3},{4},0)";
        #endregion

        #region getNotShownFunds
        /// <summary>
        /// Lists customers with PopupShown = 0, together with their agent's name through AgentID =
        /// Users.ID. A customer drops out of this list once UPDATE_FUND_SHOWN_STATUS sets
        /// PopupShown to 1.
        /// </summary>
        public const string SELECT_NOT_SHOWN_FUNDS = @"SELECT CUSTOMERS.ID AS ID,USERS.User_Name AS UserName, USERS.User_Surname AS UserSurname, CUSTOMERS.FirstFundAmount AS Amount, CUSTOMERS.CurrencyCode AS CurrencyCode FROM CUSTOMERS INNER JOIN USERS ON CUSTOMERS.AgentID = Users.ID WHERE CUSTOMERS.PopupShown = 0";
        #endregion

        #region updateFundsShown
        /// <summary>
        /// Marks a Fundings row as shown, not a CUSTOMERS row.
        /// </summary>
        public const string UPDATE_SHOWN_FUNDS = @"UPDATE Fundings SET  Shown = 1 WHERE ID = {0}";
        #endregion

        #region getuserID
        public const string SELECT_USERID = @"SELECT ID FROM USERS WHERE DomainName = '{0}'";
        #endregion

        #region updateUserRole
        public const string UPDATE_USER_ROLE = @"UPDATE USERS SET SalesOrRetantion= {0} WHERE ID= {1}";
        #endregion


        #region getUser
        public const string SELECT_USER = @"SELECT * FROM USERS WHERE DomainName = '{0}'";

        #endregion

        #region InsertCustomer
        /// <summary>
        /// PopupShown is filled from slot {8}, which is inside quotes.
        /// </summary>
        public const string INSERT_CUSTOMER = @"INSERT INTO CUSTOMERS (AgentID, CustomerName, CustomerSurname,LoginNo,AccountOpenDate,FirstFundDate,FirstFundAmount,CurrencyCode,PopupShown) VALUES ({0},'{1}','{2}',{3},'{4}','{5}',{6},'{7}','{8}')";
        #endregion

        #region SelectCustomers
        public const string SELECT_CUSTOMERS = @"SELECT * FROM CUSTOMERS WHERE AgentID={0}";
        #endregion

        #region SelectUserByRole
        public const string SELECT_USERS_BY_ROLE = @"SELECT * FROM USERS WHERE RoleType={0}";
        #endregion

        #region PopupUpdate
        public const string UPDATE_FUND_SHOWN_STATUS = @"UPDATE CUSTOMERS SET PopupShown=1 WHERE ID={0}";
        #endregion

        #region UpdateGoals
        /// <summary>
        /// Keyed by AgentID, so every Goals row for that agent is changed.
        /// </summary>
        public const string UPDATE_GOALS= @"UPDATE [Goals] SET [FundGoal] ={0},[AccountGoal] = {1},[Currency] = '{2}' WHERE [AgentID]={3}";
        #endregion

        #region InsertGoals
        public const string INSERT_GOALS= @"INSERT INTO GOALS([AgentID], [FundGoal], [AccountGoal], [Currency]) VALUES( {0},{1},{2},'{3}' )";
        #endregion

        #region SelectGoals
        public const string SELECT_GOALS= @"SELECT * FROM [Goals] WHERE [AgentID]={0}";
        #endregion

        #region SelectGoalsBySalesManager
        /// <summary>
        /// When the agent has no customers, COUNT gives 0 and SUM gives NULL, so Total can be null.
        /// </summary>
        public const string SELECT_GOAL_PROGRESS = @"SELECT COUNT(*) AS [Count], SUM(FirstFundAmount) AS [Total] FROM Customers WHERE AgentID={0}";
        #endregion

        #region SelectAdminAnnouncement
        public const string SELECT_ADMIN_ANNOUNCEMETS = @"SELECT * FROM Announcements WHERE AdminID={0} AND IsDeleted = 0";
        #endregion

        #region SelectUserAnnouncement
        public const string SELECT_USER_ANNOUNCEMETS = @"SELECT * FROM Announcements WHERE RoleType={0} AND IsDeleted = 0";
        #endregion

        #region InsertNewAnnouncement
        /// <summary>
        /// New announcements start with IsDeleted = 0, so both announcement selects return them.
        /// </summary>
        public const string INSERT_NEW_ANNOUNCEMENT = @"INSERT INTO Announcements (AdminID,AnnouncementID, AnnouncementTitle,Announcement,CreateDate,IsDeleted,RoleType) VALUES ({0},'{1}','{2}','{3}','{4}',0,{5})";
        #endregion

        #region ResetGoals
        /// <summary>
        /// There is no WHERE clause, so every Goals row is set to 0 and takes the currency given in
        /// {0}.
        /// </summary>
        public const string RESET_GOALS = @"UPDATE [Goals] SET [FundGoal] =0,[AccountGoal] = 0,[Currency] = '{0}'";
        #endregion

        #region SelectTotalFundOfUser
        /// <summary>
        /// SUM returns NULL when the user has no customers.
        /// </summary>
        public const string SELECT_TOTAL_FUND_OF_USER = @"SELECT SUM(FirstFundAmount) AS TotalFundAmount FROM Customers INNER JOIN Users On Customers.AgentID = Users.ID WHERE Users.ID={0}";
        #endregion

        #region DeleteAnnouncements
        /// <summary>
        /// This is a soft delete: the row stays in the table, and the announcement selects skip it
        /// because they require IsDeleted = 0.
        /// </summary>
        public const string DELETE_ANNOUNCEMETS = @"UPDATE [Announcements] SET [IsDeleted]=1 WHERE ID={0}";
        #endregion

        #region SelectWatchmen
        public const string SELECT_WATCHMEN = @"SELECT * FROM [Watchmen] WHERE [WatchmanDate]='{0}'";
        #endregion

        #region InsertWatchmen
        public const string INSERT_WATCHMEN = @"INSERT INTO [Watchmen] (UserID,AdminID,WatchmanName,WatchmanSurname,WatchmanDate) VALUES ({0},{1},'{2}','{3}','{4}')";
        #endregion
        #region DeleteWatchmanList
        /// <summary>
        /// Deletes every watchman row for the given date, using the same quoted date slot that
        /// SELECT_WATCHMEN matches on.
        /// </summary>
        public const string DELETE_WATCHMEN = @"DELETE * FROM [Watchmen] WHERE [WatchmanDate]='{0}'";
        #endregion


        #region InsertFundLog
        /// <summary>
        /// IsPopUpShown starts at 0. UserID and FundAmount are written inside quotes, while
        /// IsFundOut is not.
        /// </summary>
        public const string INSERT_FUNDLOG = @"INSERT INTO [FundLog] (UserID,FundAmount,IsFundOut,FundDate,FundTime,IsPopUpShown) VALUES ('{0}','{1}',{2},'{3}','{4}',0)";
        #endregion

        #region SelectFundLogMinus
        /// <summary>
        /// SELECT_MINUS_FUNDS and SELECT_PLUS_FUNDS differ only in spacing, so the IsFundOut value
        /// passed in {2} decides which fund direction is returned.
        /// </summary>
        public const string SELECT_MINUS_FUNDS = @"SELECT * FROM [FundLog] WHERE [UserID]='{0}' AND [FundDate]='{1}' AND [IsFundOut] = {2}";
        #endregion

        #region SelectFundLogPlus
        public const string SELECT_PLUS_FUNDS = @"SELECT * FROM [FundLog] WHERE [UserID]='{0}' AND [FundDate]='{1}' AND [IsFundOut] ={2}";
        #endregion

        #region SelectAllFundLogForToday
        /// <summary>
        /// Returns funds in both directions, because IsFundOut is not filtered.
        /// </summary>
        public const string SELECT_ALL_FUNDS = @"SELECT * FROM [FundLog] WHERE [UserID]='{0}' AND [FundDate]='{1}'";
        #endregion


    }
}
