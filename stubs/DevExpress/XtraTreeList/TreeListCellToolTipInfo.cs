// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class TreeListCellToolTipInfo
    {
        public TreeListCellToolTipInfo() { }
        public TreeListCellToolTipInfo(object node, object column, string @string) { }
    }
}
