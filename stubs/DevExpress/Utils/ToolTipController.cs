// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class ToolTipController : System.ComponentModel.Component
    {
        public bool ShowBeak { get; set; }
        public void ShowHint(global::DevExpress.Utils.ToolTipControlInfo toolTipInfo) { }
        public void ShowHint(string @string) { }
        public global::DevExpress.XtraEditors.BaseEdit ActiveControlClient { get; set; }
        public void ShowHint(string resultSb, global::System.Drawing.Point point) { }
        public void SetSuperTip(global::System.Windows.Forms.Label labelCounteragent, object @object) { }
        public void SetSuperTip(global::DevExpress.XtraEditors.PanelControl bottomPanel, object @object) { }
        public int InitialDelay { get; set; }
        public void SetToolTipIconType(object cashServerPosState, global::DevExpress.Utils.ToolTipIconType toolTipIconType) { }
        public void SetToolTip(object cashServerPosState, string @string) { }
        public void SetSuperTip(global::DevExpress.XtraEditors.SplitContainerControl splitContainerOuter, object @object) { }
        public event global::DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public ToolTipController(global::System.ComponentModel.IContainer components) { }
        public ToolTipController() { }
        public void HideHint() { }
        public void SetSuperTip(object @object, object @object2) { }
        public void ShowHint(object errorText, global::DevExpress.XtraEditors.CheckEdit checkInfoCostHelper, global::DevExpress.Utils.ToolTipLocation rightTop) { }
        public void ShowHint(string message, global::System.Windows.Forms.Control owner, global::DevExpress.Utils.ToolTipLocation topLeft) { }
        private readonly System.Collections.Generic.Dictionary<object, string> titles = new System.Collections.Generic.Dictionary<object, string>();
        public void SetTitle(object control, string title) { titles[control] = title; }
        public string GetTitle(object control) { return control != null && titles.TryGetValue(control, out var title) ? title : null; }
    }
}
