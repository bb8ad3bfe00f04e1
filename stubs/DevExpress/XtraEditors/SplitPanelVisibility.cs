// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public enum SplitPanelVisibility
    {
        Panel2,
        Panel1,
        Both,
    }
}
