// Stand-in for ModernUI's ModernDialog (ModernUI.WPF is not served here): a small window that shows its content
// with its title.
using System.Windows;

namespace FirstFloor.ModernUI.Windows.Controls
{
    public class ModernDialog : Window
    {
        public ModernDialog()
        {
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }
    }
}
