using System.Windows;
using System.Windows.Controls;

namespace TalleVik.Project.ClientApp.Content
{
    /// <summary>
    /// Interaction logic for FundsAmountInfo.xaml
    /// </summary>
    public partial class FundsAmountInfo
    {
        public FundsAmountInfo()
        {
            // InitializeComponent builds the controls declared in the XAML, so it must run first.
            InitializeComponent();
        }
    }
}
