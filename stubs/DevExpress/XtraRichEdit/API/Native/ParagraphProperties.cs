// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class ParagraphProperties
    {
        public global::DevExpress.XtraRichEdit.API.Native.ParagraphAlignment? Alignment { get; set; }
        public int SpacingAfter { get; set; }
        public float LineSpacingMultiplier { get; set; }
        public global::DevExpress.XtraRichEdit.API.Native.ParagraphLineSpacing LineSpacingType { get; set; }
    }
}
