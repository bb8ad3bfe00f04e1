// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Collections.ObjectModel;

namespace DevExpress.XtraNavBar
{
    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        private readonly NavBarControl navBar;

        internal NavBarGroupCollection(NavBarControl navBar)
        {
            this.navBar = navBar;
        }

        protected override void InsertItem(int index, NavBarGroup item)
        {
            if (Contains(item))
                return;
            item.NavBar = navBar;
            base.InsertItem(index, item);
            navBar.OnContentChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            navBar.OnContentChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            navBar.OnContentChanged();
        }
    }
}
