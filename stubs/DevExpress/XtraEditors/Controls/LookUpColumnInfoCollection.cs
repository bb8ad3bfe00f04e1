// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfoCollection : System.Collections.Generic.List<DevExpress.XtraEditors.Controls.LookUpColumnInfo>
    {
        /// <summary>Takes the other collection's columns.</summary>
        public void Assign(global::DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection lookUpColumnInfoCollection) { Clear(); AddRange(lookUpColumnInfoCollection); }
    }
}
