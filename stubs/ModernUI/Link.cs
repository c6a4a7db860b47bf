// Stand-in for ModernUI's Link and LinkGroup (ModernUI.WPF is not served here): a named source and a named list of
// them, as the client's menu holds them.
using System;
using System.Collections.ObjectModel;

namespace FirstFloor.ModernUI.Presentation
{
    public class Link
    {
        public string DisplayName { get; set; }

        public Uri Source { get; set; }
    }

    public class LinkGroup
    {
        public string DisplayName { get; set; }

        public ObservableCollection<Link> Links { get; } = new ObservableCollection<Link>();
    }
}
