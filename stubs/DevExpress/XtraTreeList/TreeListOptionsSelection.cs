// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsSelection
    {
        public bool SelectNodesOnRightClick { get; set; }
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; }
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }
}
