// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public global::DevExpress.XtraGrid.Views.Base.BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        /// <summary>The child levels (detail views are not shown by the stand-in).</summary>
        public global::System.Collections.Generic.List<global::DevExpress.XtraGrid.GridLevelNode> Nodes { get; } = new global::System.Collections.Generic.List<global::DevExpress.XtraGrid.GridLevelNode>();
    }
}
