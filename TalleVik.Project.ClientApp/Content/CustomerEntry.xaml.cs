/*
 * Provides a form for entering a new customer against the current user's account. On load, the
 * form binds to Helper.CurrentUser. On button click, ValidateForm checks the five inputs and lists
 * every missing one in a single non-modal dialog. Only when all are present does the form call the
 * service's CreateNewCustomer and report the result in a modal dialog.
 */
using FirstFloor.ModernUI.Windows.Controls;
using TalleVik.Project.ClientApp.Helpers;
using TalleVik.Project.ClientApp.TalleVikWcfService;
using TalleVik.Project.CommonTypes.CRUD;
using TalleVik.Project.CommonTypes.User;
using System;
using System.Text;
using System.Windows.Controls;

namespace TalleVik.Project.ClientApp.Content
{
    /// <summary>
    /// Interaction logic for CustomerEntry.xaml
    /// </summary>
    public partial class CustomerEntry : UserControl
    {
        #region Private Members
        /// <summary>
        /// Taken from Helper.CurrentUser at click time; its UserID is parsed to an int and sent as
        /// the agent ID.
        /// </summary>
        User user;

        /// <summary>
        /// Reset to true at the start of each validation, so failures from an earlier click never
        /// carry over.
        /// </summary>
        private bool formIsValid = true;

        private ModernDialog dialog;

        private StringBuilder validationResult;
        #endregion

        #region constructor
        public CustomerEntry()
        {
            InitializeComponent();
            this.Loaded += CustomerEntry_Loaded;
        }


        #endregion

        /// <summary>
        /// WPF raises Loaded each time the control enters the visual tree, so the bindings pick up
        /// whichever user is current at that moment.
        /// </summary>
        private void CustomerEntry_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            this.DataContext = Helper.CurrentUser;
            this.customerName.DataContext = Helper.CurrentUser;
        }

        #region Private Methods

        /// <summary>
        /// Uses IsNullOrEmpty, so text of only spaces passes. For example, with the surname empty
        /// and all else filled, the result holds one line and the method returns false.
        /// </summary>
        private bool ValidateForm()
        {

            validationResult = new StringBuilder();
            formIsValid = true;

            if (string.IsNullOrEmpty(this.customerName.Text))
            {
                validationResult.Append("* Lütfen müşteri ismini giriniz. \r\n");
                formIsValid = false;
            }

            if (string.IsNullOrEmpty(this.customerSurname.Text))
            {
                validationResult.Append("* Lütfen müşteri soyadını giriniz. \r\n");
                formIsValid = false;
            }

            if (string.IsNullOrEmpty(this.loginNo.Text))
            {
                validationResult.Append("* Lütfen login numarasını giriniz. \r\n");
                formIsValid = false;
            }

            if (!this.FundDate.SelectedDate.HasValue)
            {
                validationResult.Append("* Lütfen fon tarihi seçiniz. \r\n");
                formIsValid = false;
            }


            if (string.IsNullOrEmpty(this.fundAmount.Text))
            {
                validationResult.Append("* Lütfen fon miktarını giriniz. \r\n");
                formIsValid = false;
            }


            if (!formIsValid)
            {
                dialog = new ModernDialog()
                {
                    Content = validationResult.ToString(),
                    Title = "Hata"
                };

                // Show is non-modal, so the handler returns false at once while the dialog stays
                // open.
                dialog.Show();
                return false;
            }
            else

                return true;
        }


        private void btn_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (ValidateForm())
            {
                dialog = new ModernDialog();
                try
                {
                    user = Helper.CurrentUser;
                    var wcf = new ServiceClient();

                    // int.Parse throws on a non-numeric UserID, and the catch below handles that.
                    // SelectedDate is known to hold a value after validation. Its ToString and the
                    // short date for today both use the current culture. The amount is sent as raw
                    // text.
                    CrudResponseMessage response = wcf.CreateNewCustomer(
                            int.Parse(this.user.UserID),
                            customerName.Text,
                            customerSurname.Text,
                            loginNo.Text,
                            DateTime.Now.ToShortDateString(),
                            FundDate.SelectedDate.ToString(),
                            fundAmount.Text,
                            Helper.USD);
                    wcf.Close();

                    // A reply with an error or with no row added reads "Hata".
                    if (!response.HasError && response.Response.AffectedRows > 0)
                    {
                        dialog.Content = "Yeni müşteri kaydı başarılı bir şekilde oluşturuldu";
                        dialog.Title = "Sonuç";
                    }
                    else
                    {
                        dialog.Content = "Hata";
                        dialog.Title = "Sonuç";
                    }

                    dialog.ShowDialog();
                }

                catch (Exception ex)
                {
                    // Here the exception message is shown as the dialog title, while the body
                    // holds only the fixed word.
                    dialog.Content = "Hata";
                    dialog.Title = ex.Message;
                    dialog.ShowDialog();
                }

            }
        }
        #endregion
    }
}
