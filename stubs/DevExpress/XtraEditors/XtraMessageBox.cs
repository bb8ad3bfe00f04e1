// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class XtraMessageBox
    {
        public static void Show(object @object, string changeServerFormAddressFail, string changeServerFormError) { }
        public static global::System.Windows.Forms.DialogResult Show(object @object, string @string, string brarovoControlConfirmation, global::System.Windows.Forms.MessageBoxButtons yesNo, global::System.Windows.Forms.MessageBoxIcon question, global::System.Windows.Forms.MessageBoxDefaultButton button2) { return default; }
        public static void Show(string badServerAddress, string errorMessageCaption) { }
        public static global::System.Windows.Forms.DialogResult Show(string accountFormMakeActiveAllCounting, string @string, global::System.Windows.Forms.MessageBoxButtons yesNo) { return default; }
        public static void Show(string accountFormIndicateAccountType) { }
    }
}
