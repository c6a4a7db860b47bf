/*
 * Static gateway between the client pages and the WCF service; it also holds the signed-in user
 * and shared UI helpers. InitializeCurrentUser must run first: it looks the user up by the
 * domain_user key and stores the result in _user, and most calls then read CurrentUser.UserID. The
 * client field is shared by InitializeCurrentUser and GetCustomers. Every other service call opens
 * its own ServiceClient and closes it only after a successful call. Failure handling differs per
 * method: some log and return a response flagged HasError, some return null, and the rest let the
 * exception reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using FirstFloor.ModernUI.Windows.Controls;
using TalleVik.Project.ClientApp.Content;
using TalleVik.Project.ClientApp.TalleVikWcfService;
using TalleVik.Project.CommonTypes;
using TalleVik.Project.CommonTypes.Announcement;
using TalleVik.Project.CommonTypes.CRUD;
using TalleVik.Project.CommonTypes.FundLog;
using TalleVik.Project.CommonTypes.User;
using TalleVik.Project.CommonTypes.Watchman;
using TalleVik.Project.Utils;
using log4net;
using Environment = System.Environment;

namespace TalleVik.Project.ClientApp.Helpers
{
    public static class Helper
    {
        public static readonly string USD = "USD";
        public static readonly string Sales = "Sales";
        public static readonly string Retention = "Retention";
        public static readonly string[] RetentionArray = new string[2] {"FundIn", "FundOut"};
        public static readonly string[] SalesArray = new string[1] {"CustomerEntry"};
        /// <summary>
        /// For example, formatting with 40, 400 and 1000 gives "% 40  400 / 1000".
        /// </summary>
        public static readonly string GoalBarFormat = "% {0}  {1} / {2}";
        /// <summary>
        /// Generic text that the catch blocks put in ErrorMessage when they report a failure
        /// through the response.
        /// </summary>
        public static readonly string ExceptionMessage = "Geçici süre işleminizi gerçekleştiremiyoruz, lütfen daha sonra tekrar deneyiniz.";

        /// <summary>
        /// These values match User.RoleType. MainWindow compares RoleType against Admin to decide
        /// which menu links stay.
        /// </summary>
        public enum Roles
        {
            Sales = 1,
            Retention = 2,
            Admin = 3
        }

        /// <summary>
        /// Set only by InitializeCurrentUser and read through CurrentUser. It stays null until a
        /// lookup returns at least one user.
        /// </summary>
        public static User _user = null;
        public static ILog logger = LogManager.GetLogger(typeof(Helper));
        /// <summary>
        /// Long-lived client shared by InitializeCurrentUser and GetCustomers. GetCustomers
        /// replaces it after a failed call.
        /// </summary>
        private static ServiceClient client = new ServiceClient();

        /// <summary>
        /// Key that identifies the Windows login to the service; for example, domain DOMAIN and
        /// user user1 give "DOMAIN_user1".
        /// </summary>
        public static string DomainName()
        {
            return Environment.UserDomainName + "_" + Environment.UserName;
        }

        /// <summary>
        /// Throws with the service's message when the response has an error. An error-free response
        /// with no users leaves _user unchanged, so CurrentUser can stay null, which MainWindow
        /// checks before building its menu.
        /// </summary>
        public static void InitializeCurrentUser()
        {
            UserResponseMessage response = client.GetCurrentUser(DomainName());
            if (!response.HasError)
            {
                if (response.Response != null && response.Response.User != null && response.Response.User.Count > 0)
                {
                    // Only the first user in the list is kept.
                    _user = response.Response.User[0];
                }
            }
            else
            {
                throw new Exception(response.ErrorMessage);
            }
        }

        public static User CurrentUser
        {
            get
            {
                return _user;
            }
        }

        /// <summary>
        /// Returns null, not an empty list, when the call fails, so callers must check for null.
        /// </summary>
        public static List<Customer> GetCustomers()
        {
            try
            {
                return client.GetCustomers(Convert.ToInt32(CurrentUser.UserID)).ToList();
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, typeof(Helper));
                // A failed call can leave the shared client faulted; the next call gets a new one.
                client.Abort();
                client = new ServiceClient();
                return null;
            }
        }

        /// <summary>
        /// UserID is converted to int before the call. Any failure, including a non-numeric ID, is
        /// logged and yields null.
        /// </summary>
        public static Goal GetAgentGoal()
        {
            Goal agentGoal = null;
            try
            {
                var serviceClient = new ServiceClient();
                agentGoal = serviceClient.GetAgentGoal(Convert.ToInt32(CurrentUser.UserID));
                serviceClient.Close();
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, typeof(Helper));
            }
            return agentGoal;
        }

        /// <summary>
        /// Unlike GetAgentGoal, this method catches nothing, so a service failure propagates to the
        /// caller. GetActiveAnnouncementsAsAdmin, GetAllFunds, AddNewFundLog and SaveUserPhoto
        /// behave the same way.
        /// </summary>
        public static GoalProgress GetGoalProgress()
        {
            GoalProgress goalProgress;

            var serviceClient = new ServiceClient();
            goalProgress = serviceClient.GetGoalProgress(Convert.ToInt32(CurrentUser.UserID));
            serviceClient.Close();

            return goalProgress;
        }

        public static AnnouncementResponseMessage GetActiveAnnouncementsAsAdmin(int adminID)
        {
            var serviceClient = new ServiceClient();
            AnnouncementResponseMessage response = serviceClient.GetActiveAnnouncementsAsAdmin(adminID);
            serviceClient.Close();

            return response;
        }

        /// <summary>
        /// On failure, the empty message created up front is returned with HasError set and
        /// ExceptionMessage as its text, so callers only need to check HasError.
        /// </summary>
        public static AnnouncementResponseMessage GetActiveAnnouncementsAsUser(int roleType)
        {
            AnnouncementResponseMessage responseMessage = new AnnouncementResponseMessage();
            try
            {
                var serviceClient = new ServiceClient();
                responseMessage = serviceClient.GetActiveAnnouncementsAsUser(roleType);
                serviceClient.Close();
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex,typeof(Helper));
                responseMessage.HasError = true;
                responseMessage.ErrorMessage = ExceptionMessage;
            }
            return responseMessage;
        }

        public static CrudResponseMessage InsertNewAnnouncement(string announcementTitle,string announcement, int roleType)
        {
            CrudResponseMessage response = new CrudResponseMessage();
            try
            {
                var serviceClient = new ServiceClient();
                // With UserID "12", Name "A" and Surname "B", the author name is "12_A_B". The
                // create date uses the current culture's short date format.
                string name = CurrentUser.UserID + "_" + CurrentUser.Name + "_" + CurrentUser.Surname;
                string createDate = DateTime.Now.ToShortDateString();
                // A non-numeric UserID throws here and ends up in the catch as a generic error
                // response.
                int adminID =  Convert.ToInt32(CurrentUser.UserID);
                response = serviceClient.InsertAnnouncement(adminID,
                    name, announcementTitle,announcement, createDate, roleType);
                serviceClient.Close();
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex,typeof(Helper));
                response.HasError = true;
                response.ErrorMessage = ExceptionMessage;
            }
            return response;
        }

        public static CrudResponseMessage ResetGoals()
        {
            CrudResponseMessage response = new CrudResponseMessage();
            try
            {
                var serviceClient = new ServiceClient();
                response = serviceClient.ResetGoals();
                serviceClient.Close();
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, typeof(Helper));
                response.HasError = true;
                response.ErrorMessage = ExceptionMessage;
            }
            return response;
        }


        public static CrudResponseMessage DeleteAnnouncement(int id)
        {
            CrudResponseMessage response = new CrudResponseMessage();
            try
            {
                var serviceClient = new ServiceClient();
                response = serviceClient.DeleteAnnouncement(id);
                serviceClient.Close();
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, typeof(Helper));
                response.HasError = true;
                response.ErrorMessage = ExceptionMessage;
            }
            return response;
        }

        public static WatchmanResponseMessage GetWatchmenList(string date)
        {
            WatchmanResponseMessage response = new WatchmanResponseMessage();
            try
            {
                var serviceClient = new ServiceClient();
                response = serviceClient.GetWatchmenList(date);
                serviceClient.Close();
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, typeof(Helper));
                response.HasError = true;
                response.ErrorMessage = ExceptionMessage;
            }
            return response;
        }

        /// <summary>
        /// On failure only HasError is set; ErrorMessage is not filled in here. GetMinusFunds and
        /// GetPlusFunds do the same.
        /// </summary>
        public static CrudResponseMessage UpdateWatchmenTable(List<Watchman> listWatchman)
        {
            CrudResponseMessage response = new CrudResponseMessage();
            try
            {
                var serviceClient = new ServiceClient();
                // The service call takes an array, so the list is copied into one.
                response = serviceClient.UpdateWatchmenTable(listWatchman.ToArray());
                serviceClient.Close();
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, typeof(Helper));
                response.HasError = true;
            }
            return response;
        }

        /// <summary>
        /// Blocks until the user closes the modal dialog, so code after a ShowMessage call, such as
        /// the history refresh on the fund pages, runs only afterwards.
        /// </summary>
        public static void ShowMessage(string message)
        {
            var modern = new ModernDialog { Content = message };
            modern.ShowDialog();
        }

        /// <summary>
        /// The minus and plus fund queries differ only in the service method called. Both take the
        /// user ID as a string and the date as text, which the fund pages pass as
        /// DateTime.Today.ToString().
        /// </summary>
        public static FundLogResponseMessage GetMinusFunds(string userID, string fundDate)
        {
            FundLogResponseMessage response = new FundLogResponseMessage();
            try
            {
                var serviceClient = new ServiceClient();
                response = serviceClient.GetMinusFundLogs(userID, fundDate);
                serviceClient.Close();

            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, typeof(Helper));
                response.HasError = true;
            }
            return response;
        }

        public static FundLogResponseMessage GetPlusFunds(string userID, string fundDate)
        {
            FundLogResponseMessage response = new FundLogResponseMessage();
            try
            {
                var serviceClient = new ServiceClient();
                response = serviceClient.GetPlusFundLogs(userID, fundDate);
                serviceClient.Close();

            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex, typeof(Helper));
                response.HasError = true;
            }
            return response;
        }

        public static FundLogResponseMessage GetAllFunds(string userID, string fundDate)
        {
            var serviceClient = new ServiceClient();
            var response = serviceClient.GetAllFundLogs(userID, fundDate);
            serviceClient.Close();
            return response;
        }

        /// <summary>
        /// isFundOut is 0 for a fund-in and 1 for a fund-out, as the two fund pages pass it. The
        /// amount stays as the entered text.
        /// </summary>
        public static CrudResponseMessage AddNewFundLog(string userID, string fundAmount, int isFundOut, string fundDate, string fundTime)
        {
            var serviceClient = new ServiceClient();
            var response = serviceClient.InsertFundLog(userID, fundAmount, isFundOut, fundDate, fundTime);
            serviceClient.Close();
            return response;
        }

        /// <summary>
        /// Passes the file name and raw bytes straight through to the service.
        /// </summary>
        public static CrudResponseMessage SaveUserPhoto(string fileName,byte[] stream)
        {
            var serviceClient = new ServiceClient();
            var response = serviceClient.SaveUsersPhoto(fileName, stream);
            serviceClient.Close();
            return response;
        }
    }
}
