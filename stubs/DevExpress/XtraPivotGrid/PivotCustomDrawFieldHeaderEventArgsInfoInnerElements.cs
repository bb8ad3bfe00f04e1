// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotCustomDrawFieldHeaderEventArgsInfoInnerElements
    {
        public void DrawObjects(global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventArgsInfo info, object graphicsCache, global::System.Drawing.Point empty) { }
        private readonly System.Collections.Generic.List<global::DevExpress.Utils.Drawing.DrawElementInfo> items = new System.Collections.Generic.List<global::DevExpress.Utils.Drawing.DrawElementInfo>();
        /// <summary>The first inner element whose info is of the given type, or null.</summary>
        public global::DevExpress.Utils.Drawing.DrawElementInfo Find(global::System.Type type) { return items.Find(i => type.IsInstanceOfType(i.ElementInfo)); }
        public void Add(global::DevExpress.Utils.Drawing.DrawElementInfo info) { items.Add(info); }
    }
}
