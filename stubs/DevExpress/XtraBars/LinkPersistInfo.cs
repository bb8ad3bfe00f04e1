// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(global::DevExpress.XtraBars.BarButtonItem barButtonItemPrintDevAct) { }
        public LinkPersistInfo(global::DevExpress.XtraBars.BarCheckItem barCheckItemGreedMode) { }
        public LinkPersistInfo(global::DevExpress.XtraBars.BarButtonItem barButtonClearSelectedItems, bool @bool) { }
        public LinkPersistInfo(global::DevExpress.XtraBars.BarCheckItem menuCheckDeleted, bool @bool) { }
        public LinkPersistInfo(global::DevExpress.XtraBars.BarSubItem barButtonItemTemplates, bool @bool) { }
        public bool BeginGroup { get; set; }
        public LinkPersistInfo(global::DevExpress.XtraBars.BarEditItem barEditItemFontColor) { }
        public LinkPersistInfo(global::DevExpress.XtraBars.BarStaticItem barUserName) { }
        public LinkPersistInfo(global::DevExpress.XtraBars.BarStaticItem barVersion, bool @bool) { }
        public LinkPersistInfo(global::DevExpress.XtraBars.BarLargeButtonItem barButtonRefresh) { }
        public LinkPersistInfo(global::DevExpress.XtraBars.BarLargeButtonItem barButtonCreateCustom, bool @bool) { }
        public LinkPersistInfo(global::DevExpress.XtraBars.BarSubItem barSubItemOLAPReports) { }
    }
}
