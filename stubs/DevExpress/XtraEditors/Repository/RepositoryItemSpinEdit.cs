// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick;
        public decimal MinValue { get; set; }
        public global::DevExpress.Utils.FormatInfo EditFormat { get; set; } = new global::DevExpress.Utils.FormatInfo();
        public global::DevExpress.Utils.FormatInfo DisplayFormat { get; set; } = new global::DevExpress.Utils.FormatInfo();
        public string EditMask { get; set; }
        public decimal Increment { get; set; }
        public event global::DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;
        public int MaxLength { get; set; }
        public event global::System.Windows.Forms.MouseEventHandler MouseUp;
        public event global::DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
        public event global::System.EventHandler EditValueChanged;
        public string Name { get; set; }
        public decimal MaxValue { get; set; }
        public global::DevExpress.XtraEditors.Mask.MaskProperties Mask { get; set; } = new global::DevExpress.XtraEditors.Mask.MaskProperties();
        public bool IsFloatValue { get; set; }
        public global::DevExpress.XtraEditors.Controls.EditorButtonCollection Buttons { get; set; } = new global::DevExpress.XtraEditors.Controls.EditorButtonCollection();
        public void EndInit() { }
        public void BeginInit() { }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.XtraEditors.Controls.EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public global::DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle { get; set; }
    }
}
