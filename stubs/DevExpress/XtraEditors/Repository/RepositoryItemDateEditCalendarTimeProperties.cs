// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEditCalendarTimeProperties : System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public global::DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get; set; } = new global::DevExpress.XtraEditors.Controls.EditorButtonCollection();
    }
}
