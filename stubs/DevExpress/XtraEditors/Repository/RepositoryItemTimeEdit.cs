// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeEdit : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public global::DevExpress.Utils.FormatInfo EditFormat { get; set; } = new global::DevExpress.Utils.FormatInfo();
        public global::DevExpress.Utils.FormatInfo DisplayFormat { get; set; } = new global::DevExpress.Utils.FormatInfo();
        public event global::DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;
        public event global::System.EventHandler EditValueChanged;
        public global::DevExpress.XtraEditors.Mask.MaskProperties Mask { get; set; } = new global::DevExpress.XtraEditors.Mask.MaskProperties();
        public global::DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get; set; } = new global::DevExpress.XtraEditors.Controls.EditorButtonCollection();
        public bool ValidateOnEnterKey { get; set; }
        public string Name { get; set; }
        public string EditMask { get; set; }
        public bool AutoHeight { get; set; }
        public global::DevExpress.XtraEditors.Controls.EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public global::DevExpress.Utils.AppearanceObject AppearanceReadOnly { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject AppearanceDisabled { get; set; } = new global::DevExpress.Utils.AppearanceObject();
    }
}
