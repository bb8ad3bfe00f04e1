// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>What a message box shows: owner, text, caption, buttons, icon and the default button's index.</summary>
    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { }

        public XtraMessageBoxArgs(System.Windows.Forms.IWin32Window owner, string text, string caption, System.Windows.Forms.DialogResult[] buttons, System.Drawing.Icon icon, int defaultButtonIndex)
        {
            Owner = owner;
            Text = text;
            Caption = caption;
            Buttons = buttons;
            Icon = icon;
            DefaultButtonIndex = defaultButtonIndex;
        }

        public System.Windows.Forms.IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public System.Windows.Forms.DialogResult[] Buttons { get; set; }
        public System.Drawing.Icon Icon { get; set; }
        public int DefaultButtonIndex { get; set; }
    }
}
