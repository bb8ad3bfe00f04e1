// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentDefaultCharacterProperties
    {
        public float FontSize { get; set; }
        public string FontName { get; set; }
    }
}
