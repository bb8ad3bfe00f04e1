// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    /// <summary>An item shown in a group; a click raises the bar's LinkClicked.</summary>
    public class NavBarItemLink
    {
        internal NavBarItemLink(NavBarItem item, NavBarGroup group)
        {
            Item = item;
            Group = group;
        }

        public NavBarItem Item { get; }
        public NavBarGroup Group { get; }
        public string Caption => Item.Caption;
        public bool Enabled => Item.Enabled;
        public bool Visible => Item.Visible;

        public void PerformClick()
        {
            if (Enabled)
                Group.NavBar?.RaiseLinkClicked(this);
        }
    }
}
