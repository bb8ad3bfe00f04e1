// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class VScrollBar
    {
        public int Maximum { get; set; } = 100;
        public int LargeChange { get; set; } = 10;
        public int Value { get; set; }
        public event System.EventHandler ValueChanged;
    }
}
