// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object show, string @string) { }
        public ToolTipControlInfo(string templateToolTip, string templateToolTip2) { }
        public ToolTipControlInfo(object completionRecipient, string egaisOutgoingInvoiceFormTaxpayerNumberMismatchToolTip, string attention, global::DevExpress.Utils.ToolTipIconType warning) { }
        public ToolTipControlInfo(global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info, string eventsGridToolTip, global::DevExpress.Utils.ToolTipIconType application) { }
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text, global::DevExpress.Utils.ToolTipIconType iconType) { Object = obj; Text = text; }
        public object Object { get; set; }
        public string Text { get; set; }
        public ToolTipControlInfo(object focusedRecord, string exportBankStatementsForm_UnableToMergeNotExportedLineToolTip, bool @bool, global::DevExpress.Utils.ToolTipIconType error) { }
    }
}
