// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class SimpleButton : System.Windows.Forms.Button, global::DevExpress.Utils.Controls.IXtraResizableControl
    {
        /// <summary>The caption's measured size plus padding, never below <see cref="System.Windows.Forms.Control.MinimumSize"/>.</summary>
        global::System.Drawing.Size global::DevExpress.Utils.Controls.IXtraResizableControl.MinSize
        {
            get
            {
                var text = System.Windows.Forms.TextRenderer.MeasureText(Text ?? string.Empty, Font);
                var width = System.Math.Max(MinimumSize.Width, text.Width + Padding.Horizontal + 16);
                var height = System.Math.Max(MinimumSize.Height, text.Height + Padding.Vertical + 6);
                return new global::System.Drawing.Size(width, height);
            }
        }
        public global::DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public bool ShowToolTips { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public string ToolTip { get; set; }
        private global::DevExpress.LookAndFeel.UserLookAndFeel lookAndFeelValue;
        public global::DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get => lookAndFeelValue ?? (lookAndFeelValue = new global::DevExpress.LookAndFeel.UserLookAndFeel()); set => lookAndFeelValue = value; }
        /// <summary>Where a menu of the button opens: under its left edge, in its parent's coordinates.</summary>
        public global::System.Drawing.Point GetMenuLocation() => new global::System.Drawing.Point(Left, Bottom);
        public global::DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
        public global::DevExpress.XtraEditors.ImageLocation ImageLocation { get; set; }
        public global::DevExpress.Utils.ToolTipIconType ToolTipIconType { get; set; }
        protected virtual global::DevExpress.XtraEditors.ViewInfo.BaseStyleControlViewInfo CreateViewInfo() { return default; }
        public global::DevExpress.XtraEditors.Controls.BorderStyles ButtonStyle { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public bool AllowFocus { get => GetStyle(System.Windows.Forms.ControlStyles.Selectable); set => SetStyle(System.Windows.Forms.ControlStyles.Selectable, value); }

        /// <summary>Draws the caption, centred on one line, in a button as low as the caption and a few pixels, where Mono's button leaves it out (its text stands 4 pixels inside each edge).</summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text) || System.Windows.Forms.TextRenderer.MeasureText(Text, Font).Height <= ClientSize.Height - 8 - Padding.Vertical) return;
            System.Windows.Forms.TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : global::System.Drawing.SystemColors.GrayText,
                System.Windows.Forms.TextFormatFlags.HorizontalCenter | System.Windows.Forms.TextFormatFlags.VerticalCenter | System.Windows.Forms.TextFormatFlags.SingleLine);
        }
    }
}
