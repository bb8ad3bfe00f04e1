// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking
{
    public delegate void ActivePanelChangedEventHandler(object sender, ActivePanelChangedEventArgs e);
}
