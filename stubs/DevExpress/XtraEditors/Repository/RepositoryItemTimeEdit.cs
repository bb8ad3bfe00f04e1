// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeEdit : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit, System.ComponentModel.ISupportInitialize
    {
        /// <summary>A grid cell shows the time alone, in the long time format, as the editor does.</summary>
        public RepositoryItemTimeEdit() { DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime; DisplayFormat.FormatString = "T"; }
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
    }
}
