// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A button with a drop-down menu. As a split button (the default) a click on the arrow part at
    /// the right opens the menu and a click elsewhere clicks the button; with the arrow shown or
    /// hidden a click anywhere opens the menu.
    /// </summary>
    public class DropDownButton : DevExpress.XtraEditors.SimpleButton
    {
        private const int ArrowWidth = 16;
        private bool pressedOnArrow;

        public global::DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public global::DevExpress.XtraBars.PopupMenu DropDownControl { get; set; }

        /// <summary>Opens the menu under the button.</summary>
        public void ShowDropDown() => DropDownControl?.PopupUnder(this, this);
        public global::DevExpress.XtraEditors.DropDownArrowStyle DropDownArrowStyle { get; set; }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            pressedOnArrow = e.X >= Width - ArrowWidth;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseUp(e);
            pressedOnArrow = false;
        }

        protected override void OnClick(System.EventArgs e)
        {
            if (DropDownControl != null && (DropDownArrowStyle != global::DevExpress.XtraEditors.DropDownArrowStyle.SplitButton || pressedOnArrow))
                ShowDropDown();
            else base.OnClick(e);
        }

        /// <summary>Draws the arrow (after a dividing line on a split button) unless it is hidden.</summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            if (DropDownArrowStyle == global::DevExpress.XtraEditors.DropDownArrowStyle.Hide) return;
            var x = Width - ArrowWidth / 2;
            var y = Height / 2;
            var color = Enabled ? ForeColor : System.Drawing.SystemColors.GrayText;
            using (var brush = new System.Drawing.SolidBrush(color))
                e.Graphics.FillPolygon(brush, new[] { new System.Drawing.Point(x - 4, y - 2), new System.Drawing.Point(x + 4, y - 2), new System.Drawing.Point(x, y + 2) });
            if (DropDownArrowStyle == global::DevExpress.XtraEditors.DropDownArrowStyle.SplitButton)
                using (var pen = new System.Drawing.Pen(System.Drawing.SystemColors.ControlDark))
                    e.Graphics.DrawLine(pen, Width - ArrowWidth, 4, Width - ArrowWidth, Height - 5);
        }
    }
}
