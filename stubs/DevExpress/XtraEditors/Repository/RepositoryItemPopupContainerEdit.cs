// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupContainerEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupBase
    {
        public bool PopupSizeable { get; set; }
        public global::System.Drawing.Size PopupFormSize { get; set; }
        public bool CloseOnLostFocus { get; set; }
        public bool UsePopupControlMinSize { get; set; }
        public global::System.Drawing.Size PopupFormMinSize { get; set; }
        public global::DevExpress.XtraEditors.PopupContainerControl PopupControl { get; set; }
        public bool ShowPopupCloseButton { get; set; }
        public global::DevExpress.XtraEditors.Controls.PopupBorderStyles PopupBorderStyle { get; set; }
    }
}
