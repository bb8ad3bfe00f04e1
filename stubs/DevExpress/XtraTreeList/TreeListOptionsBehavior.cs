// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool ExpandNodesOnIncrementalSearch { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool ImmediateEditor { get; set; }
        public bool ShowEditorOnMouseUp { get; set; }
        public bool AllowQuickHideColumns { get; set; }
        public bool AutoPopulateColumns { get; set; }
        public bool AutoChangeParent { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool EnableFiltering { get; set; }
        public bool PopulateServiceColumns { get; set; }
        public bool DragNodes { get; set; }
        public bool AllowExpandOnDblClick { get; set; } = true;
        public bool ResizeNodes { get; set; }
        public bool KeepSelectedOnClick { get; set; }
        public bool Editable { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; }
    }
}
