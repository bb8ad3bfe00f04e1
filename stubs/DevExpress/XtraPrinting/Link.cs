// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    /// <summary>A printing link whose content is drawn by its CreateDetailArea handlers.</summary>
    public class Link
    {
        public event DevExpress.XtraPrinting.CreateAreaEventHandler CreateDetailArea;
        protected virtual void CreateDetail(global::DevExpress.XtraPrinting.BrickGraphics graph) { }

        /// <summary>The texts the detail area draws, as one row (bricks ordered left to right).</summary>
        internal void CollectRows(System.Collections.Generic.List<string[]> rows)
        {
            var e = new global::DevExpress.XtraPrinting.CreateAreaEventArgs();
            CreateDetailArea?.Invoke(this, e);
            var row = e.Graph.TakeRow();
            if (row.Length > 0) rows.Add(row);
        }
    }
}
