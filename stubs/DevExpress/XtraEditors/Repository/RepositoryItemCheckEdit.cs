// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : DevExpress.XtraEditors.Repository.RepositoryItem, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event global::DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventHandler QueryCheckStateByValue;
        public object DisplayValueChecked { get; set; }
        public object DisplayValueUnchecked { get; set; }
        public bool AutoWidth { get; set; }
        public event global::DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventHandler QueryValueByCheckState;
        internal void RaiseQueryValueByCheckState(object editor, global::DevExpress.XtraEditors.Controls.QueryValueByCheckStateEventArgs e) => QueryValueByCheckState?.Invoke(editor, e);
        public int RadioGroupIndex { get; set; } = -1;
        public object CreatePainter() { return default; }
        public object CreateViewInfo() { return default; }
        public global::DevExpress.XtraEditors.Controls.CheckStyles CheckStyle { get; set; }
        public event global::System.EventHandler CheckedChanged;
        public object ValueUnchecked { get; set; }
        public global::System.Windows.Forms.CheckState ValueGrayed { get; set; }
        public object ValueChecked { get; set; }
        public event System.EventHandler CheckStateChanged;
        public bool AllowGrayed { get; set; }
        public void EndInit() { }
        public void BeginInit() { }
        private string caption;
        public string Caption { get => caption; set { caption = value; OnOwnerPropertiesChanged(); } }
        public global::DevExpress.XtraEditors.Controls.StyleIndeterminate NullStyle { get; set; }
    }
}
