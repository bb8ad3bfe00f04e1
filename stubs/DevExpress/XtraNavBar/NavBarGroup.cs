// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraNavBar
{
    public class NavBarGroup
    {
        private bool expanded;
        private bool visible = true;

        public NavBarGroup()
        {
            ItemLinks = new NavBarItemLinkCollection(this);
        }

        public NavBarControl NavBar { get; internal set; }
        public string Name { get; set; }
        private string caption;
        public string Caption { get => caption; set { caption = value; NavBar?.OnContentChanged(); } }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public System.Drawing.Image SmallImage { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; }

        /// <summary>The links whose item is visible.</summary>
        public IList<NavBarItemLink> VisibleItemLinks => ItemLinks.Where(l => l.Visible).ToList();

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                if (expanded == value)
                    return;
                expanded = value;
                NavBar?.OnGroupExpandedChanged(this);
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                NavBar?.OnContentChanged();
            }
        }
    }
}
