// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Two panels side by side (Horizontal) or one above the other, split at SplitterPosition;
    /// PanelVisibility shows one of them alone or both.
    /// </summary>
    public class SplitContainerControl : System.Windows.Forms.SplitContainer
    {
        public SplitContainerControl()
        {
            // A splitter moved by the user keeps its new place.
            SplitterMoved += (sender, e) => { if (!placingSplitter && splitterPosition >= 0) splitterPosition = SplitterPosition; };
        }

        public void UpdateSettings(string name) { }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        private global::DevExpress.XtraEditors.SplitPanelVisibility panelVisibility = global::DevExpress.XtraEditors.SplitPanelVisibility.Both;
        /// <summary>Which panels are shown: one alone takes the whole control (the other collapses), or both.</summary>
        public global::DevExpress.XtraEditors.SplitPanelVisibility PanelVisibility
        {
            get => panelVisibility;
            set
            {
                panelVisibility = value;
                Panel1Collapsed = false;
                Panel2Collapsed = value == global::DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                Panel1Collapsed = value == global::DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            }
        }
        private int splitterPosition = 100;
        private bool placingSplitter;
        private int Length => Orientation == System.Windows.Forms.Orientation.Vertical ? Width : Height;

        /// <summary>
        /// The splitter's distance from the fixed panel's side (Panel2's when it is the fixed one,
        /// else Panel1's), 100 until set; kept as set and applied again whenever the control's size changes.
        /// </summary>
        public int SplitterPosition
        {
            get => base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? Length - SplitterDistance - SplitterWidth : SplitterDistance;
            set { if (value < 0) return; splitterPosition = value; PlaceSplitter(); }
        }

        private void PlaceSplitter()
        {
            if (splitterPosition < 0) return;
            var distance = base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? Length - splitterPosition - SplitterWidth : splitterPosition;
            distance = System.Math.Max(Panel1MinSize, System.Math.Min(distance, Length - Panel2MinSize - SplitterWidth));
            if (distance < Panel1MinSize || distance == SplitterDistance) return;
            placingSplitter = true;
            try { SplitterDistance = distance; }
            finally { placingSplitter = false; }
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            PlaceSplitter();
        }

        public bool Horizontal { get => Orientation == System.Windows.Forms.Orientation.Vertical; set { Orientation = value ? System.Windows.Forms.Orientation.Vertical : System.Windows.Forms.Orientation.Horizontal; PlaceSplitter(); } }
        public global::DevExpress.XtraEditors.SplitCollapsePanel CollapsePanel { get; set; }
        public new global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public new global::DevExpress.XtraEditors.SplitFixedPanel FixedPanel { get => base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? global::DevExpress.XtraEditors.SplitFixedPanel.Panel2 : global::DevExpress.XtraEditors.SplitFixedPanel.None; set { base.FixedPanel = value == global::DevExpress.XtraEditors.SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; PlaceSplitter(); } }
    
        // Each side holds a SplitGroupPanel filling the Windows Forms panel, so the designer's
        // Panel1/Panel2 calls reach a panel that also carries an appearance. It fills it from the
        // start: the controls the designer adds take their anchor distances from its size.
        private global::DevExpress.XtraEditors.SplitGroupPanel panel1Value, panel2Value;
        public new global::DevExpress.XtraEditors.SplitGroupPanel Panel1 { get { if (panel1Value == null) { panel1Value = new global::DevExpress.XtraEditors.SplitGroupPanel { Dock = System.Windows.Forms.DockStyle.Fill }; base.Panel1.Controls.Add(panel1Value); panel1Value.Bounds = base.Panel1.ClientRectangle; } return panel1Value; } }
        public new global::DevExpress.XtraEditors.SplitGroupPanel Panel2 { get { if (panel2Value == null) { panel2Value = new global::DevExpress.XtraEditors.SplitGroupPanel { Dock = System.Windows.Forms.DockStyle.Fill }; base.Panel2.Controls.Add(panel2Value); panel2Value.Bounds = base.Panel2.ClientRectangle; } return panel2Value; } }
    }
}
