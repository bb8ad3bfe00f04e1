// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraGrid.Views.Printing
{
    /// <summary>The brick styles a grid print uses, by appearance name.</summary>
    public class BrickCache
    {
        private readonly System.Collections.Generic.Dictionary<string, global::DevExpress.XtraPrinting.BrickStyle> styles = new System.Collections.Generic.Dictionary<string, global::DevExpress.XtraPrinting.BrickStyle>();

        public global::DevExpress.XtraPrinting.BrickStyle this[string name]
        {
            get
            {
                if (!styles.TryGetValue(name, out var style)) styles[name] = style = new global::DevExpress.XtraPrinting.BrickStyle();
                return style;
            }
        }
    }
}
