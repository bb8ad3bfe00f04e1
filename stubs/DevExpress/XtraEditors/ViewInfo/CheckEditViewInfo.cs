// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class CheckEditViewInfo
    {
        public void CalcViewInfo(global::System.Drawing.Graphics graphics) { }
        public global::System.Drawing.Rectangle Bounds { get; set; }
        public bool? EditValue { get; set; }
        private global::DevExpress.XtraEditors.ViewInfo.CheckEditViewInfoCheckInfo checkInfoValue;
        public global::DevExpress.XtraEditors.ViewInfo.CheckEditViewInfoCheckInfo CheckInfo { get => checkInfoValue ?? (checkInfoValue = new global::DevExpress.XtraEditors.ViewInfo.CheckEditViewInfoCheckInfo()); set => checkInfoValue = value; }
    }
}
