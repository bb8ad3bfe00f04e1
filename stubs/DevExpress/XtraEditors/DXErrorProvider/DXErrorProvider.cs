// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : System.Windows.Forms.ErrorProvider
    {
        public bool HasErrors { get; set; }
        public void ClearErrors() { }
        public DXErrorProvider(global::System.ComponentModel.IContainer components) { }
        public DXErrorProvider() { }
        public void SetErrorType(global::DevExpress.XtraEditors.RadioGroup rgMenuSection, global::DevExpress.XtraEditors.DXErrorProvider.ErrorType information) { }
        public void SetErrorType(global::DevExpress.XtraEditors.TextEdit textAccountingReasonCode, global::DevExpress.XtraEditors.DXErrorProvider.ErrorType none) { }
        public void SetErrorType(global::DevExpress.XtraEditors.ButtonEdit textLegalAddress, global::DevExpress.XtraEditors.DXErrorProvider.ErrorType none) { }
        public void SetErrorType(global::DevExpress.XtraEditors.CheckEdit checkStoreInfoLabel, global::DevExpress.XtraEditors.DXErrorProvider.ErrorType information) { }
        public void SetErrorType(object txtCity, global::DevExpress.XtraEditors.DXErrorProvider.ErrorType critical) { }
    }
}
