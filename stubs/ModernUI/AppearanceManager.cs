// Stand-in for ModernUI's AppearanceManager (ModernUI.WPF is not served here): sets the application's theme
// dictionary and its accent colour.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace FirstFloor.ModernUI.Presentation
{
    /// <summary>
    /// Identifies the theme as the merged dictionary with a WindowBackground key, replaces every
    /// such dictionary on set, and stores the accent as colour and brush, reading SteelBlue when
    /// unset.
    /// </summary>
    public class AppearanceManager
    {
        public static readonly Uri LightThemeSource = new Uri("/FirstFloor.ModernUI;component/Themes/Light.xaml", UriKind.Relative);
        public static readonly Uri DarkThemeSource = new Uri("/FirstFloor.ModernUI;component/Themes/Dark.xaml", UriKind.Relative);

        public static AppearanceManager Current { get; } = new AppearanceManager();

        public Uri ThemeSource
        {
            get
            {
                var theme = Application.Current.Resources.MergedDictionaries.FirstOrDefault(d => d.Contains("WindowBackground"));
                return theme?.Source;
            }
            set
            {
                var dictionaries = Application.Current.Resources.MergedDictionaries;
                foreach (var old in dictionaries.Where(d => d.Contains("WindowBackground")).ToList())
                {
                    dictionaries.Remove(old);
                }
                dictionaries.Add(new ResourceDictionary { Source = value });
            }
        }

        public Color AccentColor
        {
            get
            {
                var accent = Application.Current.Resources["AccentColor"];
                return accent is Color color ? color : Colors.SteelBlue;
            }
            set
            {
                Application.Current.Resources["AccentColor"] = value;
                Application.Current.Resources["Accent"] = new SolidColorBrush(value);
            }
        }
    }
}
