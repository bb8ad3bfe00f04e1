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
        public LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines paintStyle, global::DevExpress.XtraBars.BarLargeButtonItem barSendMessageToDevelopers, global::DevExpress.XtraBars.BarItemPaintStyle standard) { }
        public LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines keyTip, global::DevExpress.XtraBars.BarButtonItem barButtonItemGeneratePurposeWithoutComment, string @string, bool @bool, bool @bool2, bool @bool3, int @int, object @object, global::DevExpress.XtraBars.BarItemPaintStyle standard, string @string2, string @string3) { }
        public LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines none, bool @bool, global::DevExpress.XtraBars.BarButtonItem barButtonShowOLAPDishes, bool @bool2) { }
        public LinkPersistInfo() { }
        public LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines none, bool @bool, global::DevExpress.XtraBars.BarSubItem barSubItemReports, bool @bool2) { }
    }
}
