// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit
{
    public class RichEditControlOptionsBehavior
    {
        public global::DevExpress.XtraRichEdit.DocumentCapability Zooming { get; set; }
        public global::DevExpress.XtraRichEdit.DocumentCapability SaveAs { get; set; }
        public global::DevExpress.XtraRichEdit.DocumentCapability Save { get; set; }
        public global::DevExpress.XtraRichEdit.DocumentCapability Printing { get; set; }
        public global::DevExpress.XtraRichEdit.DocumentCapability Paste { get; set; }
        public global::DevExpress.XtraRichEdit.DocumentCapability Open { get; set; }
        public global::DevExpress.XtraRichEdit.DocumentCapability OfficeScrolling { get; set; }
        public global::DevExpress.XtraRichEdit.DocumentCapability Drop { get; set; }
        public global::DevExpress.XtraRichEdit.DocumentCapability Drag { get; set; }
        public global::DevExpress.XtraRichEdit.DocumentCapability Cut { get; set; }
        public global::DevExpress.XtraRichEdit.DocumentCapability CreateNew { get; set; }
    }
}
