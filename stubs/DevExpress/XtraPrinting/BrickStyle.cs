// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    public class BrickStyle
    {
        public global::DevExpress.XtraPrinting.PaddingInfo Padding { get; set; }
        public object Clone() { return MemberwiseClone(); }
    }
}
