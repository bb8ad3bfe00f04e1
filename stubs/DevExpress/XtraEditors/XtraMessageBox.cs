// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class XtraMessageBox
    {
        public static global::System.Windows.Forms.DialogResult Show(object owner, string text, string caption) => Show(owner, text, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1);
        public static global::System.Windows.Forms.DialogResult Show(object owner, string text, string caption, global::System.Windows.Forms.MessageBoxButtons buttons, global::System.Windows.Forms.MessageBoxIcon icon, global::System.Windows.Forms.MessageBoxDefaultButton defaultButton)
        {
            using (var form = new XtraMessageBoxForm())
                return form.ShowMessageBoxDialog(new XtraMessageBoxArgs(owner as System.Windows.Forms.IWin32Window, text, caption, Results(buttons), Icon(icon), (int)defaultButton / 256));
        }

        /// <summary>The system icon a standard box shows for its icon kind (none for None).</summary>
        private static System.Drawing.Icon Icon(System.Windows.Forms.MessageBoxIcon icon)
        {
            switch (icon)
            {
                case System.Windows.Forms.MessageBoxIcon.Error: return System.Drawing.SystemIcons.Error;
                case System.Windows.Forms.MessageBoxIcon.Question: return System.Drawing.SystemIcons.Question;
                case System.Windows.Forms.MessageBoxIcon.Warning: return System.Drawing.SystemIcons.Warning;
                case System.Windows.Forms.MessageBoxIcon.Information: return System.Drawing.SystemIcons.Information;
                default: return null;
            }
        }

        /// <summary>The answers the buttons of a standard box give, in their order.</summary>
        private static System.Windows.Forms.DialogResult[] Results(System.Windows.Forms.MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case System.Windows.Forms.MessageBoxButtons.OKCancel: return new[] { System.Windows.Forms.DialogResult.OK, System.Windows.Forms.DialogResult.Cancel };
                case System.Windows.Forms.MessageBoxButtons.AbortRetryIgnore: return new[] { System.Windows.Forms.DialogResult.Abort, System.Windows.Forms.DialogResult.Retry, System.Windows.Forms.DialogResult.Ignore };
                case System.Windows.Forms.MessageBoxButtons.YesNoCancel: return new[] { System.Windows.Forms.DialogResult.Yes, System.Windows.Forms.DialogResult.No, System.Windows.Forms.DialogResult.Cancel };
                case System.Windows.Forms.MessageBoxButtons.YesNo: return new[] { System.Windows.Forms.DialogResult.Yes, System.Windows.Forms.DialogResult.No };
                case System.Windows.Forms.MessageBoxButtons.RetryCancel: return new[] { System.Windows.Forms.DialogResult.Retry, System.Windows.Forms.DialogResult.Cancel };
                default: return new[] { System.Windows.Forms.DialogResult.OK };
            }
        }
        public static global::System.Windows.Forms.DialogResult Show(string text, string caption) => Show(null, text, caption);
        public static global::System.Windows.Forms.DialogResult Show(string text, string caption, global::System.Windows.Forms.MessageBoxButtons buttons) => Show(null, text, caption, buttons, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1);
        public static global::System.Windows.Forms.DialogResult Show(string text, string caption, global::System.Windows.Forms.MessageBoxButtons buttons, global::System.Windows.Forms.MessageBoxIcon icon) => Show(null, text, caption, buttons, icon, System.Windows.Forms.MessageBoxDefaultButton.Button1);
        public static global::System.Windows.Forms.DialogResult Show(string text) => Show(null, text, string.Empty);
    }
}
