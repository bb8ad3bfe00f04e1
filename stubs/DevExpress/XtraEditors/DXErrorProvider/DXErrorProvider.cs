// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : System.Windows.Forms.ErrorProvider
    {
        private readonly System.Collections.Generic.Dictionary<System.Windows.Forms.Control, string> errors = new System.Collections.Generic.Dictionary<System.Windows.Forms.Control, string>();
        private bool hasErrors;
        /// <summary>True while a control has an error text (or when set so).</summary>
        public bool HasErrors
        {
            get { return hasErrors || System.Linq.Enumerable.Any(errors.Values, e => !string.IsNullOrEmpty(e)); }
            set { hasErrors = value; }
        }
        public new void SetError(System.Windows.Forms.Control control, string value)
        {
            base.SetError(control, value);
            errors[control] = value;
        }
        /// <summary>Sets the error text of the control; the kind of message is only shown by the real library.</summary>
        public void SetError(System.Windows.Forms.Control control, string value, global::DevExpress.XtraEditors.DXErrorProvider.ErrorType errorType)
        {
            SetError(control, value);
        }
        public void ClearErrors()
        {
            foreach (var control in System.Linq.Enumerable.ToList(errors.Keys))
                base.SetError(control, string.Empty);
            errors.Clear();
            hasErrors = false;
        }
        public DXErrorProvider() { }
        public DXErrorProvider(global::System.ComponentModel.IContainer components) { }
        public void SetErrorType(global::DevExpress.XtraEditors.RadioGroup rgMenuSection, global::DevExpress.XtraEditors.DXErrorProvider.ErrorType information) { }
        public void SetErrorType(global::DevExpress.XtraEditors.TextEdit textAccountingReasonCode, global::DevExpress.XtraEditors.DXErrorProvider.ErrorType none) { }
        public void SetErrorType(global::DevExpress.XtraEditors.ButtonEdit textLegalAddress, global::DevExpress.XtraEditors.DXErrorProvider.ErrorType none) { }
        public void SetErrorType(global::DevExpress.XtraEditors.CheckEdit checkStoreInfoLabel, global::DevExpress.XtraEditors.DXErrorProvider.ErrorType information) { }
        public void SetErrorType(object txtCity, global::DevExpress.XtraEditors.DXErrorProvider.ErrorType critical) { }
    }
}
