// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>A text box with the editor's buttons beside it; clicking one raises ButtonPressed and ButtonClick.</summary>
    public class ButtonEdit : DevExpress.XtraEditors.TextEdit
    {
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonClick;

        /// <summary>Presses an editor button as the user would: raises ButtonPressed, clicks the button (OnClickButton) and raises ButtonClick here and on the properties.</summary>
        public void PerformClick(DevExpress.XtraEditors.Controls.EditorButton button)
        {
            var e = new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            OnClickButton(new global::DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs(button, null, null));
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonPressed(this, e);
        }
        /// <summary>A button of the editor is clicked; editors that act on their buttons override it.</summary>
        protected virtual void OnClickButton(global::DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs e) { }
        public new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit Properties => (global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)base.Properties;
        protected override global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        public event System.EventHandler Modified;
        public event System.EventHandler PropertiesChanged;
        public event DevExpress.XtraEditors.Controls.ButtonPressedEventHandler ButtonPressed;

        /// <summary>Whether the button gets a control of its own; the drop-down of a control that has one of its own gets none.</summary>
        protected virtual bool ShowsButton(DevExpress.XtraEditors.Controls.EditorButton button) => true;

        /// <summary>The buttons' controls, in the order of the buttons.</summary>
        private readonly System.Collections.Generic.List<System.Windows.Forms.Button> buttonControls = new System.Collections.Generic.List<System.Windows.Forms.Button>();

        /// <summary>Shows the buttons beside the text (a control per editor button, in their order); a text editor style other than Standard leaves the text read-only.</summary>
        protected internal override void OnPropertiesChanged()
        {
            var buttons = Properties.Buttons;
            for (var i = 0; i < buttons.Count; i++)
            {
                if (i == buttonControls.Count)
                {
                    var control = new ButtonControl();
                    // A press on a button puts the focus in the editor, as a press anywhere on the editor does.
                    control.MouseDown += (s, e) => { if (!ContainsFocus) Focus(); };
                    control.Click += (s, e) => PerformClick((DevExpress.XtraEditors.Controls.EditorButton)((System.Windows.Forms.Control)s).Tag);
                    buttonControls.Add(control);
                    Controls.Add(control);
                }
                var button = buttons[i];
                var shown = buttonControls[i];
                shown.Tag = button;
                shown.Invalidate();
                shown.Enabled = button.Enabled;
                shown.Dock = button.IsLeft ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Right;
                shown.Visible = button.Visible && ShowsButton(button);
            }
            while (buttonControls.Count > buttons.Count)
            {
                var extra = buttonControls[buttonControls.Count - 1];
                buttonControls.Remove(extra);
                Controls.Remove(extra);
                extra.Dispose();
            }
            base.OnPropertiesChanged();
            // The text box of a text not typed keeps the colour it has, as the editor's field does: only typing is refused.
            if (Inner is System.Windows.Forms.TextBox box && Properties.TextEditStyle != DevExpress.XtraEditors.Controls.TextEditStyles.Standard) { box.BackColor = box.BackColor; box.ReadOnly = true; }
        }

        /// <summary>The buttons share out the editor's width, 22 pixels each at most, leaving the text at least 16 (an editor laid out too narrow gets narrower buttons).</summary>
        protected override void OnLayout(System.Windows.Forms.LayoutEventArgs levent)
        {
            var shown = buttonControls.FindAll(b => b.Tag is DevExpress.XtraEditors.Controls.EditorButton button && button.Visible && ShowsButton(button));
            if (shown.Count > 0)
            {
                var width = System.Math.Min(22, System.Math.Max(0, (ClientSize.Width - 16) / shown.Count));
                shown.ForEach(b => b.Width = width);
            }
            base.OnLayout(levent);
        }

        /// <summary>An editor button: it takes no focus of its own, the editor has it; it shows its button's kind.</summary>
        private sealed class ButtonControl : System.Windows.Forms.Button
        {
            public ButtonControl()
            {
                SetStyle(System.Windows.Forms.ControlStyles.Selectable, false);
                TabStop = false;
            }

            /// <summary>Draws the kind's glyph plainly in the button's middle (a button too low for a line of text still shows it); another kind its image, else its caption.</summary>
            protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
            {
                base.OnPaint(e);
                if (!(Tag is DevExpress.XtraEditors.Controls.EditorButton button)) return;
                var g = e.Graphics;
                var color = Enabled ? ForeColor : System.Drawing.SystemColors.GrayText;
                int x = ClientSize.Width / 2, y = ClientSize.Height / 2, u = System.Math.Max(2, System.Math.Min(ClientSize.Width, ClientSize.Height) / 5);
                using (var pen = new System.Drawing.Pen(color, 2))
                using (var brush = new System.Drawing.SolidBrush(color))
                {
                    System.Drawing.Point P(int dx, int dy) => new System.Drawing.Point(x + dx, y + dy);
                    switch (button.Kind)
                    {
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Combo: g.FillPolygon(brush, new[] { P(-u, -u / 2), P(u + 1, -u / 2), P(0, u / 2 + 1) }); break;
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Up: g.FillPolygon(brush, new[] { P(-u, u / 2), P(u + 1, u / 2), P(0, -u / 2 - 1) }); break;
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus: g.DrawLine(pen, P(-u, 0), P(u, 0)); g.DrawLine(pen, P(0, -u), P(0, u)); break;
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis: for (var i = -1; i <= 1; i++) g.FillRectangle(brush, x + i * (u + 1) - 1, y + u / 2, 2, 2); break;
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Close:
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete: g.DrawLine(pen, P(-u, -u), P(u, u)); g.DrawLine(pen, P(-u, u), P(u, -u)); break;
                        case DevExpress.XtraEditors.Controls.ButtonPredefines.OK: g.DrawLines(pen, new[] { P(-u, 0), P(-u / 3, u * 2 / 3), P(u, -u) }); break;
                        default:
                            if (button.Image != null) g.DrawImage(button.Image, x - button.Image.Width / 2, y - button.Image.Height / 2, button.Image.Width, button.Image.Height);
                            else using (var format = new System.Drawing.StringFormat { Alignment = System.Drawing.StringAlignment.Center, LineAlignment = System.Drawing.StringAlignment.Center, FormatFlags = System.Drawing.StringFormatFlags.NoWrap })
                                g.DrawString(button.Caption, Font, brush, ClientRectangle, format);
                            break;
                    }
                }
            }
        }
    }
}
