// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>Where a grid's context menu was asked for.</summary>
    public enum GridMenuType
    {
        User,
        Column,
        Group,
        Footer,
        Row,
        Summary
    }
}
