/*
 * Code-behind that only builds the view's XAML content and adds no behavior of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace TalleVik.Project.ClientApp.Content
{
    /// <summary>
    /// Interaction logic for FundsAccountInfo.xaml
    /// </summary>
    public partial class FundsAccountInfo
    {
        public FundsAccountInfo()
        {
            InitializeComponent();
        }
    }
}
