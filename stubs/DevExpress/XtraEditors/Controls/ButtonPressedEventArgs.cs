// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class ButtonPressedEventArgs : System.EventArgs
    {
        public ButtonPressedEventArgs(global::DevExpress.XtraEditors.Controls.EditorButton button)
        {
            Button = button;
        }

        public global::DevExpress.XtraEditors.Controls.EditorButton Button { get; set; }
    }
}
