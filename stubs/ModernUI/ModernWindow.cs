// Stand-in for ModernUI's ModernWindow (ModernUI.WPF is not served here): a window with a menu of the links of its
// first link group and a frame that shows ContentSource.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using FirstFloor.ModernUI.Presentation;

namespace FirstFloor.ModernUI.Windows.Controls
{
    public class ModernWindow : Window
    {
        private readonly ListBox menu = new ListBox { DisplayMemberPath = "DisplayName" };
        private readonly Frame frame = new Frame();

        public ModernWindow()
        {
            var panel = new DockPanel();
            DockPanel.SetDock(menu, Dock.Left);
            panel.Children.Add(menu);
            panel.Children.Add(frame);
            Content = panel;
            menu.SelectionChanged += (sender, e) => { if (menu.SelectedItem is Link link) ContentSource = link.Source; };
            SetResourceReference(BackgroundProperty, "WindowBackground");
            SetResourceReference(ForegroundProperty, "WindowText");
        }

        public ObservableCollection<LinkGroup> MenuLinkGroups { get; } = new ObservableCollection<LinkGroup>();

        public Uri ContentSource
        {
            get { return frame.Source; }
            set { frame.Source = value; }
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // Only the first link group's links are shown here, and only groups present at
            // initialization count, unlike ModernUI, whose menu lists every link group.
            if (MenuLinkGroups.Count > 0)
            {
                menu.ItemsSource = MenuLinkGroups[0].Links;
            }
        }
    }
}
