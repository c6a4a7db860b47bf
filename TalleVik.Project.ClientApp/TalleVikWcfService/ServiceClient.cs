namespace TalleVik.Project.ClientApp.TalleVikWcfService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceClient : System.ServiceModel.ClientBase<IService>, IService {
        
        public ServiceClient() {
        }
        
        public ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool WcfIsAlive() {
            return base.Channel.WcfIsAlive();
        }
        
        public System.Threading.Tasks.Task<bool> WcfIsAliveAsync() {
            return base.Channel.WcfIsAliveAsync();
        }
        
        public bool CheckFirstLogin(string domainName) {
            return base.Channel.CheckFirstLogin(domainName);
        }
        
        public System.Threading.Tasks.Task<bool> CheckFirstLoginAsync(string domainName) {
            return base.Channel.CheckFirstLoginAsync(domainName);
        }
        
        public TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage InsertNewFund(string domainName, string fundAmount, int fundDate, int fundMonth, int fundYear) {
            return base.Channel.InsertNewFund(domainName, fundAmount, fundDate, fundMonth, fundYear);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> InsertNewFundAsync(string domainName, string fundAmount, int fundDate, int fundMonth, int fundYear) {
            return base.Channel.InsertNewFundAsync(domainName, fundAmount, fundDate, fundMonth, fundYear);
        }
        
        public TalleVik.Project.CommonTypes.Fund.FundResponseMessage GetNewFunds() {
            return base.Channel.GetNewFunds();
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.Fund.FundResponseMessage> GetNewFundsAsync() {
            return base.Channel.GetNewFundsAsync();
        }
        
        public TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage UpdateShownFunds(int id) {
            return base.Channel.UpdateShownFunds(id);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> UpdateShownFundsAsync(int id) {
            return base.Channel.UpdateShownFundsAsync(id);
        }
        
        public TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage UpdateUserAccount(int id) {
            return base.Channel.UpdateUserAccount(id);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> UpdateUserAccountAsync(int id) {
            return base.Channel.UpdateUserAccountAsync(id);
        }
        
        public int GetUserIDFromDomain(string domainName) {
            return base.Channel.GetUserIDFromDomain(domainName);
        }
        
        public System.Threading.Tasks.Task<int> GetUserIDFromDomainAsync(string domainName) {
            return base.Channel.GetUserIDFromDomainAsync(domainName);
        }
        
        public TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage UpdateUserRole(int id, int salesOrRetaintion) {
            return base.Channel.UpdateUserRole(id, salesOrRetaintion);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> UpdateUserRoleAsync(int id, int salesOrRetaintion) {
            return base.Channel.UpdateUserRoleAsync(id, salesOrRetaintion);
        }
        
        public TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage InsertNewUser(string name, string surname, int teamId, int role, string domainName) {
            return base.Channel.InsertNewUser(name, surname, teamId, role, domainName);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> InsertNewUserAsync(string name, string surname, int teamId, int role, string domainName) {
            return base.Channel.InsertNewUserAsync(name, surname, teamId, role, domainName);
        }
        
        public TalleVik.Project.CommonTypes.User.UserResponseMessage GetCurrentUser(string domainName) {
            return base.Channel.GetCurrentUser(domainName);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.User.UserResponseMessage> GetCurrentUserAsync(string domainName) {
            return base.Channel.GetCurrentUserAsync(domainName);
        }
        
        public TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage CreateNewCustomer(int agentID, string customerName, string customerSurname, string loginNo, string accountOpenDate, string firstFundDate, string firstFundAmount, string currencyType) {
            return base.Channel.CreateNewCustomer(agentID, customerName, customerSurname, loginNo, accountOpenDate, firstFundDate, firstFundAmount, currencyType);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> CreateNewCustomerAsync(int agentID, string customerName, string customerSurname, string loginNo, string accountOpenDate, string firstFundDate, string firstFundAmount, string currencyType) {
            return base.Channel.CreateNewCustomerAsync(agentID, customerName, customerSurname, loginNo, accountOpenDate, firstFundDate, firstFundAmount, currencyType);
        }
        
        public TalleVik.Project.CommonTypes.Customer[] GetCustomers(int agentID) {
            return base.Channel.GetCustomers(agentID);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.Customer[]> GetCustomersAsync(int agentID) {
            return base.Channel.GetCustomersAsync(agentID);
        }
        
        public TalleVik.Project.CommonTypes.User.UserResponseMessage GetUsersByRole(int role) {
            return base.Channel.GetUsersByRole(role);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.User.UserResponseMessage> GetUsersByRoleAsync(int role) {
            return base.Channel.GetUsersByRoleAsync(role);
        }
        
        public TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage UpdateFundShownStatus(int id) {
            return base.Channel.UpdateFundShownStatus(id);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> UpdateFundShownStatusAsync(int id) {
            return base.Channel.UpdateFundShownStatusAsync(id);
        }
        
        public bool Test() {
            return base.Channel.Test();
        }
        
        public System.Threading.Tasks.Task<bool> TestAsync() {
            return base.Channel.TestAsync();
        }
        
        public TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage UpdateAgentGoal(int agentID, string fundGoal, string accountGoal, string currencyType, bool insert) {
            return base.Channel.UpdateAgentGoal(agentID, fundGoal, accountGoal, currencyType, insert);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> UpdateAgentGoalAsync(int agentID, string fundGoal, string accountGoal, string currencyType, bool insert) {
            return base.Channel.UpdateAgentGoalAsync(agentID, fundGoal, accountGoal, currencyType, insert);
        }
        
        public TalleVik.Project.CommonTypes.Goal GetAgentGoal(int agentID) {
            return base.Channel.GetAgentGoal(agentID);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.Goal> GetAgentGoalAsync(int agentID) {
            return base.Channel.GetAgentGoalAsync(agentID);
        }
        
        public TalleVik.Project.CommonTypes.GoalProgress GetGoalProgress(int agentID) {
            return base.Channel.GetGoalProgress(agentID);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.GoalProgress> GetGoalProgressAsync(int agentID) {
            return base.Channel.GetGoalProgressAsync(agentID);
        }
        
        public TalleVik.Project.CommonTypes.Announcement.AnnouncementResponseMessage GetActiveAnnouncementsAsAdmin(int adminID) {
            return base.Channel.GetActiveAnnouncementsAsAdmin(adminID);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.Announcement.AnnouncementResponseMessage> GetActiveAnnouncementsAsAdminAsync(int adminID) {
            return base.Channel.GetActiveAnnouncementsAsAdminAsync(adminID);
        }
        
        public TalleVik.Project.CommonTypes.Announcement.AnnouncementResponseMessage GetActiveAnnouncementsAsUser(int roleType) {
            return base.Channel.GetActiveAnnouncementsAsUser(roleType);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.Announcement.AnnouncementResponseMessage> GetActiveAnnouncementsAsUserAsync(int roleType) {
            return base.Channel.GetActiveAnnouncementsAsUserAsync(roleType);
        }
        
        public TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage InsertAnnouncement(int adminID, string announcementID, string announcementTitle, string announcement, string createDate, int roleType) {
            return base.Channel.InsertAnnouncement(adminID, announcementID, announcementTitle, announcement, createDate, roleType);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> InsertAnnouncementAsync(int adminID, string announcementID, string announcementTitle, string announcement, string createDate, int roleType) {
            return base.Channel.InsertAnnouncementAsync(adminID, announcementID, announcementTitle, announcement, createDate, roleType);
        }
        
        public TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage ResetGoals() {
            return base.Channel.ResetGoals();
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> ResetGoalsAsync() {
            return base.Channel.ResetGoalsAsync();
        }
        
        public TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage DeleteAnnouncement(int id) {
            return base.Channel.DeleteAnnouncement(id);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> DeleteAnnouncementAsync(int id) {
            return base.Channel.DeleteAnnouncementAsync(id);
        }
        
        public TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage UpdateWatchmenTable(TalleVik.Project.CommonTypes.Watchman.Watchman[] watchManList) {
            return base.Channel.UpdateWatchmenTable(watchManList);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> UpdateWatchmenTableAsync(TalleVik.Project.CommonTypes.Watchman.Watchman[] watchManList) {
            return base.Channel.UpdateWatchmenTableAsync(watchManList);
        }
        
        public TalleVik.Project.CommonTypes.Watchman.WatchmanResponseMessage GetWatchmenList(string watchmanDate) {
            return base.Channel.GetWatchmenList(watchmanDate);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.Watchman.WatchmanResponseMessage> GetWatchmenListAsync(string watchmanDate) {
            return base.Channel.GetWatchmenListAsync(watchmanDate);
        }
        
        public TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage SaveUsersPhoto(string fileName, byte[] stream) {
            return base.Channel.SaveUsersPhoto(fileName, stream);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> SaveUsersPhotoAsync(string fileName, byte[] stream) {
            return base.Channel.SaveUsersPhotoAsync(fileName, stream);
        }
        
        public TalleVik.Project.CommonTypes.FundLog.FundLogResponseMessage GetMinusFundLogs(string userID, string date) {
            return base.Channel.GetMinusFundLogs(userID, date);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.FundLog.FundLogResponseMessage> GetMinusFundLogsAsync(string userID, string date) {
            return base.Channel.GetMinusFundLogsAsync(userID, date);
        }
        
        public TalleVik.Project.CommonTypes.FundLog.FundLogResponseMessage GetPlusFundLogs(string userID, string date) {
            return base.Channel.GetPlusFundLogs(userID, date);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.FundLog.FundLogResponseMessage> GetPlusFundLogsAsync(string userID, string date) {
            return base.Channel.GetPlusFundLogsAsync(userID, date);
        }
        
        public TalleVik.Project.CommonTypes.FundLog.FundLogResponseMessage GetAllFundLogs(string userID, string date) {
            return base.Channel.GetAllFundLogs(userID, date);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.FundLog.FundLogResponseMessage> GetAllFundLogsAsync(string userID, string date) {
            return base.Channel.GetAllFundLogsAsync(userID, date);
        }
        
        public TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage InsertFundLog(string userID, string fundAmount, int isFundOut, string fundDate, string fundTime) {
            return base.Channel.InsertFundLog(userID, fundAmount, isFundOut, fundDate, fundTime);
        }
        
        public System.Threading.Tasks.Task<TalleVik.Project.CommonTypes.CRUD.CrudResponseMessage> InsertFundLogAsync(string userID, string fundAmount, int isFundOut, string fundDate, string fundTime) {
            return base.Channel.InsertFundLogAsync(userID, fundAmount, isFundOut, fundDate, fundTime);
        }
    }
}
