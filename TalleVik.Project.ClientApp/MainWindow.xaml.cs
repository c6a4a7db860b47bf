/*
 * Main shell window. On construction it identifies the Windows user through Helper, sends a
 * first-time user to the first-login page and trims the menu according to role. Any exception
 * during this start-up is treated as fatal: it is logged, a message is shown, and after five
 * seconds the process is killed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using FirstFloor.ModernUI.Windows.Controls;
using log4net;
using TalleVik.Project.ClientApp.Helpers;
using FirstFloor.ModernUI.Presentation;

namespace TalleVik.Project.ClientApp
{
    public partial class MainWindow : ModernWindow
    {
        public static ILog logger = LogManager.GetLogger(typeof(MainWindow));

        public MainWindow()
        {
            try
            {
                InitializeComponent();

                Helpers.Helper.InitializeCurrentUser();

                if (CheckFirstLogin())
                {
                    ContentSource = new Uri("/Pages/FirstLogin.xaml", UriKind.Relative);
                }

                GetLinksOnWindow();
            }
            catch (Exception ex)
            {
                logger.Error(ex.Message);
                logger.Error(ex.StackTrace);
                MessageBox.Show("Veritabanı bağlantısı sağlanamadı.");
                System.Threading.Thread.Sleep(5000);
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        /// Builds the same DOMAIN_user key as Helper.DomainName but asks the service through a
        /// client of its own.
        /// </summary>
        private bool CheckFirstLogin()
        {
            var client = new TalleVik.Project.ClientApp.TalleVikWcfService.ServiceClient();
            return client.CheckFirstLogin(Environment.UserDomainName + "_" + Environment.UserName);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        /// <summary>
        /// Iterates over a copy of the links, so removing from MenuLinkGroups[0].Links inside the
        /// loop does not invalidate the enumeration. Admins keep only links whose source contains
        /// "Admin" or "Setting"; every other role loses the "Admin" links.
        /// </summary>
        private void GetLinksOnWindow()
        {
            var links = MenuLinkGroups[0].Links.ToList();
            var user = Helpers.Helper.CurrentUser;

            if (user != null)
            {
                foreach (var link in links)
                {
                    if (Helpers.Helper.CurrentUser.RoleType == (int)Helpers.Helper.Roles.Admin)
                    {
                        if (!link.Source.ToString().Contains("Admin") && !link.Source.ToString().Contains("Setting"))
                        {
                            MenuLinkGroups[0].Links.Remove(link);
                        }
                    }
                    else
                    {
                        if (link.Source.ToString().Contains("Admin"))
                        {
                            MenuLinkGroups[0].Links.Remove(link);
                        }
                    }

                    // Reassigned on every pass, so the content shown ends as the first link left
                    // in the group after all removals.
                    ContentSource = MenuLinkGroups[0].Links[0].Source;
                }
            }
            else
            {
                MessageBox.Show("Hata user alınamadı");
            }
        }
    }
}
