// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class PanelControl : System.Windows.Forms.Panel, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public global::System.Drawing.Image ContentImage { get; set; }
        public global::System.Drawing.ContentAlignment ContentImageAlignement { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public new global::DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        /// <summary>
        /// Sized to its content, a panel that a table fills is as high as the rows the table lays
        /// out at its width: Mono measures a table's preferred height at its preferred width, where
        /// its captions do not wrap.
        /// </summary>
        public override global::System.Drawing.Size GetPreferredSize(global::System.Drawing.Size proposedSize)
        {
            var size = base.GetPreferredSize(proposedSize);
            var rows = AutoSize ? TableRowsHeight() : 0;
            return rows > 0 ? new global::System.Drawing.Size(size.Width, rows) : size;
        }

        private int TableRowsHeight()
        {
            foreach (System.Windows.Forms.Control c in Controls)
                if (c is System.Windows.Forms.TableLayoutPanel table && c.Visible && c.Dock == System.Windows.Forms.DockStyle.Fill && table.GetRowHeights().Length > 0)
                {
                    // the last row also takes what is left of the table's height: it counts what it holds
                    var rows = table.GetRowHeights();
                    var last = 0;
                    foreach (System.Windows.Forms.Control k in table.Controls)
                        if (k.Visible && table.GetRow(k) == rows.Length - 1)
                            last = System.Math.Max(last, k.GetPreferredSize(new global::System.Drawing.Size(k.Width, 0)).Height + k.Margin.Vertical);
                    return System.Linq.Enumerable.Sum(rows) - rows[rows.Length - 1] + last + table.Padding.Vertical + Padding.Vertical + Height - ClientSize.Height;
                }
            return 0;
        }

        /// <summary>When the table's rows change, its parent gives the panel their height.</summary>
        protected override void OnLayout(System.Windows.Forms.LayoutEventArgs e)
        {
            base.OnLayout(e);
            var rows = AutoSize ? TableRowsHeight() : 0;
            if (rows > 0 && rows != Height && Parent != null)
                Parent.PerformLayout(this, "Bounds");
        }
    }
}
