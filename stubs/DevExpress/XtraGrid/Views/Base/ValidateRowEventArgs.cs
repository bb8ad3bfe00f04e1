// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Base
{
    public class ValidateRowEventArgs : System.EventArgs
    {
        public object Row { get; set; }
        public string ErrorText { get; set; }
        public bool Valid { get; set; }
        public int RowHandle { get; set; }
    }
}
