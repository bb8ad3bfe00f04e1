// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel
    {
        public string Name { get; set; }
        public int ImageHorzOffset { get; set; }
        public object AppearanceDescription { get; set; }
        public object AppearanceCaption { get; set; }
        public object Appearance { get; set; }
    }
}
