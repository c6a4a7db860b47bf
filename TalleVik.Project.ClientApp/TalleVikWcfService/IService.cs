namespace TalleVik.Project.ClientApp.TalleVikWcfService {
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TalleVikWcfService.IService")]
    public interface IService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/WcfIsAlive", ReplyAction="http://tempuri.org/IService/WcfIsAliveResponse")]
        bool WcfIsAlive();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/WcfIsAlive", ReplyAction="http://tempuri.org/IService/WcfIsAliveResponse")]
        System.Threading.Tasks.Task<bool> WcfIsAliveAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/CheckFirstLogin", ReplyAction="http://tempuri.org/IService/CheckFirstLoginResponse")]
        bool CheckFirstLogin(string domainName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/CheckFirstLogin", ReplyAction="http://tempuri.org/IService/CheckFirstLoginResponse")]
        System.Threading.Tasks.Task<bool> CheckFirstLoginAsync(string domainName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/InsertNewFund", ReplyAction="http://tempuri.org/IService/InsertNewFundResponse")]
        TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage InsertNewFund(string domainName, string fundAmount, int fundDate, int fundMonth, int fundYear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/InsertNewFund", ReplyAction="http://tempuri.org/IService/InsertNewFundResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> InsertNewFundAsync(string domainName, string fundAmount, int fundDate, int fundMonth, int fundYear);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetNewFunds", ReplyAction="http://tempuri.org/IService/GetNewFundsResponse")]
        TalleVik.Project.CommonTypes.Fund.FundResponseMessage GetNewFunds();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetNewFunds", ReplyAction="http://tempuri.org/IService/GetNewFundsResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.Fund.FundResponseMessage> GetNewFundsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateShownFunds", ReplyAction="http://tempuri.org/IService/UpdateShownFundsResponse")]
        TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage UpdateShownFunds(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateShownFunds", ReplyAction="http://tempuri.org/IService/UpdateShownFundsResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> UpdateShownFundsAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateUserAccount", ReplyAction="http://tempuri.org/IService/UpdateUserAccountResponse")]
        TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage UpdateUserAccount(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateUserAccount", ReplyAction="http://tempuri.org/IService/UpdateUserAccountResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> UpdateUserAccountAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetUserIDFromDomain", ReplyAction="http://tempuri.org/IService/GetUserIDFromDomainResponse")]
        int GetUserIDFromDomain(string domainName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetUserIDFromDomain", ReplyAction="http://tempuri.org/IService/GetUserIDFromDomainResponse")]
        System.Threading.Tasks.Task<int> GetUserIDFromDomainAsync(string domainName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateUserRole", ReplyAction="http://tempuri.org/IService/UpdateUserRoleResponse")]
        TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage UpdateUserRole(int id, int salesOrRetaintion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateUserRole", ReplyAction="http://tempuri.org/IService/UpdateUserRoleResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> UpdateUserRoleAsync(int id, int salesOrRetaintion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/InsertNewUser", ReplyAction="http://tempuri.org/IService/InsertNewUserResponse")]
        TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage InsertNewUser(string name, string surname, int teamId, int role, string domainName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/InsertNewUser", ReplyAction="http://tempuri.org/IService/InsertNewUserResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> InsertNewUserAsync(string name, string surname, int teamId, int role, string domainName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCurrentUser", ReplyAction="http://tempuri.org/IService/GetCurrentUserResponse")]
        TalleVik.Project.CommonTypes.User.UserResponseMessage GetCurrentUser(string domainName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCurrentUser", ReplyAction="http://tempuri.org/IService/GetCurrentUserResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.User.UserResponseMessage> GetCurrentUserAsync(string domainName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/CreateNewCustomer", ReplyAction="http://tempuri.org/IService/CreateNewCustomerResponse")]
        TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage CreateNewCustomer(int agentID, string customerName, string customerSurname, string loginNo, string accountOpenDate, string firstFundDate, string firstFundAmount, string currencyType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/CreateNewCustomer", ReplyAction="http://tempuri.org/IService/CreateNewCustomerResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> CreateNewCustomerAsync(int agentID, string customerName, string customerSurname, string loginNo, string accountOpenDate, string firstFundDate, string firstFundAmount, string currencyType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCustomers", ReplyAction="http://tempuri.org/IService/GetCustomersResponse")]
        TalleVik.Project.CommonTypes.Customer[] GetCustomers(int agentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetCustomers", ReplyAction="http://tempuri.org/IService/GetCustomersResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.Customer[]> GetCustomersAsync(int agentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetUsersByRole", ReplyAction="http://tempuri.org/IService/GetUsersByRoleResponse")]
        TalleVik.Project.CommonTypes.User.UserResponseMessage GetUsersByRole(int role);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetUsersByRole", ReplyAction="http://tempuri.org/IService/GetUsersByRoleResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.User.UserResponseMessage> GetUsersByRoleAsync(int role);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateFundShownStatus", ReplyAction="http://tempuri.org/IService/UpdateFundShownStatusResponse")]
        TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage UpdateFundShownStatus(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateFundShownStatus", ReplyAction="http://tempuri.org/IService/UpdateFundShownStatusResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> UpdateFundShownStatusAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Test", ReplyAction="http://tempuri.org/IService/TestResponse")]
        bool Test();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/Test", ReplyAction="http://tempuri.org/IService/TestResponse")]
        System.Threading.Tasks.Task<bool> TestAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateAgentGoal", ReplyAction="http://tempuri.org/IService/UpdateAgentGoalResponse")]
        TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage UpdateAgentGoal(int agentID, string fundGoal, string accountGoal, string currencyType, bool insert);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateAgentGoal", ReplyAction="http://tempuri.org/IService/UpdateAgentGoalResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> UpdateAgentGoalAsync(int agentID, string fundGoal, string accountGoal, string currencyType, bool insert);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetAgentGoal", ReplyAction="http://tempuri.org/IService/GetAgentGoalResponse")]
        TalleVik.Project.CommonTypes.Goal GetAgentGoal(int agentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetAgentGoal", ReplyAction="http://tempuri.org/IService/GetAgentGoalResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.Goal> GetAgentGoalAsync(int agentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetGoalProgress", ReplyAction="http://tempuri.org/IService/GetGoalProgressResponse")]
        TalleVik.Project.CommonTypes.GoalProgress GetGoalProgress(int agentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetGoalProgress", ReplyAction="http://tempuri.org/IService/GetGoalProgressResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.GoalProgress> GetGoalProgressAsync(int agentID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetActiveAnnouncementsAsAdmin", ReplyAction="http://tempuri.org/IService/GetActiveAnnouncementsAsAdminResponse")]
        TalleVik.Project.CommonTypes.Announcement.AnnouncementResponseMessage GetActiveAnnouncementsAsAdmin(int adminID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetActiveAnnouncementsAsAdmin", ReplyAction="http://tempuri.org/IService/GetActiveAnnouncementsAsAdminResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.Announcement.AnnouncementResponseMessage> GetActiveAnnouncementsAsAdminAsync(int adminID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetActiveAnnouncementsAsUser", ReplyAction="http://tempuri.org/IService/GetActiveAnnouncementsAsUserResponse")]
        TalleVik.Project.CommonTypes.Announcement.AnnouncementResponseMessage GetActiveAnnouncementsAsUser(int roleType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetActiveAnnouncementsAsUser", ReplyAction="http://tempuri.org/IService/GetActiveAnnouncementsAsUserResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.Announcement.AnnouncementResponseMessage> GetActiveAnnouncementsAsUserAsync(int roleType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/InsertAnnouncement", ReplyAction="http://tempuri.org/IService/InsertAnnouncementResponse")]
        TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage InsertAnnouncement(int adminID, string announcementID, string announcementTitle, string announcement, string createDate, int roleType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/InsertAnnouncement", ReplyAction="http://tempuri.org/IService/InsertAnnouncementResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> InsertAnnouncementAsync(int adminID, string announcementID, string announcementTitle, string announcement, string createDate, int roleType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/ResetGoals", ReplyAction="http://tempuri.org/IService/ResetGoalsResponse")]
        TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage ResetGoals();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/ResetGoals", ReplyAction="http://tempuri.org/IService/ResetGoalsResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> ResetGoalsAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DeleteAnnouncement", ReplyAction="http://tempuri.org/IService/DeleteAnnouncementResponse")]
        TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage DeleteAnnouncement(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/DeleteAnnouncement", ReplyAction="http://tempuri.org/IService/DeleteAnnouncementResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> DeleteAnnouncementAsync(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateWatchmenTable", ReplyAction="http://tempuri.org/IService/UpdateWatchmenTableResponse")]
        TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage UpdateWatchmenTable(TalleVik.Project.CommonTypes.Watchman.Watchman[] watchManList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/UpdateWatchmenTable", ReplyAction="http://tempuri.org/IService/UpdateWatchmenTableResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> UpdateWatchmenTableAsync(TalleVik.Project.CommonTypes.Watchman.Watchman[] watchManList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetWatchmenList", ReplyAction="http://tempuri.org/IService/GetWatchmenListResponse")]
        TalleVik.Project.CommonTypes.Watchman.WatchmanResponseMessage GetWatchmenList(string watchmanDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetWatchmenList", ReplyAction="http://tempuri.org/IService/GetWatchmenListResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.Watchman.WatchmanResponseMessage> GetWatchmenListAsync(string watchmanDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SaveUsersPhoto", ReplyAction="http://tempuri.org/IService/SaveUsersPhotoResponse")]
        TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage SaveUsersPhoto(string fileName, byte[] stream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/SaveUsersPhoto", ReplyAction="http://tempuri.org/IService/SaveUsersPhotoResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> SaveUsersPhotoAsync(string fileName, byte[] stream);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetMinusFundLogs", ReplyAction="http://tempuri.org/IService/GetMinusFundLogsResponse")]
        TalleVik.Project.CommonTypes.FundLog.FundLogResponseMessage GetMinusFundLogs(string userID, string date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetMinusFundLogs", ReplyAction="http://tempuri.org/IService/GetMinusFundLogsResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.FundLog.FundLogResponseMessage> GetMinusFundLogsAsync(string userID, string date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetPlusFundLogs", ReplyAction="http://tempuri.org/IService/GetPlusFundLogsResponse")]
        TalleVik.Project.CommonTypes.FundLog.FundLogResponseMessage GetPlusFundLogs(string userID, string date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetPlusFundLogs", ReplyAction="http://tempuri.org/IService/GetPlusFundLogsResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.FundLog.FundLogResponseMessage> GetPlusFundLogsAsync(string userID, string date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetAllFundLogs", ReplyAction="http://tempuri.org/IService/GetAllFundLogsResponse")]
        TalleVik.Project.CommonTypes.FundLog.FundLogResponseMessage GetAllFundLogs(string userID, string date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/GetAllFundLogs", ReplyAction="http://tempuri.org/IService/GetAllFundLogsResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.FundLog.FundLogResponseMessage> GetAllFundLogsAsync(string userID, string date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/InsertFundLog", ReplyAction="http://tempuri.org/IService/InsertFundLogResponse")]
        TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage InsertFundLog(string userID, string fundAmount, int isFundOut, string fundDate, string fundTime);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IService/InsertFundLog", ReplyAction="http://tempuri.org/IService/InsertFundLogResponse")]
        System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> InsertFundLogAsync(string userID, string fundAmount, int isFundOut, string fundDate, string fundTime);
    }
}
