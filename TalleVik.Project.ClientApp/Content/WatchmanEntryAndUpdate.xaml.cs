/*
 * Edits the watchman list for a chosen date. The grid shows the list that Helper.GetWatchmenList
 * returns for the date's long string; it starts at today and reloads whenever the picker changes.
 * The combo lists sales-role users, and comboPairs maps each user's display name back to a user
 * ID. Adding a row or deleting a row only changes the grid's local List<Watchman>. Nothing reaches
 * the server until Save sends the whole list through Helper.UpdateWatchmenTable.
 */
using TalleVik.Project.ClientApp.Helpers;
using TalleVik.Project.ClientApp.TalleVikWcfService;
using TalleVik.Project.CommonTypes.CRUD;
using TalleVik.Project.CommonTypes.User;
using TalleVik.Project.CommonTypes.Watchman;
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace TalleVik.Project.ClientApp.Content
{
    /// <summary>
    /// Interaction logic for WatchmanEntryAndUpdate.xaml
    /// </summary>
    public partial class WatchmanEntryAndUpdate : UserControl
    {
        #region Public Properties

        /// <summary>
        /// Every read makes a fresh service call. The add handler reads it again, so the users it
        /// searches come from a new call, not the one that filled the combo.
        /// </summary>
        public List<User> SalesPersonelList => GetSalesPersonelList();

        #endregion

        #region Private Members

        /// <summary>
        /// Holds pairs of UserID and "Name Surname", in the same order as the combo's items after
        /// the placeholder.
        /// </summary>
        private List<KeyValuePair<string, string>> comboPairs = new List<KeyValuePair<string, string>>();

        #endregion

        #region Constructor

        public WatchmanEntryAndUpdate()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void dataWatchmen_Loaded_1(object sender, System.Windows.RoutedEventArgs e)
        {
            watchmanDate.SelectedDate = DateTime.Today;

            ReloadDataGrid(DateTime.Today.ToLongDateString());
        }


        private void cbSalesPersonel_Loaded_1(object sender, System.Windows.RoutedEventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            var datas = new List<string>();
            // Removes every pair with a non-empty key. This keeps a repeated Loaded event from
            // adding duplicate entries.
            comboPairs.RemoveAll(t => t.Key != string.Empty);
            // The placeholder has no pair in comboPairs, so selecting it resolves to no user ID.
            datas.Add("Lütfen Seçiniz");
            foreach (var user in SalesPersonelList)
            {
                comboPairs.Add(new KeyValuePair<string, string>(user.UserID, $"{user.Name} {user.Surname}"));
                datas.Add($"{user.Name} {user.Surname}");
            }
            cb.ItemsSource = datas;
            cb.SelectedIndex = 0;
        }

        private void btnAddWatchmanChanges_Click_1(object sender, System.Windows.RoutedEventArgs e)
        {
            string userID = string.Empty;

            foreach (var item in comboPairs)
            {
                // Matching uses the display text and the loop never breaks. If two users share a
                // full name, the last one wins.
                if (item.Value == (string)cbSalesPersonel.SelectedItem)
                {
                    userID = item.Key;
                }
            }

            // The placeholder has no user ID: nothing is added until a salesperson is picked.
            if (userID == string.Empty)
                return;

            User user = new User();

            foreach (var item in SalesPersonelList)
            {
                if (item.UserID == userID)
                {
                    user = item;
                }
            }

            watchmanDate.SelectedDateFormat = DatePickerFormat.Long;


            // The date string uses the same long format that ReloadDataGrid passes to
            // GetWatchmenList. The admin is the current user, and the watchman is the picked
            // salesperson.
            var watchmanEntry = new Watchman
            {
                WatchmanName = user.Name,
                AdminID = Convert.ToInt32(Helper.CurrentUser.UserID),
                UserId = Convert.ToInt32(user.UserID),
                WatchmanSurname = user.Surname,
                WatchmanDate = watchmanDate.SelectedDate.Value.ToLongDateString()
            };

            // This is null when the grid has nothing bound, for example after a reload that found
            // no rows, so a new list is started.
            var watchmanList = dataWatchmen.ItemsSource as List<Watchman>;


            if (watchmanList == null)
                watchmanList = new List<Watchman>();

            watchmanList.Add(watchmanEntry);

            if (watchmanList != null && watchmanList.Count > 0)
            {

                lblEmptyData.Visibility = System.Windows.Visibility.Hidden;
                dataWatchmen.Visibility = System.Windows.Visibility.Visible;
            }


            // List<T> raises no change notifications. Clearing the source and then reassigning it
            // forces the grid to rebuild its rows.
            dataWatchmen.ItemsSource = null;
            dataWatchmen.ItemsSource = watchmanList;


        }

        /// <summary>
        /// Sends the whole grid list at once. A null or empty list sends nothing, and an error with
        /// an empty message shows nothing.
        /// </summary>
        private void btnSaveWatchmanChanges_Click_1(object sender, System.Windows.RoutedEventArgs e)
        {
            var list = dataWatchmen.ItemsSource as List<Watchman>;

            if (list != null && list.Count > 0)
            {
                var response = Helper.UpdateWatchmenTable(list);

                if (!response.HasError)
                {
                    Helper.ShowMessage("Nöbetçi listesi başarıyla güncellendi.");
                }
                else
                {
                    if (!string.IsNullOrEmpty(response.ErrorMessage))
                    {
                        Helper.ShowMessage(response.ErrorMessage);
                    }
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Returns the service's users for the sales role only when Response is non-null and has no
        /// error. Otherwise it returns an empty list. The error message is shown only when Response
        /// itself is present.
        /// </summary>
        private List<User> GetSalesPersonelList()
        {
            var wcfService = new ServiceClient();
            var retValue = wcfService.GetUsersByRole((int)Helper.Roles.Sales);
            wcfService.Close();

            if (retValue.Response != null)
            {
                if (retValue.HasError)
                {
                    Helper.ShowMessage(retValue.ErrorMessage);
                }
                else
                {
                    return retValue.Response.User;
                }
            }

            return new List<User>();
        }

        /// <summary>
        /// Shows the grid and clears its source before fetching. If the result is null or empty,
        /// the grid is hidden and the empty label is shown instead, leaving ItemsSource null.
        /// </summary>
        private void ReloadDataGrid(string dateTime)
        {
            this.lblEmptyData.Visibility = System.Windows.Visibility.Hidden;

            this.dataWatchmen.Visibility = System.Windows.Visibility.Visible;

            this.dataWatchmen.ItemsSource = null;

            var retValue = Helper.GetWatchmenList(dateTime);

            var dataSource = retValue.Response.WatchmanList;

            if (dataSource == null || dataSource.Count == 0)
            {
                this.dataWatchmen.Visibility = System.Windows.Visibility.Hidden;
                this.lblEmptyData.Visibility = System.Windows.Visibility.Visible;
            }
            else if (dataSource != null && dataSource.Count > 0)
            {
                this.dataWatchmen.ItemsSource = dataSource;
            }
        }

        /// <summary>
        /// A cleared date returns early and leaves the grid showing the previous date's rows.
        /// </summary>
        private void watchmanDate_SelectedDateChanged_1(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            watchmanDate.SelectedDateFormat = DatePickerFormat.Long;

            if (!watchmanDate.SelectedDate.HasValue)
                return;

            ReloadDataGrid(watchmanDate.SelectedDate.Value.ToLongDateString());
        }


        /// <summary>
        /// Handles the delete button on a row. The button's DataContext is the row's Watchman,
        /// which is removed from the local list only. The null-then-reassign step refreshes the
        /// grid as in the add handler.
        /// </summary>
        private void Button_Click_1(object sender, System.Windows.RoutedEventArgs e)
        {

            var list = dataWatchmen.ItemsSource as List<Watchman>;

            if (list == null || list.Count == 0)
                return;
            var item = (sender as Button).DataContext as Watchman;

            list.Remove(item);

            this.dataWatchmen.ItemsSource = null;
            this.dataWatchmen.ItemsSource = list;
        }
        #endregion
    }
}
