// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class ButtonEditViewInfo
    {
        private global::DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfoRightButtons rightButtonsValue;
        public global::DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfoRightButtons RightButtons { get => rightButtonsValue ?? (rightButtonsValue = new global::DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfoRightButtons()); set => rightButtonsValue = value; }
    }
}
