// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSearchControl : global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public int FindDelay { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public string NullValuePrompt { get; set; }
        private global::DevExpress.XtraEditors.Controls.EditorButtonCollection buttonsValue;
        public global::DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get => buttonsValue ?? (buttonsValue = new global::DevExpress.XtraEditors.Controls.EditorButtonCollection()); set => buttonsValue = value; }
    }
}
