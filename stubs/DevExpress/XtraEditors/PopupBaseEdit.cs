// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    /// <summary>An editor with a drop-down: its Combo button, Alt+Down or F4 open it, Enter closes it taking its value, Escape closes it keeping the editor's value; it also closes when the focus leaves the editor and the drop-down.</summary>
    public class PopupBaseEdit : DevExpress.XtraEditors.ButtonEdit
    {
        public bool IsPopupOpen { get; protected set; }

        public PopupBaseEdit()
        {
            // While the drop-down is open, Enter and Escape are its keys, not the dialog's (its accept and cancel buttons).
            if (Inner != null) Inner.PreviewKeyDown += (s, e) => { if (IsPopupOpen && !HasOwnPopup && (e.KeyCode == System.Windows.Forms.Keys.Escape || e.KeyCode == System.Windows.Forms.Keys.Return)) e.IsInputKey = true; };
        }
        public event global::System.ComponentModel.CancelEventHandler QueryCloseUp;
        public event global::System.ComponentModel.CancelEventHandler QueryPopUp;
        /// <summary>Raised after the drop-down opened.</summary>
        public event global::System.EventHandler Popup;
        /// <summary>Raised when the drop-down closes, with the value it leaves (the editor takes it unless AcceptValue is cleared).</summary>
        public event global::DevExpress.XtraEditors.Controls.CloseUpEventHandler CloseUp;
        /// <summary>Raised after the drop-down closed, with how it closed.</summary>
        public event global::DevExpress.XtraEditors.Controls.ClosedEventHandler Closed;

        /// <summary>Raises QueryPopUp; true when no handler cancels the popup.</summary>
        protected bool RaiseQueryPopUp()
        {
            var e = new global::System.ComponentModel.CancelEventArgs();
            QueryPopUp?.Invoke(this, e);
            Properties.RaisePopupQuery(this, e);
            return !e.Cancel;
        }

        /// <summary>The window of the open drop-down.</summary>
        private global::DevExpress.XtraEditors.Popup.PopupBaseForm window;

        /// <summary>What the drop-down shows; null for an editor whose control has a drop-down of its own.</summary>
        protected virtual System.Windows.Forms.Control GetPopupContent() => null;
        /// <summary>The size of the drop-down.</summary>
        protected virtual System.Drawing.Size GetPopupSize(System.Windows.Forms.Control content) => new System.Drawing.Size(System.Math.Max(Width, content.Width), content.Height);
        /// <summary>The drop-down's content goes back where it came from.</summary>
        protected virtual void ReleasePopupContent(System.Windows.Forms.Control content) { }
        /// <summary>The value the drop-down leaves when it closes accepting its value, the editor's value being <paramref name="value"/>.</summary>
        protected virtual object GetPopupValue(object value) => value;
        /// <summary>Whether the control has a drop-down of its own (a combo box, a date picker), which its own keys open and close.</summary>
        protected virtual bool HasOwnPopup => false;
        /// <summary>Opens the drop-down of the control itself (a combo box, a date picker).</summary>
        protected virtual void ShowOwnPopup(bool show) { }

        /// <summary>Whether the drop-down opens: while the editor is read-only, only where AllowDropDownWhenReadOnly allows it.</summary>
        protected virtual bool CanShowPopup => !Properties.ReadOnly || ((Properties as global::DevExpress.XtraEditors.Repository.RepositoryItemPopupBase)?.AllowDropDownWhenReadOnly ?? global::DevExpress.Utils.DefaultBoolean.Default) == global::DevExpress.Utils.DefaultBoolean.True;

        /// <summary>Opens the drop-down unless a QueryPopUp handler cancels it.</summary>
        public virtual void ShowPopup()
        {
            if (IsPopupOpen || !CanShowPopup || !RaiseQueryPopUp()) return;
            var content = GetPopupContent();
            IsPopupOpen = true;
            if (content == null) ShowOwnPopup(true);
            else
            {
                if (window == null || window.IsDisposed)
                {
                    window = new global::DevExpress.XtraEditors.Popup.PopupBaseForm { KeyPreview = true };
                    window.Deactivate += (s, e) => CloseWhenFocusLeaves();
                    window.KeyDown += (s, e) => { if (e.KeyCode == System.Windows.Forms.Keys.Escape) { e.Handled = true; CancelPopup(); } };
                }
                var size = GetPopupSize(content);
                content.Dock = System.Windows.Forms.DockStyle.Fill;
                window.Controls.Add(content);
                content.Visible = true;
                window.ShowUnder(this, size);
                System.Windows.Forms.Application.AddMessageFilter(outsideClicks = new OutsideClicks(this));
            }
            RaisePopup();
        }

        private void RaisePopup()
        {
            OnPopupShown();
            Popup?.Invoke(this, global::System.EventArgs.Empty);
            Properties.RaisePopupOpened(this);
        }

        /// <summary>The control's own drop-down opened (by its arrow): it is the editor's popup, unless a QueryPopUp handler cancels it.</summary>
        protected void OnOwnPopupOpened()
        {
            if (IsPopupOpen) return;
            if (!CanShowPopup || !RaiseQueryPopUp()) { ShowOwnPopup(false); return; }
            IsPopupOpen = true;
            RaisePopup();
        }

        protected virtual void OnPopupShown() { }
        protected virtual void OnPopupClosed(global::DevExpress.XtraEditors.PopupCloseMode closeMode) { }

        /// <summary>Closes the drop-down, taking its value.</summary>
        public override void ClosePopup() { ClosePopup(global::DevExpress.XtraEditors.PopupCloseMode.Normal); }
        /// <summary>Closes the drop-down without taking its value.</summary>
        public void CancelPopup() { ClosePopup(global::DevExpress.XtraEditors.PopupCloseMode.Cancel); }

        /// <summary>Closes the drop-down unless a QueryCloseUp handler keeps it open: CloseUp gets the value it leaves, the editor takes it (unless the drop-down was cancelled), then Closed is raised.</summary>
        protected virtual void ClosePopup(global::DevExpress.XtraEditors.PopupCloseMode closeMode)
        {
            if (!IsPopupOpen) return;
            var query = new global::System.ComponentModel.CancelEventArgs();
            QueryCloseUp?.Invoke(this, query);
            if (query.Cancel) return;
            var accept = closeMode != global::DevExpress.XtraEditors.PopupCloseMode.Cancel;
            var value = EditValue;
            var closeUp = new global::DevExpress.XtraEditors.Controls.CloseUpEventArgs { Value = accept ? GetPopupValue(value) : value, CloseMode = closeMode, AcceptValue = accept };
            CloseUp?.Invoke(this, closeUp);
            IsPopupOpen = false;
            if (outsideClicks != null) { System.Windows.Forms.Application.RemoveMessageFilter(outsideClicks); outsideClicks = null; }
            if (window != null && window.Visible)
            {
                var content = window.Controls.Count > 0 ? window.Controls[0] : null;
                var hadFocus = window.ContainsFocus;
                window.Hide();
                if (content != null) { window.Controls.Remove(content); ReleasePopupContent(content); }
                if (hadFocus) { FindForm()?.Activate(); Focus(); }
            }
            else ShowOwnPopup(false);
            // The value the drop-down leaves as it was is not given again.
            if (closeUp.AcceptValue && !ReferenceEquals(closeUp.Value, value)) EditValue = closeUp.Value;
            OnPopupClosed(closeMode);
            if (NeedUpdateDisplayText(closeMode)) UpdateDisplayText();
            var closed = new global::DevExpress.XtraEditors.Controls.ClosedEventArgs { CloseMode = closeMode };
            Closed?.Invoke(this, closed);
            Properties.RaisePopupClosed(this, closed);
        }

        protected virtual bool NeedUpdateDisplayText(global::DevExpress.XtraEditors.PopupCloseMode closeMode) { return default; }

        /// <summary>The editor or its open drop-down has the focus.</summary>
        public bool EditorContainsFocus => ContainsFocus || window != null && window.Visible && window.ContainsFocus;

        /// <summary>Closes the drop-down (taking its value) once the focus is neither in the editor nor in the drop-down.</summary>
        private void CloseWhenFocusLeaves()
        {
            if (!IsPopupOpen || !IsHandleCreated) return;
            BeginInvoke((System.Action)(() =>
            {
                if (IsPopupOpen && window != null && window.Visible && !EditorContainsFocus && System.Windows.Forms.Form.ActiveForm != window) ClosePopup(global::DevExpress.XtraEditors.PopupCloseMode.Immediate);
            }));
        }

        private OutsideClicks outsideClicks;

        /// <summary>While the drop-down is open, a mouse button pressed on a window of the program outside it and the editor closes it.</summary>
        private sealed class OutsideClicks : System.Windows.Forms.IMessageFilter
        {
            private readonly PopupBaseEdit edit;
            public OutsideClicks(PopupBaseEdit edit) { this.edit = edit; }
            public bool PreFilterMessage(ref System.Windows.Forms.Message m)
            {
                const int leftDown = 0x201, rightDown = 0x204, middleDown = 0x207, ncLeftDown = 0xA1, ncRightDown = 0xA4;
                if (m.Msg != leftDown && m.Msg != rightDown && m.Msg != middleDown && m.Msg != ncLeftDown && m.Msg != ncRightDown) return false;
                var target = System.Windows.Forms.Control.FromHandle(m.HWnd);
                // Windows of no form (the list of a combo box in the drop-down) belong to the drop-down.
                if (target == null || !(target.TopLevelControl is System.Windows.Forms.Form form) || form == edit.window || target == edit || edit.Contains(target)) return false;
                edit.BeginInvoke((System.Action)(() => edit.ClosePopup(global::DevExpress.XtraEditors.PopupCloseMode.Immediate)));
                return false;
            }
        }

        protected override void OnLostFocus(global::System.EventArgs e)
        {
            base.OnLostFocus(e);
            CloseWhenFocusLeaves();
        }

        /// <summary>An editor made in code with no buttons shows the drop-down button it has by default.</summary>
        protected override void OnCreateControl()
        {
            if (Properties.Buttons.Count == 0) Properties.Buttons.Add(new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            base.OnCreateControl();
        }

        protected override void OnClickButton(global::DevExpress.XtraEditors.Drawing.EditorButtonObjectInfoArgs e)
        {
            base.OnClickButton(e);
            if (e.Button.Kind == global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) TogglePopup();
        }

        private void TogglePopup()
        {
            if (IsPopupOpen) ClosePopup();
            else ShowPopup();
        }

        /// <summary>A click on the text of an editor whose text is not typed opens or closes the drop-down.</summary>
        protected override void OnClick(global::System.EventArgs e)
        {
            base.OnClick(e);
            if (!HasOwnPopup && Properties.TextEditStyle == global::DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor) TogglePopup();
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (HasOwnPopup) return;
            if (e.KeyCode == System.Windows.Forms.Keys.F4 || e.Alt && (e.KeyCode == System.Windows.Forms.Keys.Down || e.KeyCode == System.Windows.Forms.Keys.Up)) { e.Handled = true; TogglePopup(); }
            else if (IsPopupOpen && e.KeyCode == System.Windows.Forms.Keys.Escape) { e.Handled = true; CancelPopup(); }
            else if (IsPopupOpen && e.KeyCode == System.Windows.Forms.Keys.Return) { e.Handled = true; ClosePopup(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && outsideClicks != null) { System.Windows.Forms.Application.RemoveMessageFilter(outsideClicks); outsideClicks = null; }
            if (disposing && window != null)
            {
                if (window.Controls.Count > 0) { var content = window.Controls[0]; window.Controls.Remove(content); ReleasePopupContent(content); }
                window.Dispose();
                window = null;
            }
            base.Dispose(disposing);
        }
    }
}
