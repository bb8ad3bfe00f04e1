// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class TreeListHitInfo
    {
        public global::DevExpress.XtraTreeList.Columns.TreeListColumn Column { get; set; }
        public global::DevExpress.XtraTreeList.HitInfoType HitInfoType { get; set; }
        public global::DevExpress.XtraTreeList.Nodes.TreeListNode Node { get; set; }
    }
}
