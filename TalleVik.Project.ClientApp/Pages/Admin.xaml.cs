/*
 * Hosts the admin page. The constructor only runs InitializeComponent, so the page's contents and
 * any behaviour come from its XAML markup, not from code here.
 */
using FirstFloor.ModernUI.Windows.Controls;
using TalleVik.Project.ClientApp.Content;
using TalleVik.Project.ClientApp.Helpers;
using TalleVik.Project.ClientApp.TalleVikWcfService;
using TalleVik.Project.CommonTypes.Announcement;
using TalleVik.Project.CommonTypes.CRUD;
using TalleVik.Project.CommonTypes.Fund;
using TalleVik.Project.CommonTypes.User;
using TalleVik.Project.CommonTypes.Watchman;
using TalleVik.Project.Utils;
using System.Windows;
using System.Windows.Controls;

namespace TalleVik.Project.ClientApp.Pages
{
    /// <summary>
    /// Interaction logic for Admin.xaml
    /// </summary>
    public partial class Admin : UserControl
    {

        public Admin()
        {
            InitializeComponent();
        }
    }
}
