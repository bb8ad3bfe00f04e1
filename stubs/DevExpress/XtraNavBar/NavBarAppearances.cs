// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public class NavBarAppearances
    {
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderActive { get; } = new AppearanceObject();
        public AppearanceObject Item { get; } = new AppearanceObject();
    }
}
