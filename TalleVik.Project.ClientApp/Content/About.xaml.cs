namespace TalleVik.Project.ClientApp.Content
{
    /// <summary>
    /// Interaction logic for About.xaml
    /// </summary>
    public partial class About
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in the XAML, so it must run first.
        /// </summary>
        public About()
        {
            InitializeComponent();
        }
    }
}
