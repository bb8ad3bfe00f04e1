// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class DropDownButton : DevExpress.XtraEditors.SimpleButton
    {
        public global::DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public global::DevExpress.XtraBars.PopupMenu DropDownControl { get; set; }
        public void ShowDropDown() { }
        public global::DevExpress.XtraEditors.DropDownArrowStyle DropDownArrowStyle { get; set; }
    }
}
