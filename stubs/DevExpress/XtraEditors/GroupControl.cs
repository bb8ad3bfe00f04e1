// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A panel with a caption: while ShowCaption (on by default) its Text is drawn in a band along
    /// the top (or, with CaptionLocation Left, up the left side) in the caption's font, and docked
    /// children stand beside the band.
    /// </summary>
    public class GroupControl : DevExpress.XtraEditors.PanelControl, System.ComponentModel.ISupportInitialize
    {
        private bool showCaption = true;

        public GroupControl()
        {
            SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
        }

        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public bool AllowTouchScroll { get; set; }
        public void EndInit() { }
        public void BeginInit() { }
        public bool ShowCaption { get => showCaption; set { showCaption = value; PerformLayout(); Invalidate(); } }
        private global::DevExpress.Utils.AppearanceObject appearanceCaptionValue;
        public global::DevExpress.Utils.AppearanceObject AppearanceCaption { get => appearanceCaptionValue ?? (appearanceCaptionValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceCaptionValue = value; }
        private global::DevExpress.LookAndFeel.UserLookAndFeel lookAndFeelValue;
        public global::DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get => lookAndFeelValue ?? (lookAndFeelValue = new global::DevExpress.LookAndFeel.UserLookAndFeel()); set => lookAndFeelValue = value; }
        public global::DevExpress.Utils.Locations CaptionLocation { get; set; }

        private int CaptionHeight => showCaption ? AppearanceCaption.Font.Height + 6 : 0;

        private bool CaptionAtLeft => CaptionLocation == global::DevExpress.Utils.Locations.Left;

        /// <summary>The area beside the caption band.</summary>
        public override global::System.Drawing.Rectangle DisplayRectangle
        {
            get
            {
                var area = base.DisplayRectangle;
                if (CaptionAtLeft)
                {
                    var width = System.Math.Min(CaptionHeight, area.Width);
                    return new global::System.Drawing.Rectangle(area.X + width, area.Y, area.Width - width, area.Height);
                }
                var band = System.Math.Min(CaptionHeight, area.Height);
                return new global::System.Drawing.Rectangle(area.X, area.Y + band, area.Width, area.Height - band);
            }
        }

        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var band = CaptionAtLeft ? new global::System.Drawing.Rectangle(0, 0, CaptionHeight, ClientSize.Height) : new global::System.Drawing.Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            e.Graphics.FillRectangle(global::System.Drawing.SystemBrushes.ControlLight, band);
            if (CaptionAtLeft)
            {
                // Text runs bottom to top: turn the band into a top band of the turned drawing.
                e.Graphics.TranslateTransform(0, band.Height);
                e.Graphics.RotateTransform(-90);
                band = new global::System.Drawing.Rectangle(0, 0, band.Height, band.Width);
            }
            e.Graphics.DrawLine(global::System.Drawing.SystemPens.ControlDark, 0, band.Bottom - 1, band.Right, band.Bottom - 1);
            using (var format = new global::System.Drawing.StringFormat(global::System.Drawing.StringFormatFlags.NoWrap) { LineAlignment = global::System.Drawing.StringAlignment.Center, Trimming = global::System.Drawing.StringTrimming.EllipsisCharacter })
                e.Graphics.DrawString(Text, AppearanceCaption.Font, global::System.Drawing.SystemBrushes.ControlText, new global::System.Drawing.RectangleF(4, 0, band.Width - 8, band.Height), format);
        }
    }
}
