// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfoCollection : System.Collections.Generic.List<DevExpress.XtraEditors.Controls.LookUpColumnInfo>
    {
        public void Assign(global::DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection lookUpColumnInfoCollection) { }
    }
}
