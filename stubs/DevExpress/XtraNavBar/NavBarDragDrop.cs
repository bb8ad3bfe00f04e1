// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraNavBar
{
    [System.Flags]
    public enum NavBarDragDrop
    {
        None = 0,
        AllowDrag = 1,
        AllowDrop = 2,
        Item = 4,
        Link = 8,
        Default = 16,
    }
}
