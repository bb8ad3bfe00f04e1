// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class TreeListNodesIterator
    {
        public void DoOperation(object action) { }
        public void DoOperation(System.Action<object> @object) { }
        public void DoOperation(System.Delegate add) { }
    }
}
