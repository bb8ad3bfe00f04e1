// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : System.Windows.Forms.SplitContainer
    {
        public void UpdateSettings(string name) { }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public global::DevExpress.XtraEditors.SplitPanelVisibility PanelVisibility { get; set; }
        public int SplitterPosition { get => SplitterDistance; set { if (value > 0) SplitterDistance = value; } }
        public bool Horizontal { get => Orientation == System.Windows.Forms.Orientation.Vertical; set => Orientation = value ? System.Windows.Forms.Orientation.Vertical : System.Windows.Forms.Orientation.Horizontal; }
        public global::DevExpress.XtraEditors.SplitCollapsePanel CollapsePanel { get; set; }
        public new global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public new global::DevExpress.XtraEditors.SplitFixedPanel FixedPanel { get => base.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? global::DevExpress.XtraEditors.SplitFixedPanel.Panel2 : global::DevExpress.XtraEditors.SplitFixedPanel.None; set => base.FixedPanel = value == global::DevExpress.XtraEditors.SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; }
    
        // Each side holds a SplitGroupPanel filling the Windows Forms panel, so the designer's
        // Panel1/Panel2 calls reach a panel that also carries an appearance.
        private global::DevExpress.XtraEditors.SplitGroupPanel panel1Value, panel2Value;
        public new global::DevExpress.XtraEditors.SplitGroupPanel Panel1 { get { if (panel1Value == null) { panel1Value = new global::DevExpress.XtraEditors.SplitGroupPanel { Dock = System.Windows.Forms.DockStyle.Fill }; base.Panel1.Controls.Add(panel1Value); } return panel1Value; } }
        public new global::DevExpress.XtraEditors.SplitGroupPanel Panel2 { get { if (panel2Value == null) { panel2Value = new global::DevExpress.XtraEditors.SplitGroupPanel { Dock = System.Windows.Forms.DockStyle.Fill }; base.Panel2.Controls.Add(panel2Value); } return panel2Value; } }
    }
}
