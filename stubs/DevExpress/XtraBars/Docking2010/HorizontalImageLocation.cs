// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars.Docking2010
{
    public enum HorizontalImageLocation
    {
        Default, BeforeText, AfterText
    }
}
