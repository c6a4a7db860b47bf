/*
 * Exposes the service operations as thin wrappers over one shared DbHelper, mostly one SQL
 * statement per method. Read methods turn rows into response objects or plain lists, and write
 * methods return the helper's CrudResponseMessage unchanged. Many queries bind values through
 * positional "?" placeholders, so the argument order must match the placeholder order; the others
 * build the SQL text with string.Format. Most read methods that return a response message catch
 * exceptions and report them through HasError and ErrorMessage, while the list, goal and most
 * write methods let exceptions reach the caller. Photo uploads go to disk under a configured
 * folder rather than to the database.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data;
using TalleVik.Project.WcfService.Helpers;
using System.Data.OleDb;
using TalleVik.Project.CommonTypes;
using System.IO;
using TalleVik.Project.CommonTypes.User;
using System.Configuration;
using TalleVik.Project.CommonTypes.CRUD;
using TalleVik.Project.CommonTypes.Fund;
using TalleVik.Project.CommonTypes.Announcement;
using TalleVik.Project.CommonTypes.Watchman;
using TalleVik.Project.CommonTypes.FundLog;

namespace TalleVik.Project.WcfService
{
    /// <summary>
    /// Implements IService; every operation reads or writes through the single helper field, and
    /// the operations call each other only where InsertNewFund looks up the user ID.
    /// </summary>
    public class Service : IService
    {
        /// <summary>
        /// One helper per Service instance, shared by every operation; no method creates its own.
        /// </summary>
        private DbHelper helper = new DbHelper();

        /// <summary>
        /// Resolves fileName against the photo folder and returns null when the result would land
        /// outside it. The folder falls back to the current directory when unset. For example, with
        /// base "C:\app\photos\", "a.jpg" resolves to "C:\app\photos\a.jpg" and is returned, while
        /// "..\x.jpg" resolves to "C:\app\x.jpg" and gives null.
        /// </summary>
        private static string GetPhotoPath(string dirName, string fileName)
        {
            var baseDir = Path.GetFullPath(string.IsNullOrEmpty(dirName) ? "." : dirName);
            // The trailing separator keeps the prefix test exact, so a sibling such as
            // "C:\app\photos2\a.jpg" does not pass as being inside "C:\app\photos".
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseDir += Path.DirectorySeparatorChar;
            }
            // Path.Combine returns fileName unchanged when it is rooted, and GetFullPath collapses
            // ".." segments, so the prefix check below sees the final location in either case.
            var filePath = Path.GetFullPath(Path.Combine(baseDir, fileName));
            // The comparison ignores case, which matches Windows paths written with different
            // casing.
            return filePath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) ? filePath : null;
        }

        /// <summary>
        /// Check whether the user logging in for the first time
        /// </summary>
        /// <param name="domainName">Domain name of logged in user</param>
        /// <returns>Answer of the question true or false</returns>
        public bool CheckFirstLogin(string domainName)
        {
            // Any matching row means the user is already registered, so the answer is false; no
            // rows means first login.
            var reader = helper.GetDataReader("SELECT * FROM USERS WHERE DomainName = ?", domainName);
            if (reader != null && reader.HasRows)
            {
                reader.Close();
                return false;
            }
            reader.Close();
            reader.Dispose();
            return true;
        }

        /// <summary>
        /// Check whether WCF is run in external application
        /// </summary>
        /// <returns>Answer of the question as true or false</returns>
        public bool WcfIsAlive()
        {
            return true;
        }

        /// <summary>
        /// Insert new fund that agent created their own customers
        /// </summary>
        /// <param name="domainName">Domain name of logged in user</param>
        /// <param name="fundAmount">The amount of the fund</param>
        /// <param name="fundDate">Date of the fund</param>
        /// <param name="fundMonth">Month of the fund</param>
        /// <param name="fundYear">Year of the fund</param>
        public CrudResponseMessage InsertNewFund(string domainName, string fundAmount, int fundDate, int fundMonth, int fundYear)
        {
            // Yields 0 when no user has this domain name, and the insert below still runs with
            // that 0.
            var userID = GetUserIDFromDomain(domainName);
            // The insert has no column list, so the six values plus the literal 0 must follow the
            // table's column order exactly.
            return helper.ExecuteNoneQuery("INSERT INTO Fundings VALUES(?,?,?,?,?,?,0)", userID, domainName, fundAmount, fundDate, fundMonth, fundYear);
        }

        /// <summary>
        /// For supervisor account
        /// </summary>
        /// <returns>List of funds whose popup has not been shown yet</returns>
        public FundResponseMessage GetNotShownFunds()
        {
            // The response and its list are built before the query, so callers get an empty Funds
            // list rather than null when there are no rows or the query throws.
            FundResponseMessage returnMessage = new FundResponseMessage();
            returnMessage.Response = new FundResponse();
            returnMessage.Response.Funds = new List<Fund>();
            try
            {
                // Lists customers whose first-fund popup is still unshown (PopupShown = 0), joined
                // to their agent's name; the query is the same one GetNewFunds runs.
                var dt = helper.GetDataTable("SELECT CUSTOMERS.ID AS ID,USERS.User_Name AS UserName, USERS.User_Surname AS UserSurname, CUSTOMERS.FirstFundAmount AS Amount, CUSTOMERS.CurrencyCode AS CurrencyCode FROM CUSTOMERS INNER JOIN USERS ON CUSTOMERS.AgentID = Users.ID WHERE CUSTOMERS.PopupShown = 0");
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        Fund fund = new Fund();
                        fund.ID = Convert.ToInt32(row["ID"]);
                        fund.UserName = row["UserName"] as string;
                        fund.UserSurname = row["UserSurname"] as string;
                        // Convert.ToDecimal throws on a DBNull amount, and the catch below then
                        // reports the whole call as an error.
                        fund.FundAmount = Convert.ToDecimal(row["Amount"]);
                        fund.Currency = row["CurrencyCode"] as string;
                        returnMessage.Response.Funds.Add(fund);
                    }
                }
            }
            catch (Exception ex)
            {
                returnMessage.HasError = true;
                returnMessage.ErrorMessage = ex.Message;
            }
            return returnMessage;
        }
        /// <summary>
        /// For supervisor account
        /// </summary>
        /// <param name="id">ID of the fund which supervisor know new agent record</param>
        public CrudResponseMessage UpdateShownFunds(int id)
        {
            // The id is formatted straight into the SQL text and sets Shown on the Fundings table.
            return helper.ExecuteNoneQuery(string.Format("UPDATE Fundings SET  Shown = 1 WHERE ID = {0}", id));
        }

        public CrudResponseMessage UpdateUserAccount(int id)
        {
            return helper.ExecuteNoneQuery("");
        }

        /// <summary>
        /// Takes the first matching row's ID and returns 0 when no user has this domain name;
        /// InsertNewFund relies on this lookup.
        /// </summary>
        public int GetUserIDFromDomain(string domainName)
        {
            var dt = helper.GetDataTable("SELECT ID FROM USERS WHERE DomainName = ?", domainName);
            if (dt.Rows.Count > 0)
            {
                // The value goes through ToString and int.Parse, so a non-numeric ID column would
                // throw here.
                return int.Parse(dt.Rows[0][0].ToString());
            }
            return 0;
        }

        public CrudResponseMessage UpdateUserRole(int id, int roleType)
        {
            // Writes roleType into the SalesOrRetantion column. The other user methods read and
            // write a separate RoleType column, which this update leaves unchanged.
            return helper.ExecuteNoneQuery(string.Format("UPDATE USERS SET SalesOrRetantion= {0} WHERE ID= {1}", roleType, id));
        }
        /// <summary>
        /// For supervisor account
        /// </summary>
        public CrudResponseMessage InsertNewUser(string name, string surname, int teamId, int role, string domainName)
        {
            // Only the five named columns are written, so the other USERS columns take their
            // database defaults.
            return helper.ExecuteNoneQuery("INSERT INTO USERS (User_Name, User_Surname,TeamID,RoleType,DomainName) VALUES (?,?,?,?,?)", name, surname, teamId, role, domainName);
        }
        /// <summary>
        /// Get current user with the fund progress of him/her
        /// </summary>
        /// <param name="domainName">Domain name of logged in user</param>
        /// <returns>Respond including list of users</returns>
        public UserResponseMessage GetCurrentUser(string domainName)
        {
            UserResponseMessage returnMessage = new UserResponseMessage();
            returnMessage.Response = new UserResponse();
            returnMessage.Response.User = new List<User>();
            try
            {
                // Only the first row is used if several users share the domain name; no match
                // leaves the User list empty.
                var dt = helper.GetDataTable("SELECT * FROM USERS WHERE DomainName = ?", domainName);
                if (dt != null && dt.Rows.Count > 0)
                {
                    var row = dt.Rows[0];
                    User user = new User();
                    user.UserID = Convert.ToString(row["ID"]);
                    user.Name = row["User_Name"] as string;
                    user.Surname = row["User_Surname"] as string;
                    // TeamID and RoleType go through ToString and int.Parse, so a DBNull in either
                    // column throws and the catch reports it.
                    user.TeamID = int.Parse(row["TeamID"].ToString());
                    user.RoleType = int.Parse(row["RoleType"].ToString());
                    // SUM with no GROUP BY always yields exactly one row. An agent with no
                    // customers gets DBNull, which Convert.ToString turns into an empty string.
                    // Unlike GetUsersByRole, this method does not replace that empty string with
                    // "0".
                    var reader = helper.GetDataReader(string.Format("SELECT SUM(FirstFundAmount) AS TotalFundAmount FROM Customers INNER JOIN Users On Customers.AgentID = Users.ID WHERE Users.ID={0}", user.UserID));
                    using (reader)
                    {
                        while (reader.Read())
                        {
                            user.TotalFundAmount = Convert.ToString(reader["TotalFundAmount"]);
                        }
                    }
                    reader.Close();
                    reader.Dispose();
                    returnMessage.Response.User.Add(user);
                }
            }
            catch (Exception ex)
            {
                returnMessage.HasError = true;
                returnMessage.ErrorMessage = ex.Message;
            }
            return returnMessage;
        }

        /// <summary>
        /// Create new customer in  database
        /// </summary>
        /// <returns>Request message including errors,affected rows etc.</returns>
        public CrudResponseMessage CreateNewCustomer(int agentID, string customerName, string customerSurname, string loginNo, string accountOpenDate, string firstFundDate, string firstFundAmount, string currencyType)
        {
            // int.Parse and decimal.Parse run while the arguments are built, so a malformed
            // loginNo or amount throws FormatException before any SQL runs. The parse follows the
            // current culture's number format. PopupShown starts at 0, which puts the new customer
            // into GetNewFunds and GetNotShownFunds.
            return helper.ExecuteNoneQuery("INSERT INTO CUSTOMERS (AgentID, CustomerName, CustomerSurname,LoginNo,AccountOpenDate,FirstFundDate,FirstFundAmount,CurrencyCode,PopupShown) VALUES (?,?,?,?,?,?,?,?,?)", 
                                                                                      agentID, customerName, customerSurname, int.Parse(loginNo), accountOpenDate, firstFundDate, decimal.Parse(firstFundAmount), currencyType,0);
        }
        /// <summary>
        /// Get list customers with inserted agent ID
        /// </summary>
        /// <returns>List of customers of the agent</returns>
        public List<Customer> GetCustomers(int agentID)
        {
            // Returns a bare list with no error wrapper, so query or conversion failures propagate
            // to the caller as exceptions.
            List<Customer> returnMessage = new List<Customer>();
            var dt = helper.GetDataTable(string.Format("SELECT * FROM CUSTOMERS WHERE AgentID={0}", agentID));
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    Customer customer = new Customer();
                    customer.ID = Convert.ToInt32(row["ID"]);
                    customer.AgentID = Convert.ToInt32(row["AgentID"]);
                    customer.Currency = row["CurrencyCode"] as string;
                    customer.CustomerName = row["CustomerName"] as string;
                    customer.CustomerSurname = row["CustomerSurname"] as string;
                    // Convert.ToDecimal and Convert.ToInt32 throw on DBNull, so a customer row
                    // with no amount or login number fails the whole call.
                    customer.FirstFundAmount = Convert.ToDecimal(row["FirstFundAmount"]);
                    customer.FirstFundDate = row["FirstFundDate"] as string;
                    customer.LoginNo = Convert.ToInt32(row["LoginNo"]);
                    customer.AccountOpenDate = row["AccountOpenDate"] as string; 
                    returnMessage.Add(customer);
                }
            }
            return returnMessage;
        }
        /// <summary>
        /// Get List of user with their fund progress in month included list of users
        /// </summary>
        /// <param name="role">Which department user is in</param>
        /// <returns>Respond including list of users</returns>
        public UserResponseMessage GetUsersByRole(int role)
        {
            // HasError is set to false explicitly and there is no try/catch, so any failure throws
            // instead of being reported in the message.
            UserResponseMessage returnMessage = new UserResponseMessage();
            returnMessage.HasError = false;
            returnMessage.Response = new UserResponse();
            returnMessage.Response.User = new List<User>();
            // Selects users by RoleType, then runs one SUM query per user, giving N+1 queries for
            // N users.
            var dt= helper.GetDataTable(string.Format("SELECT * FROM USERS WHERE RoleType={0}",role));
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    User user = new User();
                    user.UserID = Convert.ToString(row["ID"]);
                    user.Name = row["User_Name"] as string;
                    user.Surname = row["User_Surname"] as string;
                    user.TeamID = int.Parse(row["TeamID"].ToString());
                    user.RoleType = int.Parse(row["RoleType"].ToString());
                    var reader = helper.GetDataReader(string.Format("SELECT SUM(FirstFundAmount) AS TotalFundAmount FROM Customers INNER JOIN Users On Customers.AgentID = Users.ID WHERE Users.ID={0}", user.UserID));
                    using (reader)
                    {
                        while (reader.Read())
                        {
                            string totalFund = Convert.ToString(reader["TotalFundAmount"]);
                            // An agent with no customers gets DBNull from SUM, which
                            // Convert.ToString makes empty; it is reported as "0". For example,
                            // customers with 100 and 250 give "350", and none give "0".
                            user.TotalFundAmount = string.IsNullOrEmpty(totalFund) ? "0" : totalFund;
                        }
                    }
                    returnMessage.Response.User.Add(user);
                }
            }
            return returnMessage;
        }

        /// <summary>
        /// Returns the same rows and fields as GetNotShownFunds through the same query and mapping.
        /// </summary>
        public FundResponseMessage GetNewFunds()
        {
            FundResponseMessage returnMessage = new FundResponseMessage();
            returnMessage.Response = new FundResponse();
            returnMessage.Response.Funds = new List<Fund>();
            try
            {
                var dt = helper.GetDataTable("SELECT CUSTOMERS.ID AS ID,USERS.User_Name AS UserName, USERS.User_Surname AS UserSurname, CUSTOMERS.FirstFundAmount AS Amount, CUSTOMERS.CurrencyCode AS CurrencyCode FROM CUSTOMERS INNER JOIN USERS ON CUSTOMERS.AgentID = Users.ID WHERE CUSTOMERS.PopupShown = 0");
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow row in dt.Rows)
                    {
                        Fund fund = new Fund();
                        fund.ID = Convert.ToInt32(row["ID"]);
                        fund.UserName = row["UserName"] as string;
                        fund.UserSurname = row["UserSurname"] as string;
                        fund.FundAmount = Convert.ToDecimal(row["Amount"]);
                        fund.Currency = row["CurrencyCode"] as string;
                        returnMessage.Response.Funds.Add(fund);
                    }
                }
            }
            catch (Exception ex)
            {
                returnMessage.HasError = true;
                returnMessage.ErrorMessage = ex.Message;
            }
            return returnMessage;
        }

        public CrudResponseMessage UpdateFundShownStatus(int id)
        {
            // Marks one customer's fund popup as shown, so that customer drops out of later
            // GetNewFunds and GetNotShownFunds results.
            return helper.ExecuteNoneQuery(string.Format("UPDATE CUSTOMERS SET PopupShown=1 WHERE ID={0}", id));
        }

        public bool Test()
        {
            return true;
        }

        /// <summary>
        /// The insert flag picks between adding a goal row and updating the existing rows for the
        /// agent. Convert.ToInt32 throws FormatException on non-numeric goal text and yields 0 for
        /// null.
        /// </summary>
        public CrudResponseMessage UpdateAgentGoal(int agentID, string fundGoal, string accountGoal, string currencyType, bool insert)
        {
            if (insert)
            {
                return helper.ExecuteNoneQuery("INSERT INTO GOALS([AgentID], [FundGoal], [AccountGoal], [Currency]) VALUES( ?,?,?,? )", agentID, Convert.ToInt32(fundGoal), Convert.ToInt32(accountGoal), currencyType);
            }
            else
            {
                // The placeholders are positional, so agentID goes last to match the WHERE clause
                // after the three SET values.
                return helper.ExecuteNoneQuery("UPDATE [Goals] SET [FundGoal] =?,[AccountGoal] = ?,[Currency] = ? WHERE [AgentID]=?", Convert.ToInt32(fundGoal), Convert.ToInt32(accountGoal), currencyType, agentID);
            }
        }

        /// <summary>
        /// Returns a default Goal when the agent has no row; when several rows match, the loop
        /// keeps the last one's values.
        /// </summary>
        public Goal GetAgentGoal(int agentID)
        {
            Goal returnMessage = new Goal();
            var dt = helper.GetDataTable(string.Format("SELECT * FROM [Goals] WHERE [AgentID]={0}", agentID));
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                   returnMessage.FundGoal  = Convert.ToInt32(row["FundGoal"]);
                   returnMessage.AccountGoal  = Convert.ToInt32(row["AccountGoal"]);
                   returnMessage.FundType = row["Currency"].ToString();
                }
            }
            return returnMessage;
        }

        /// <summary>
        /// Counts the agent's customers and sums their first-fund amounts in one aggregate row.
        /// </summary>
        public GoalProgress GetGoalProgress(int agentID)
        {
            GoalProgress returnMessage = new GoalProgress();
            var dt = helper.GetDataTable(string.Format("SELECT COUNT(*) AS [Count], SUM(FirstFundAmount) AS [Total] FROM Customers WHERE AgentID={0}", agentID));
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // COUNT returns 0 and SUM returns NULL when the agent has no customers, so
                    // this branch returns null rather than a zeroed progress object.
                    if (!row.IsNull("Total") && !row.IsNull("Count"))
                    {
                        // Convert.ToInt32 rounds the sum to the nearest integer, with ties to
                        // even: 300.4 becomes 300 and 300.5 becomes 300.
                        returnMessage.TotalFundAmount = Convert.ToInt32(row["Total"]);
                        returnMessage.AccountCount = Convert.ToInt32(row["Count"]);
                    }
                    else
                    {
                        return null;
                    }
                   
                }
            }
            return returnMessage;
        }

        /// <summary>
        /// Returns non-deleted announcements addressed to one role. RoleType is not copied onto the
        /// items, unlike the admin variant.
        /// </summary>
        public AnnouncementResponseMessage GetActiveAnnouncementsAsUser(int roleType)
        {
            AnnouncementResponseMessage returnMessage = new AnnouncementResponseMessage();
            returnMessage.Response = new AnnouncementResponse();
            List<Announcement> announcementList = new List<Announcement>();
            try
            {
                var dt = helper.GetDataTable(string.Format("SELECT * FROM Announcements WHERE RoleType={0} AND IsDeleted = 0", roleType));
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        Announcement ann = new Announcement();
                        ann.ID = Convert.ToInt32(row["ID"]);
                        ann.AdminID = Convert.ToInt32(row["AdminID"]);
                        ann.AnnouncementContent = row["Announcement"] as string;
                        ann.AnnouncementID = row["AnnouncementID"] as string;
                        ann.AnnouncementTitle = row["AnnouncementTitle"] as string;
                        ann.CreateDate = row["CreateDate"] as string;
                        ann.IsDeleted = Convert.ToInt32(row["IsDeleted"]);
                        announcementList.Add(ann);
                    }
                    // AnnouncementArray is assigned only when rows exist; otherwise this method
                    // leaves it unset.
                    returnMessage.Response.AnnouncementArray = announcementList;
                }
            }
            catch (Exception ex)
            {
                returnMessage.HasError = true;
                returnMessage.ErrorMessage = ex.Message;
            }
            return returnMessage;
        }

        /// <summary>
        /// Returns the non-deleted announcements created by one admin and copies each one's
        /// RoleType as well.
        /// </summary>
        public AnnouncementResponseMessage GetActiveAnnouncementsAsAdmin(int adminID)
        {
            AnnouncementResponseMessage returnMessage = new AnnouncementResponseMessage();
            returnMessage.Response = new AnnouncementResponse();
            List<Announcement> announcementList = new List<Announcement>();
            try
            {
                var dt = helper.GetDataTable(string.Format("SELECT * FROM Announcements WHERE AdminID={0} AND IsDeleted = 0", adminID));
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        Announcement ann = new Announcement();
                        ann.ID = Convert.ToInt32(row["ID"]);
                        ann.AdminID = Convert.ToInt32(row["AdminID"]);
                        ann.AnnouncementContent = row["Announcement"] as string;
                        ann.AnnouncementID = row["AnnouncementID"] as string;
                        ann.AnnouncementTitle = row["AnnouncementTitle"] as string;
                        ann.CreateDate = row["CreateDate"] as string;
                        ann.IsDeleted = Convert.ToInt32(row["IsDeleted"]);
                        ann.RoleType = Convert.ToInt32(row["RoleType"]);
                        announcementList.Add(ann);
                    }
                    returnMessage.Response.AnnouncementArray = announcementList;
                }
            }
            catch (Exception ex)
            {
                returnMessage.HasError = true;
                returnMessage.ErrorMessage = ex.Message;
            }
            return returnMessage;
        }

        /// <summary>
        /// New announcements are stored with IsDeleted = 0, so both active-announcement queries
        /// pick them up at once.
        /// </summary>
        public CrudResponseMessage InsertAnnouncement(int adminID, string announcementID, string announcementTitle, string announcement, string createDate, int roleType)
        {
            return helper.ExecuteNoneQuery("INSERT INTO Announcements (AdminID,AnnouncementID, AnnouncementTitle,Announcement,CreateDate,IsDeleted,RoleType) VALUES (?,?,?,?,?,0,?)", adminID, announcementID, announcementTitle, announcement, createDate, roleType);
        }

        public CrudResponseMessage ResetGoals()
        {
            // Has no WHERE clause, so every agent's goal row is zeroed and its currency set to USD
            // in one statement.
            return helper.ExecuteNoneQuery(string.Format("UPDATE [Goals] SET [FundGoal] =0,[AccountGoal] = 0,[Currency] = '{0}'", "USD"));
        }

        public CrudResponseMessage DeleteAnnouncement(int id)
        {
            // A soft delete: the row stays, but IsDeleted = 1 hides it from both
            // active-announcement queries.
            return helper.ExecuteNoneQuery(string.Format("UPDATE [Announcements] SET [IsDeleted]=1 WHERE ID={0}", id));
        }

        /// <summary>
        /// Replaces the watchmen for one date: it deletes every row with the first item's date,
        /// then inserts the items one by one. The delete uses only the first item's date, so the
        /// list is expected to share one date.
        /// </summary>
        public CrudResponseMessage UpdateWatchmenTable(List<TalleVik.Project.CommonTypes.Watchman.Watchman> watchManList)
        {
            // An empty or null list is rejected before anything is deleted, with a message saying
            // the list to update was not found.
            if (watchManList == null || watchManList.Count == 0)
            {
                var response = new CrudResponseMessage();
                response.HasError = true;
                response.ErrorMessage = "Güncellenmek istenen liste bulunamadı.";
                return response;
            }
            // Access-style "DELETE *" syntax. If the delete fails, the helper's error response is
            // returned and nothing is inserted.
            var deleteResponse = helper.ExecuteNoneQuery("DELETE * FROM [Watchmen] WHERE [WatchmanDate]=?", watchManList[0].WatchmanDate);
            if (deleteResponse.HasError)
            {
                return deleteResponse;
            }
            var lastResponse = new CrudResponseMessage();
            foreach (var item in watchManList)
            {
                var execute = helper.ExecuteNoneQuery("INSERT INTO [Watchmen] (UserID,AdminID,WatchmanName,WatchmanSurname,WatchmanDate) VALUES (?,?,?,?,?)", item.UserId, item.AdminID, item.WatchmanName, item.WatchmanSurname, item.WatchmanDate);
                // Stops at the first failed insert, naming that watchman in the message. Rows
                // deleted earlier and rows already inserted stay as they are, because nothing is
                // rolled back.
                if (execute.HasError)
                {
                    execute.ErrorMessage = item.WatchmanName + " nöbetçisini eklerken hata oluştu.";
                    return execute;
                }
                lastResponse = execute;
            }
            // The result is the last insert's response, so a one-item list returns that item's
            // insert result.
            return lastResponse;
        }

        public WatchmanResponseMessage GetWatchmenList(string watchmanDate)
        {
            var returnMessage = new WatchmanResponseMessage();
            returnMessage.Response = new TalleVik.Project.CommonTypes.Watchman.WatchmanResponse();
            List<TalleVik.Project.CommonTypes.Watchman.Watchman> watchmanList = new List<TalleVik.Project.CommonTypes.Watchman.Watchman>();
            try
            {
                // The date is matched in SQL and checked again below by exact string comparison.
                var dt = helper.GetDataTable("SELECT * FROM [Watchmen] WHERE [WatchmanDate]=?", watchmanDate);
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        TalleVik.Project.CommonTypes.Watchman.Watchman wm = new TalleVik.Project.CommonTypes.Watchman.Watchman();
                        wm.UserId = Convert.ToInt32(row["UserID"]);
                        wm.AdminID = Convert.ToInt32(row["AdminID"]);
                        wm.WatchmanName = row["WatchmanName"] as string;
                        wm.WatchmanSurname = row["WatchmanSurname"] as string;
                        wm.WatchmanDate = row["WatchmanDate"] as string;
                        // A WatchmanDate column value that is not a string becomes null through
                        // "as" and is dropped by this check.
                        if (wm.WatchmanDate == watchmanDate)
                            watchmanList.Add(wm);
                    }
                }
            }
            catch (Exception ex)
            {
                returnMessage.HasError = true;
                returnMessage.ErrorMessage = ex.Message;
            }
            // The list is assigned even after an error, so callers always get a non-null list,
            // possibly partly filled.
            returnMessage.Response.WatchmanList = watchmanList;
            return returnMessage;
        }

        public FundLogResponseMessage GetMinusFundLogs(string userID, string date)
        {
            FundLogResponseMessage returnMessage = new FundLogResponseMessage();
            returnMessage.Response = new FundLogResponse();
            List<FundLog> fundLogLst = new List<FundLog>();
            try
            {
                // IsFundOut = 1 selects outgoing entries; GetPlusFundLogs passes 0 and
                // GetAllFundLogs leaves the flag out.
                var dt = helper.GetDataTable("SELECT * FROM [FundLog] WHERE [UserID]=? AND [FundDate]=? AND [IsFundOut] = ?", userID, date, 1);
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        FundLog fundLog = new FundLog();
                        // FundAmount, FundDate and FundTime are read with "as string", so non-text
                        // column values come back null instead of throwing.
                        fundLog.FundAmount = row["FundAmount"] as string;
                        fundLog.FundDate = row["FundDate"] as string;
                        fundLog.FundTime = row["FundTime"] as string;
                        fundLog.IsFundOut = Convert.ToInt32(row["IsFundOut"]);
                        fundLogLst.Add(fundLog);
                    }
                    // FundLogs is set only when rows are found; otherwise this method leaves it
                    // unset.
                    returnMessage.Response.FundLogs = fundLogLst;
                }
            }
            catch (Exception ex)
            {
                returnMessage.HasError = true;
                returnMessage.ErrorMessage = ex.Message;
            }
            return returnMessage;
        }

        public FundLogResponseMessage GetPlusFundLogs(string userID, string date)
        {
            FundLogResponseMessage returnMessage = new FundLogResponseMessage();
            returnMessage.Response = new FundLogResponse();
            List<FundLog> fundLogLst = new List<FundLog>();
            try
            {
                // Same mapping as GetMinusFundLogs, but IsFundOut = 0 keeps only incoming entries.
                var dt = helper.GetDataTable("SELECT * FROM [FundLog] WHERE [UserID]=? AND [FundDate]=? AND [IsFundOut] =?", userID, date, 0);
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        FundLog fundLog = new FundLog();
                        fundLog.FundAmount = row["FundAmount"] as string;
                        fundLog.FundDate = row["FundDate"] as string;
                        fundLog.FundTime = row["FundTime"] as string;
                        fundLog.IsFundOut = Convert.ToInt32(row["IsFundOut"]);
                        fundLogLst.Add(fundLog);
                    }
                    returnMessage.Response.FundLogs = fundLogLst;
                }
            }
            catch (Exception ex)
            {
                returnMessage.HasError = true;
                returnMessage.ErrorMessage = ex.Message;
            }
            return returnMessage;
        }

        public FundLogResponseMessage GetAllFundLogs(string userID, string date)
        {
            FundLogResponseMessage returnMessage = new FundLogResponseMessage();
            returnMessage.Response = new FundLogResponse();
            List<FundLog> fundLogLst = new List<FundLog>();
            try
            {
                // Without the IsFundOut filter this returns both directions, together the union of
                // the minus and plus queries for that user and date.
                var dt = helper.GetDataTable("SELECT * FROM [FundLog] WHERE [UserID]=? AND [FundDate]=?", userID, date);
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        FundLog fundLog = new FundLog();
                        fundLog.FundAmount = row["FundAmount"] as string;
                        fundLog.FundDate = row["FundDate"] as string;
                        fundLog.FundTime = row["FundTime"] as string;
                        fundLog.IsFundOut = Convert.ToInt32(row["IsFundOut"]);
                        fundLogLst.Add(fundLog);
                    }
                    returnMessage.Response.FundLogs = fundLogLst;
                }
            }
            catch (Exception ex)
            {
                returnMessage.HasError = true;
                returnMessage.ErrorMessage = ex.Message;
            }
            return returnMessage;
        }

        public CrudResponseMessage InsertFundLog(string userID, string fundAmount, int isFundOut, string fundDate, string fundTime)
        {
            // Each new log starts with IsPopUpShown = 0; isFundOut should be 1 for money out and 0
            // for money in to match the two filtered queries.
            return helper.ExecuteNoneQuery("INSERT INTO [FundLog] (UserID,FundAmount,IsFundOut,FundDate,FundTime,IsPopUpShown) VALUES (?,?,?,?,?,0)", userID, fundAmount, isFundOut ,fundDate, fundTime);
        }
        /// <summary>
        /// For supervisor account
        /// </summary>
        public CrudResponseMessage SaveUsersPhoto(string fileName, byte[] stream)
        {
            // Response is created up front so AffectedRows can be set on success; on failure
            // AffectedRows is left unset and only HasError and ErrorMessage carry the result.
            CrudResponseMessage response = new CrudResponseMessage() { Response = new CrudResponse() };
            // The folder comes from the PhotoFilePath app setting and is read on every call.
            var dirName = ConfigurationManager.AppSettings["PhotoFilePath"];
            try
            {
                string filePath = null;
                // The checks run in order: missing name or empty bytes, then a path escaping the
                // folder, then an existing file. Each failure stops before any disk write, and the
                // last one reports that the file already exists.
                if (string.IsNullOrEmpty(fileName) || stream == null || stream.Length == 0)
                {
                    response.HasError = true;
                    response.ErrorMessage = "Invalid Arguments";
                }
                else if ((filePath = GetPhotoPath(dirName, fileName)) == null)
                {
                    response.HasError = true;
                    response.ErrorMessage = "Invalid Arguments";
                }
                else if (File.Exists(filePath))
                {
                    response.HasError = true;
                    response.ErrorMessage = "Dosya Mevcut";
                }
                else
                {
                    // The folder is created on first upload if absent, using the raw setting
                    // rather than the resolved path.
                    if (!Directory.Exists(dirName))
                    {
                        Directory.CreateDirectory(dirName);
                    }
                    // Existing files were refused above, so this write only creates new files and
                    // reports one affected item.
                    File.WriteAllBytes(filePath, stream);
                    response.HasError = false;
                    response.Response.AffectedRows = 1;
                }
            }
            catch (Exception ex)
            {
                // Any I/O failure, such as denied access or a full disk, is returned as an error
                // instead of thrown.
                response.HasError = true;
                response.ErrorMessage = ex.Message;
            }
            return response;
        }
    }
}
