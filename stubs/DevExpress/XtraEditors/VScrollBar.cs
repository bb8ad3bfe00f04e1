// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>A vertical scroll bar (Value, Maximum, LargeChange, ValueChanged of the Windows Forms one).</summary>
    public class VScrollBar : System.Windows.Forms.VScrollBar
    {
        public int Maximum { get; set; } = 100;
        public int LargeChange { get; set; } = 10;
        public int Value { get; set; }
        public event System.EventHandler ValueChanged;
    }
}
