// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControl : System.Windows.Forms.RichTextBox
    {
        public string RtfText { get; set; }
        public global::DevExpress.XtraRichEdit.RichEditControlViews Views { get; set; } = new global::DevExpress.XtraRichEdit.RichEditControlViews();
        public event global::System.EventHandler DocumentLoaded;
        public bool EnableToolTips { get; set; }
        public event global::DevExpress.XtraRichEdit.HyperlinkClickEventHandler HyperlinkClick;
        public event global::DevExpress.XtraRichEdit.PopupMenuShowingEventHandler PopupMenuShowing;
        public bool ShowCaretInReadOnly { get; set; }
        public global::DevExpress.XtraRichEdit.RichEditControlOptions Options { get; set; } = new global::DevExpress.XtraRichEdit.RichEditControlOptions();
        public void EndUpdate() { }
        public void BeginUpdate() { }
        public object DpiY { get; set; }
        public object DpiX { get; set; }
        public global::DevExpress.XtraRichEdit.RichEditControlActiveView ActiveView { get; set; } = new global::DevExpress.XtraRichEdit.RichEditControlActiveView();
        public global::DevExpress.XtraRichEdit.API.Native.Document Document { get; set; }
        public object GetBoundsFromPosition(object @object) { return default; }
        public global::DevExpress.XtraRichEdit.AutoSizeMode AutoSizeMode { get; set; }
        public global::DevExpress.XtraRichEdit.RichEditViewType ActiveViewType { get; set; }
        public new global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
    }
}
