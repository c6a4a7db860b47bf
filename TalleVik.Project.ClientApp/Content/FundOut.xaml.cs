/*
 * Records a fund-out amount for the current user and lists today's fund-out entries, newest first.
 * It mirrors the fund-in page, but sets the flag to 1 and uses the minus-fund query. The list is
 * filled on construction and refreshed after each successful submit. A response with HasError
 * shows its message and skips the refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalleVik.Project.ClientApp.Helpers;
using TalleVik.Project.CommonTypes;
using TalleVik.Project.CommonTypes.FundLog;

namespace TalleVik.Project.ClientApp.Content
{
    /// <summary>
    /// Interaction logic for FundOut.xaml
    /// </summary>
    public partial class FundOut
    {
        public FundOut()
        {
            InitializeComponent();
            UpdateHistory();
        }

        /// <summary>
        /// The amount is sent as the raw text of the box. The time is built without padding, so
        /// 14:03:09 is sent as "14:3:9", and 1 marks the entry as a fund-out.
        /// </summary>
        private void btnFundOut_Click_1(object sender, RoutedEventArgs e)
        {
            string hours = DateTime.Now.Hour.ToString();
            string minutes = DateTime.Now.Minute.ToString();
            string seconds = DateTime.Now.Second.ToString();

            var response = Helper.AddNewFundLog(Helper.CurrentUser.UserID, txtFundOut.Text, 1, DateTime.Today.ToString(),
                                                string.Format("{0}:{1}:{2}", hours, minutes, seconds));
            if (response.HasError)
            {
                Helper.ShowMessage(response.ErrorMessage);
            }
            else
            {
                Helper.ShowMessage(txtFundOut.Text + " USD Fon Çıkışı İşlemi Başarıyla gerçekleşti.");
                UpdateHistory();
            }
        }

        /// <summary>
        /// Each entry is shown as "-amount USD--time". With no entries the method returns before
        /// rebinding, so the list keeps what it last showed.
        /// </summary>
        private void UpdateHistory()
        {
            var result = Helper.GetMinusFunds(Helper.CurrentUser.UserID, DateTime.Today.ToString()).Response.FundLogs;

            var itemSource = new List<ManipulatedItemSource>();
            if (result == null || result.Count == 0) return;
            result = result.OrderByDescending(t => t.FundTime).ToList();
            foreach (var fundLog in result)
            {
                var it = new ManipulatedItemSource();
                it.FundOut = string.Format("-{0} USD--{1}", fundLog.FundAmount, fundLog.FundTime);
                itemSource.Add(it);
            }
            FundOutLogs.ItemsSource = null;
            FundOutLogs.ItemsSource = itemSource;
        }

        internal class ManipulatedItemSource
        {
            private string fundOut;

            public string FundOut
            {
                get { return fundOut; }
                set { fundOut = value; }
            }
        }
    }
}
