// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTab
{
    public class TabPageChangingEventArgsPage
    {
        public int TabIndex { get; set; }
    }
}
