// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo() { }

        public LinkPersistInfo(global::DevExpress.XtraBars.BarItem item) : this(item, false) { }

        public LinkPersistInfo(global::DevExpress.XtraBars.BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines userDefine, global::DevExpress.XtraBars.BarItem item, global::DevExpress.XtraBars.BarItemPaintStyle paintStyle) : this(item) { }

        public LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines userDefine, global::DevExpress.XtraBars.BarItem item, string caption, bool beginGroup, bool visible, bool enabled, int width, object image, global::DevExpress.XtraBars.BarItemPaintStyle paintStyle, string keyTip, string dropDownKeyTip) : this(item, beginGroup) { }

        public LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines userDefine, bool visible, global::DevExpress.XtraBars.BarItem item, bool beginGroup) : this(item, beginGroup)
        {
            Visible = visible;
        }

        public global::DevExpress.XtraBars.BarItem Item { get; set; }

        public bool BeginGroup { get; set; }

        /// <summary>A hidden link shows no entry for its item.</summary>
        public bool Visible { get; set; } = true;
    }
}
