// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Controls
{
    public class CloseUpEventArgs : System.EventArgs
    {
        public object Value { get; set; }
        public global::DevExpress.XtraEditors.PopupCloseMode CloseMode { get; set; }
        /// <summary>Whether the editor takes the value.</summary>
        public bool AcceptValue { get; set; }
    }
}
