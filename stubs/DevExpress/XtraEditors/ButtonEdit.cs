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
                shown.Text = ButtonText(button);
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
            if (Inner is System.Windows.Forms.TextBox box && Properties.TextEditStyle != DevExpress.XtraEditors.Controls.TextEditStyles.Standard) box.ReadOnly = true;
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

        private static string ButtonText(DevExpress.XtraEditors.Controls.EditorButton button)
        {
            switch (button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis: return "...";
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Combo: return "▼";
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Up: return "▲";
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus: return "+";
                case DevExpress.XtraEditors.Controls.ButtonPredefines.OK: return "OK";
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Close:
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete: return "×";
                default: return string.IsNullOrEmpty(button.Caption) ? "..." : button.Caption;
            }
        }

        /// <summary>An editor button: it takes no focus of its own, the editor has it.</summary>
        private sealed class ButtonControl : System.Windows.Forms.Button
        {
            public ButtonControl()
            {
                SetStyle(System.Windows.Forms.ControlStyles.Selectable, false);
                TabStop = false;
            }
        }
    }
}
