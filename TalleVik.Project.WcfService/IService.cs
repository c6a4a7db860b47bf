/*
 * Declares the WCF service contract that clients call: every member of the interface carries
 * OperationContract, so each method is exposed as a remote operation, and an implementing class
 * supplies the behaviour. Methods named Insert, Update, Create, Delete, Reset or Save all return a
 * CRUD.CrudResponseMessage, while reads return response-message types or plain values. The
 * namespace aliases below let those types be written with their sub-namespace prefix, as in
 * Fund.FundResponseMessage.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using TalleVik.Project.CommonTypes;
using CRUD = TalleVik.Project.CommonTypes.CRUD;
using Fund = TalleVik.Project.CommonTypes.Fund;
using User = TalleVik.Project.CommonTypes.User;
using Announcement = TalleVik.Project.CommonTypes.Announcement;
using Watchman = TalleVik.Project.CommonTypes.Watchman;
using FundLog = TalleVik.Project.CommonTypes.FundLog;

namespace TalleVik.Project.WcfService
{
    /// <summary>
    /// Parameter and method names form the message shape that generated clients depend on, so
    /// renaming one changes the contract on the wire.
    /// </summary>
    [ServiceContract]
    public interface IService
    {
        [OperationContract]
        bool WcfIsAlive();

        [OperationContract]
        bool CheckFirstLogin(string domainName);

        /// <summary>
        /// The amount is sent as text, while the date is split into three integers: fundDate,
        /// fundMonth and fundYear.
        /// </summary>
        [OperationContract]
        CRUD.CrudResponseMessage InsertNewFund(string domainName, string fundAmount, int fundDate, int fundMonth, int fundYear);

        [OperationContract]
        Fund.FundResponseMessage GetNewFunds();

        [OperationContract]
        CRUD.CrudResponseMessage UpdateShownFunds(int id);

        [OperationContract]
        CRUD.CrudResponseMessage UpdateUserAccount(int id);

        [OperationContract]
        int GetUserIDFromDomain(string domainName);

        [OperationContract]
        CRUD.CrudResponseMessage UpdateUserRole(int id, int salesOrRetaintion);

        [OperationContract]
        CRUD.CrudResponseMessage InsertNewUser(string name, string surname, int teamId, int role, string domainName);

        [OperationContract]
        User.UserResponseMessage GetCurrentUser(string domainName);

        /// <summary>
        /// The dates and the first fund amount are all passed as strings here, unlike the integer
        /// date parts used by InsertNewFund.
        /// </summary>
        [OperationContract]
        CRUD.CrudResponseMessage CreateNewCustomer(int agentID, string customerName, string customerSurname, string loginNo, string accountOpenDate, string firstFundDate, string firstFundAmount,string currencyType);

        /// <summary>
        /// Returns the list directly, with no response-message wrapper around it.
        /// </summary>
        [OperationContract]
        List<Customer> GetCustomers(int agentID);

        [OperationContract]
        User.UserResponseMessage GetUsersByRole(int role);

        [OperationContract]
        CRUD.CrudResponseMessage UpdateFundShownStatus(int id);

        [OperationContract]
        bool Test();

        [OperationContract]
        CRUD.CrudResponseMessage UpdateAgentGoal(int agentID, string fundGoal, string accountGoal, string currencyType, bool insert);

        [OperationContract]
        Goal GetAgentGoal(int agentID);

        [OperationContract]
        GoalProgress GetGoalProgress(int agentID);

        [OperationContract]
        Announcement.AnnouncementResponseMessage GetActiveAnnouncementsAsAdmin(int adminID);

        [OperationContract]
        Announcement.AnnouncementResponseMessage GetActiveAnnouncementsAsUser(int roleType);

        [OperationContract]
        CRUD.CrudResponseMessage InsertAnnouncement(int adminID, string announcementID, string announcementTitle, string announcement, string createDate, int roleType);

        [OperationContract]
        CRUD.CrudResponseMessage ResetGoals();

        [OperationContract]
        CRUD.CrudResponseMessage DeleteAnnouncement(int id);

        /// <summary>
        /// Sends the whole watchman list in one call.
        /// </summary>
        [OperationContract]
        CRUD.CrudResponseMessage UpdateWatchmenTable(List<Watchman.Watchman> watchManList);
        
        [OperationContract]
        Watchman.WatchmanResponseMessage GetWatchmenList(string watchmanDate);

        /// <summary>
        /// The photo bytes travel inside a single message, so its size counts against whatever
        /// message size limit the binding sets.
        /// </summary>
        [OperationContract]
        CRUD.CrudResponseMessage SaveUsersPhoto(string fileName, Byte[] stream);

        /// <summary>
        /// This and the next two fund-log reads share the same signature, with userID and date both
        /// passed as strings.
        /// </summary>
        [OperationContract]
        FundLog.FundLogResponseMessage GetMinusFundLogs(string userID, string date);

        [OperationContract]
        FundLog.FundLogResponseMessage GetPlusFundLogs(string userID, string date);

        [OperationContract]
        FundLog.FundLogResponseMessage GetAllFundLogs(string userID, string date);

        /// <summary>
        /// isFundOut is an int rather than a bool.
        /// </summary>
        [OperationContract]
        CRUD.CrudResponseMessage InsertFundLog(string userID, string fundAmount, int isFundOut, string fundDate, string fundTime);
    }
}
