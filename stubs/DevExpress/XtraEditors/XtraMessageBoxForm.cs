// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class XtraMessageBoxForm : System.Windows.Forms.Form
    {
        /// <summary>The button the user presses in the message boxes shown (none when unset: the box answers at once with no button).</summary>
        public static global::System.Func<global::DevExpress.XtraEditors.XtraMessageBoxArgs, global::System.Windows.Forms.DialogResult> Answer { get; set; }

        public global::System.Windows.Forms.DialogResult ShowMessageBoxDialog(global::DevExpress.XtraEditors.XtraMessageBoxArgs args) { return Answer == null ? default : Answer(args); }
    }
}
