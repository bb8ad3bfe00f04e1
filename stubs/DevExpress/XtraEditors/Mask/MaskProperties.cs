// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        public bool UseMaskAsDisplayFormat { get; set; }
        public string EditMask { get; set; }
        public global::DevExpress.XtraEditors.Mask.MaskType MaskType { get; set; }
        public event System.EventHandler AfterChange;
        public char PlaceHolder { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public bool BeepOnError { get; set; }
        public global::DevExpress.XtraEditors.Mask.AutoCompleteType AutoComplete { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public void Assign(global::DevExpress.XtraEditors.Mask.MaskProperties mask) { }
    }
}
