// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXValidationProvider : System.ComponentModel.Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public bool Validate() { return default; }
        public void SetValidationRule(global::DevExpress.XtraEditors.ImageComboBoxEdit cbDevice, object @object) { }
        public void SetValidationRule(global::DevExpress.XtraEditors.TextEdit txtName, object @object) { }
    }
}
