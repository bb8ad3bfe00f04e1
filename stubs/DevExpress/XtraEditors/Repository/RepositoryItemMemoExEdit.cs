// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoExEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupBase, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public bool ShowPopupShadow { get; set; }
        public int MaxLength { get; set; }
        public bool ReadOnly { get; set; }
        public bool Enabled { get; set; }
        public event global::System.EventHandler EditValueChanged;
        public bool ShowIcon { get; set; }
        public global::System.Windows.Forms.ScrollBars ScrollBars { get; set; }
        public string Name { get; set; }
        public global::DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get; set; } = new global::DevExpress.XtraEditors.Controls.EditorButtonCollection();
    }
}
