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
        private object dataSource;
        /// <summary>
        /// The binding source whose current item (an IDXDataErrorInfo) tells, as its list changes, the error of
        /// each control of the container bound to it: its bound property's error.
        /// </summary>
        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is System.Windows.Forms.BindingSource previous) previous.ListChanged -= ShowDataErrors;
                dataSource = value;
                if (value is System.Windows.Forms.BindingSource source) source.ListChanged += ShowDataErrors;
            }
        }
        private void ShowDataErrors(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            var source = (System.Windows.Forms.BindingSource)sender;
            var item = (source.Position >= 0 && source.Position < source.Count ? source[source.Position] : null) as IDXDataErrorInfo;
            void Show(System.Windows.Forms.Control parent)
            {
                foreach (System.Windows.Forms.Control control in parent.Controls)
                {
                    foreach (System.Windows.Forms.Binding binding in control.DataBindings)
                        if (binding.DataSource == sender)
                        {
                            var info = new ErrorInfo();
                            item?.GetPropertyError(binding.BindingMemberInfo.BindingField, info);
                            SetError(control, info.HasError() ? info.ErrorText : string.Empty);
                        }
                    Show(control);
                }
            }
            if (ContainerControl != null) Show(ContainerControl);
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
