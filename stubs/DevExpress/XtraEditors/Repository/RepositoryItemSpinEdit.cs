// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public event global::DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick;
        public decimal MinValue { get; set; }
        public object EditFormat { get; set; }
        public object DisplayFormat { get; set; }
        public string EditMask { get; set; }
        public decimal Increment { get; set; }
        public event global::DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;
        public int MaxLength { get; set; }
        public event global::System.Windows.Forms.MouseEventHandler MouseUp;
        public event global::DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
        public event global::System.EventHandler EditValueChanged;
        public string Name { get; set; }
        public decimal MaxValue { get; set; }
        public object Mask { get; set; }
        public bool IsFloatValue { get; set; }
        public object Buttons { get; set; }
    }
}
