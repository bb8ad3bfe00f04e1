// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class ButtonEditViewInfo
    {
        public global::DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfoRightButtons RightButtons { get; set; } = new global::DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfoRightButtons();
    }
}
