// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    /// <summary>
    /// One side of a form where bars stand: as high (or wide) as the bars it holds, and hidden while
    /// it holds none (under Mono a window is at least a pixel wide, which would cover its neighbours).
    /// </summary>
    public class BarDockControl : System.Windows.Forms.Control
    {
        public BarDockControl() { Visible = false; }

        public global::DevExpress.XtraBars.BarManager Manager { get; set; }

        /// <summary>Stands at the side and holds the strips, the first one topmost (leftmost at a left or right side).</summary>
        internal void Show(System.Windows.Forms.DockStyle side, System.Collections.Generic.IList<System.Windows.Forms.ToolStrip> strips)
        {
            Dock = side;
            var vertical = side == System.Windows.Forms.DockStyle.Left || side == System.Windows.Forms.DockStyle.Right;
            var thickness = 0;
            // Docked children are laid out from the last added: it stands first.
            for (var i = strips.Count - 1; i >= 0; i--)
            {
                var strip = strips[i];
                strip.Dock = vertical ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Top;
                if (vertical) strip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
                Controls.Add(strip);
                thickness += vertical ? strip.PreferredSize.Width : strip.PreferredSize.Height;
            }
            if (vertical) Width = thickness;
            else Height = thickness;
            Visible = strips.Count > 0;
        }
    }
}
