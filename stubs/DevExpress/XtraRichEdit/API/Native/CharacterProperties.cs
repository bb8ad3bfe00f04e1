// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraRichEdit.API.Native
{
    public class CharacterProperties
    {
        public System.Drawing.Color? ForeColor { get; set; }
        public float? FontSize { get; set; }
        public string FontName { get; set; }
        public bool? Bold { get; set; }
        public bool? AllCaps { get; set; }
        public UnderlineType? Underline { get; set; }
    }
}
