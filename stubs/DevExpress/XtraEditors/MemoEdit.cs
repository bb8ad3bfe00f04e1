// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>A text editor of several lines: Enter starts a new line.</summary>
    public class MemoEdit : DevExpress.XtraEditors.TextEdit
    {
        public void Copy() { (Inner as System.Windows.Forms.TextBox)?.Copy(); }
        public string[] Lines
        {
            get => Text.Split(new[] { "\r\n", "\n" }, global::System.StringSplitOptions.None);
            set => Text = string.Join(global::System.Environment.NewLine, value ?? new string[0]);
        }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
        protected override System.Windows.Forms.Control CreateInner()
        {
            var box = (System.Windows.Forms.TextBox)base.CreateInner();
            box.Multiline = true;
            box.AcceptsReturn = true;
            // Mono's text box takes its preferred height when its window is made: it fills the editor again.
            box.SizeChanged += (s, e) => { if (box.Dock == System.Windows.Forms.DockStyle.Fill && box.Size != ClientSize) PerformLayout(); };
            return box;
        }
        protected internal override void OnPropertiesChanged()
        {
            if (Inner is System.Windows.Forms.TextBox box)
            {
                box.ScrollBars = Properties.ScrollBars;
                box.WordWrap = Properties.WordWrap;
            }
            base.OnPropertiesChanged();
        }
    }
}
