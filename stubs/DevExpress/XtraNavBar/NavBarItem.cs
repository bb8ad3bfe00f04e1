// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using System.Collections.Generic;

namespace DevExpress.XtraNavBar
{
    public class NavBarItem
    {
        private bool visible = true;

        public string Name { get; set; }
        private string caption;
        public string Caption { get => caption; set { caption = value; foreach (var link in Links) link.Group.NavBar?.OnContentChanged(); } }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public System.Drawing.Image SmallImage { get; set; }
        public List<NavBarItemLink> Links { get; } = new List<NavBarItemLink>();

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                foreach (var link in Links)
                    link.Group.NavBar?.OnContentChanged();
            }
        }
    }
}
