// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>A rule a validation provider checks an editor's value against; the error text and type are shown when it fails.</summary>
    public abstract class ValidationRule
    {
        public string ErrorText { get; set; }

        public global::DevExpress.XtraEditors.DXErrorProvider.ErrorType ErrorType { get; set; }

        public abstract bool Validate(System.Windows.Forms.Control control, object value);
    }
}
