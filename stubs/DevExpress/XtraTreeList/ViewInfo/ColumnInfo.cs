// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList.ViewInfo
{
    /// <summary>The drawing information of one tree list column header.</summary>
    public class ColumnInfo : global::DevExpress.Utils.Drawing.ObjectInfoArgs
    {
        public System.Collections.Generic.List<global::DevExpress.Utils.Drawing.DrawElementInfo> InnerElements { get; set; } = new System.Collections.Generic.List<global::DevExpress.Utils.Drawing.DrawElementInfo>();
    }
}
