// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPrinting
{
    /// <summary>The graphics of a link's area: keeps the texts drawn on it (nothing is painted).</summary>
    public class CreateAreaEventArgsGraph
    {
        private readonly System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<float, string>> texts = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<float, string>>();
        public void DrawBrick(global::DevExpress.XtraPrinting.TextBrick brick) { texts.Add(new System.Collections.Generic.KeyValuePair<float, string>(brick.Rect.X, brick.Text)); }
        public void DrawString(string tblTitle, global::System.Drawing.Color black, global::System.Drawing.RectangleF r, global::DevExpress.XtraPrinting.BorderSide none) { texts.Add(new System.Collections.Generic.KeyValuePair<float, string>(r.X, tblTitle)); }
        private global::DevExpress.XtraPrinting.CreateAreaEventArgsGraphClientPageSize clientPageSizeValue;
        public global::DevExpress.XtraPrinting.CreateAreaEventArgsGraphClientPageSize ClientPageSize { get => clientPageSizeValue ?? (clientPageSizeValue = new global::DevExpress.XtraPrinting.CreateAreaEventArgsGraphClientPageSize()); set => clientPageSizeValue = value; }
        public global::System.Drawing.Font Font { get; set; }
        public global::DevExpress.XtraPrinting.BrickStringFormat StringFormat { get; set; }

        /// <summary>The texts drawn so far, left to right, and forgets them.</summary>
        internal string[] TakeRow()
        {
            var row = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.OrderBy(texts, t => t.Key), t => t.Value));
            texts.Clear();
            return row;
        }
    }
}
