// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : System.Windows.Forms.RichTextBox
    {
        public string RtfText { get; set; }
        public object Views { get; set; }
        public event global::System.EventHandler DocumentLoaded;
        public bool EnableToolTips { get; set; }
        public event global::DevExpress.XtraRichEdit.HyperlinkClickEventHandler HyperlinkClick;
        public event global::DevExpress.XtraRichEdit.PopupMenuShowingEventHandler PopupMenuShowing;
        public bool ShowCaretInReadOnly { get; set; }
        public object Options { get; set; }
        public void EndUpdate() { }
        public void BeginUpdate() { }
        public object DpiY { get; set; }
        public object DpiX { get; set; }
        public object ActiveView { get; set; }
        public global::DevExpress.XtraRichEdit.API.Native.Document Document { get; set; }
    }
}
