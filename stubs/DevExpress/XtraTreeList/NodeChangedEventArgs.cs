// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class NodeChangedEventArgs : System.EventArgs
    {
        public global::DevExpress.XtraTreeList.NodeChangeTypeEnum ChangeType { get; set; }
        public object Node { get; set; }
    }
}
