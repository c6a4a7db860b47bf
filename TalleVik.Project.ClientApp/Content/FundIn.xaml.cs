/*
 * Records a fund-in amount for the current user through Helper and shows today's fund-in entries,
 * newest first. The constructor loads the list, and each successful submit reloads it from the
 * service. An error in the response is shown in a dialog and leaves the list as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalleVik.Project.ClientApp.Helpers;

namespace TalleVik.Project.ClientApp.Content
{
    /// <summary>
    /// Interaction logic for FundIn.xaml
    /// </summary>
    public partial class FundIn
    {
        public FundIn()
        {
            InitializeComponent();
            UpdateHistory();
        }

        /// <summary>
        /// The time parts are not zero-padded, so 09:05:07 becomes "9:5:7". The value 0 marks the
        /// entry as a fund-in.
        /// </summary>
        private void btnFundIn_Click_1(object sender, RoutedEventArgs e)
        {
            string hours = DateTime.Now.Hour.ToString();
            string minutes = DateTime.Now.Minute.ToString();
            string seconds = DateTime.Now.Second.ToString();

            var response = Helper.AddNewFundLog(Helper.CurrentUser.UserID, txtFundIn.Text, 0, DateTime.Today.ToString(),
                                                string.Format("{0}:{1}:{2}", hours, minutes, seconds));
            if (response.HasError)
            {
                Helper.ShowMessage(response.ErrorMessage);
            }
            else
            {
                Helper.ShowMessage(txtFundIn.Text + " USD Fon Girişi Başarılı.");
                UpdateHistory();
            }
        }

        /// <summary>
        /// An empty or null result returns before the binding, which leaves the earlier items on
        /// screen. Otherwise each entry becomes "+amount USD--time".
        /// </summary>
        private void UpdateHistory()
        {
            var result = Helper.GetPlusFunds(Helper.CurrentUser.UserID, DateTime.Today.ToString()).Response.FundLogs;

            var itemSource = new List<ManipulatedItemSource>();
            if (result == null || result.Count == 0) return;
            result = result.OrderByDescending(t => t.FundTime).ToList();
            foreach (var fundLog in result)
            {
                var it = new ManipulatedItemSource();
                it.FundIn = string.Format("+{0} USD--{1}", fundLog.FundAmount, fundLog.FundTime);
                itemSource.Add(it);
            }
            // Clearing first drops the old items before the new list is bound.
            FundInLogs.ItemsSource = null;
            FundInLogs.ItemsSource = itemSource;
        }

        internal class ManipulatedItemSource
        {
            private string fundIn;

            public string FundIn
            {
                get { return fundIn; }
                set { fundIn = value; }
            }
        }
    }
}
