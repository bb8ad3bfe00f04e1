// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraBars
{
    /// <summary>A toolbar or status bar: a strip of its items' entries at its dock style.</summary>
    public class Bar
    {
        public bool Visible { get; set; } = true;
        private global::DevExpress.XtraBars.BarOptionsBar optionsBarValue;
        public global::DevExpress.XtraBars.BarOptionsBar OptionsBar { get => optionsBarValue ?? (optionsBarValue = new global::DevExpress.XtraBars.BarOptionsBar()); set => optionsBarValue = value; }
        private global::DevExpress.XtraBars.LinksInfo linksPersistInfoValue;
        public global::DevExpress.XtraBars.LinksInfo LinksPersistInfo { get => linksPersistInfoValue ?? (linksPersistInfoValue = new global::DevExpress.XtraBars.LinksInfo()); set => linksPersistInfoValue = value; }
        public int DockRow { get; set; }
        public int DockCol { get; set; }
        public string BarName { get; set; }
        public global::DevExpress.XtraBars.BarDockStyle DockStyle { get; set; }
        public global::DevExpress.XtraBars.BarCanDockStyle CanDockStyle { get; set; }

        /// <summary>A strip with an entry per linked item (captions; a click on an enabled entry clicks its item).</summary>
        internal System.Windows.Forms.ToolStrip CreateStrip()
        {
            var strip = new System.Windows.Forms.ToolStrip { GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden, Text = BarName };
            global::DevExpress.XtraBars.BarItem.AddEntries(strip.Items, LinksPersistInfo, new global::DevExpress.XtraBars.BarItemLink[0], false);
            return strip;
        }
    }
}
