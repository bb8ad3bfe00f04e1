// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);
}
