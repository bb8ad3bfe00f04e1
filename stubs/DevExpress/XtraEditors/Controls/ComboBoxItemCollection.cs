// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : System.Collections.Generic.List<object>
    {
        public void EndUpdate() { }
        public void BeginUpdate() { }
    }
}
