/*
 * Backs an appearance settings screen with a two-entry theme list and six fixed accent colours,
 * and writes each choice straight into AppearanceManager.Current so that it takes effect at once.
 * The selected theme is found at construction by matching the manager's current theme source,
 * while the accent colour keeps no copy of its own.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Media;
using FirstFloor.ModernUI.Presentation;

namespace TalleVik.Project.ClientApp.Content
{
    /// <summary>
    /// Lets the appearance screen pick the theme and the accent colour, applied through AppearanceManager.
    /// </summary>
    public class SettingsAppearanceViewModel : INotifyPropertyChanged
    {
        private Link selectedTheme;

        public SettingsAppearanceViewModel()
        {
            Themes = new List<Link>
            {
                new Link { DisplayName = "Açık", Source = AppearanceManager.LightThemeSource },
                new Link { DisplayName = "Koyu", Source = AppearanceManager.DarkThemeSource }
            };
            AccentColors = new[]
            {
                Color.FromRgb(0x1b, 0xa1, 0xe2), Color.FromRgb(0x33, 0x99, 0x33), Color.FromRgb(0xe5, 0x14, 0x00),
                Color.FromRgb(0xf0, 0x96, 0x09), Color.FromRgb(0x8c, 0xbf, 0x26), Color.FromRgb(0xa2, 0x00, 0xff)
            };
            // If the current ThemeSource matches neither entry, selectedTheme stays null until a
            // theme is chosen.
            selectedTheme = Themes.FirstOrDefault(t => t.Source.Equals(AppearanceManager.Current.ThemeSource));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public List<Link> Themes { get; }

        public Color[] AccentColors { get; }

        public Link SelectedTheme
        {
            get { return selectedTheme; }
            set
            {
                selectedTheme = value;
                // The manager is updated before PropertyChanged is raised, so bound views already
                // see the applied theme when they refresh.
                AppearanceManager.Current.ThemeSource = value.Source;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedTheme)));
            }
        }

        public Color SelectedAccentColor
        {
            // With no backing field, the getter always reflects what the manager holds, including
            // changes made elsewhere.
            get { return AppearanceManager.Current.AccentColor; }
            set
            {
                AppearanceManager.Current.AccentColor = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SelectedAccentColor)));
            }
        }
    }
}
