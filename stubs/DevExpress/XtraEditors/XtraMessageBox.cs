// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class XtraMessageBox
    {
        public static global::System.Windows.Forms.DialogResult Show(object owner, string text, string caption) => Show(owner, text, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1);
        public static global::System.Windows.Forms.DialogResult Show(object owner, string text, string caption, global::System.Windows.Forms.MessageBoxButtons buttons, global::System.Windows.Forms.MessageBoxIcon icon, global::System.Windows.Forms.MessageBoxDefaultButton defaultButton) => System.Windows.Forms.MessageBox.Show(owner as System.Windows.Forms.IWin32Window, text, caption, buttons, icon, defaultButton);
        public static global::System.Windows.Forms.DialogResult Show(string text, string caption) => Show(null, text, caption);
        public static global::System.Windows.Forms.DialogResult Show(string text, string caption, global::System.Windows.Forms.MessageBoxButtons buttons) => Show(null, text, caption, buttons, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1);
        public static global::System.Windows.Forms.DialogResult Show(string text, string caption, global::System.Windows.Forms.MessageBoxButtons buttons, global::System.Windows.Forms.MessageBoxIcon icon) => Show(null, text, caption, buttons, icon, System.Windows.Forms.MessageBoxDefaultButton.Button1);
        public static global::System.Windows.Forms.DialogResult Show(string text) => Show(null, text, string.Empty);
    }
}
