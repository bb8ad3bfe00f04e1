// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsMenu
    {
        public bool EnableFooterMenu { get; set; }
        public bool EnableColumnMenu { get; set; }
    }
}
