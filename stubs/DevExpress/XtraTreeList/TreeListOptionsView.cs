// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        public global::DevExpress.XtraTreeList.DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool ShowFocusedFrame { get; set; }
        public bool ShowVertLines { get; set; }
        public bool ShowCheckBoxes { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool ShowRoot { get; set; }
        public bool ShowButtons { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowColumns { get; set; } = true;
        public bool ShowSummaryFooter { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowPreview { get; set; }
    }
}
