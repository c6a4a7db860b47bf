/*
 * Builds the appearance settings view and sets a fresh SettingsAppearanceViewModel as its data
 * context, so the XAML's bindings resolve against it.
 */
using System.Windows;
using System.Windows.Controls;
using FirstFloor.ModernUI.Presentation;
using FirstFloor.ModernUI.Windows.Controls;

namespace TalleVik.Project.ClientApp.Content
{
    /// <summary>
    /// Interaction logic for SettingsAppearance.xaml
    /// </summary>
    public partial class SettingsAppearance
    {
        public SettingsAppearance()
        {
            InitializeComponent();
            DataContext = new SettingsAppearanceViewModel();
        }
    }
}
