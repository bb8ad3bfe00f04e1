// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Collections.ObjectModel;

namespace DevExpress.XtraNavBar
{
    public class NavBarItemLinkCollection : Collection<NavBarItemLink>
    {
        private readonly NavBarGroup group;

        internal NavBarItemLinkCollection(NavBarGroup group)
        {
            this.group = group;
        }

        /// <summary>Links the item into the group; the item joins the bar's items.</summary>
        public NavBarItemLink Add(NavBarItem item)
        {
            var link = new NavBarItemLink(item, group);
            Add(link);
            var navBar = group.NavBar;
            if (navBar != null && !navBar.Items.Contains(item))
                navBar.Items.Add(item);
            item.Links.Add(link);
            navBar?.OnContentChanged();
            return link;
        }
    }
}
