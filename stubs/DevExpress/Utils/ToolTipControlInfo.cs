// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    /// <summary>A hint for an object: its text, title and icon, and how it is shown.</summary>
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object @object, string text) { Object = @object; Text = text; }
        public ToolTipControlInfo(string @object, string text) { Object = @object; Text = text; }
        public ToolTipControlInfo(object @object, string text, string title, global::DevExpress.Utils.ToolTipIconType iconType) : this(@object, text) { Title = title; IconType = iconType; }
        public ToolTipControlInfo(global::DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info, string text, global::DevExpress.Utils.ToolTipIconType iconType) : this((object)info, text) { IconType = iconType; }
        public ToolTipControlInfo(object @object, string text, bool immediateToolTip, global::DevExpress.Utils.ToolTipIconType iconType) : this(@object, text) { ImmediateToolTip = immediateToolTip; IconType = iconType; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public global::DevExpress.Utils.ToolTipIconType IconType { get; set; }
        public bool HideHintOnMouseMove { get; set; } = true;
        public bool ImmediateToolTip { get; set; }
        public global::DevExpress.Utils.DefaultBoolean ForcedShow { get; set; }
        public ToolTipControlInfo(object obj, string text, global::DevExpress.Utils.ToolTipIconType iconType) { Object = obj; Text = text; }
    }
}
