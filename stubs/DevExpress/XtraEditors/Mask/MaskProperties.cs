// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public bool UseMaskAsDisplayFormat { get; set; }
        public string EditMask { get; set; }
        public global::DevExpress.XtraEditors.Mask.MaskType MaskType { get; set; }
    }
}
