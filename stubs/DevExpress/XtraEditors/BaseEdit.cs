// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class BaseEdit : global::DevExpress.XtraEditors.BaseControl
    {
        public event DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
        public System.Drawing.Size CalcBestSize() { return GetPreferredSize(System.Drawing.Size.Empty); }
        public void SelectAll() { (Inner as System.Windows.Forms.TextBoxBase)?.SelectAll(); }
        private object editValue;
        private global::DevExpress.XtraEditors.Repository.RepositoryItem properties;

        public global::DevExpress.XtraEditors.Repository.RepositoryItem Properties
        {
            get
            {
                if (properties == null)
                {
                    // An editor registered under its EditorTypeName gets the registered repository item.
                    var registered = this is global::DevExpress.XtraEditors.TextEdit textEdit ? global::DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors[textEdit.EditorTypeName] : null;
                    properties = registered?.PropertiesType != null && registered.EditorType != null && registered.EditorType.IsInstanceOfType(this)
                        ? (global::DevExpress.XtraEditors.Repository.RepositoryItem)global::System.Activator.CreateInstance(registered.PropertiesType)
                        : CreateRepositoryItem();
                    properties.OwnerEdit = this;
                }
                return properties;
            }
        }

        /// <summary>An editor made without a size is 100 by 20 (a text editor's default size).</summary>
        protected override System.Drawing.Size DefaultSize => new System.Drawing.Size(100, 20);

        /// <summary>An in-place editor of a grid cell edits with the cell's repository item as its properties.</summary>
        internal void UseProperties(global::DevExpress.XtraEditors.Repository.RepositoryItem item) { properties = item; }

        public bool IsDesignMode => DesignMode;
        /// <summary>Enter moves the focus to the next control.</summary>
        public bool EnterMoveNextControl { get; set; }

        /// <summary>Handles a key press as if typed into the editor.</summary>
        public virtual void SendKey(object message, System.Windows.Forms.KeyPressEventArgs e) { OnKeyPress(e); }
        /// <summary>Handles a key as if pressed in the editor; a Tab nothing handles moves the focus on.</summary>
        public void SendKey(System.Windows.Forms.KeyEventArgs e)
        {
            OnKeyDown(e);
            if (!e.Handled && e.KeyCode == System.Windows.Forms.Keys.Tab) MoveFocus(!e.Shift);
        }
        /// <summary>The selected part of the shown text.</summary>
        /// <summary>The text shown in the editor; setting it sets the value.</summary>
        public string EditText { get => Inner != null ? Inner.Text : System.Convert.ToString(EditValue) ?? string.Empty; set => EditValue = value; }
        /// <summary>Selects part of the shown text.</summary>
        public void Select(int start, int length) { (Inner as System.Windows.Forms.TextBoxBase)?.Select(start, length); }
        public string SelectedText => (Inner as System.Windows.Forms.TextBoxBase)?.SelectedText ?? string.Empty;

        protected virtual global::DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new global::DevExpress.XtraEditors.Repository.RepositoryItem();
        private bool updatingInner;

        public event System.EventHandler EditValueChanged;
        public event DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;

        public BaseEdit()
        {
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (!(e.Element is System.Windows.Forms.Binding binding)) return;
                binding.Parse -= ParseEmpty;
                binding.Parse += ParseEmpty;
                if (binding.DataSource is System.Windows.Forms.BindingSource source) { source.ListChanged -= ShowChangedItem; source.ListChanged += ShowChangedItem; }
            };
            Inner = CreateInner();
            if (Inner != null)
            {
                Inner.Dock = System.Windows.Forms.DockStyle.Fill;
                Controls.Add(Inner);
                // The inner control takes the focus, the keys and the mouse; the editor (and its
                // Properties) raise them as their own, so the editor's overrides see what the user does.
                SetStyle(System.Windows.Forms.ControlStyles.Selectable, false);
                Inner.KeyDown += (s, e) =>
                {
                    OnKeyDown(e);
                    if (!e.Handled && e.KeyCode == System.Windows.Forms.Keys.Return && e.Modifiers == System.Windows.Forms.Keys.None && EnterMoveNextControl && !(Inner is System.Windows.Forms.TextBox box && box.Multiline)) { e.Handled = true; MoveFocus(true); }
                };
                Inner.KeyUp += (s, e) => OnKeyUp(e);
                Inner.KeyPress += (s, e) => OnKeyPress(e);
                Inner.MouseDown += (s, e) => OnMouseDown(ToEditor(e));
                Inner.MouseUp += (s, e) => OnMouseUp(ToEditor(e));
                Inner.MouseWheel += (s, e) => OnMouseWheel(ToEditor(e));
                Inner.Click += (s, e) => OnClick(e);
                Inner.DoubleClick += (s, e) => OnDoubleClick(e);
                Inner.GotFocus += (s, e) => OnGotFocus(e);
                Inner.LostFocus += (s, e) => OnLostFocus(e);
            }
        }

        /// <summary>
        /// An editor with no value gives its binding no value: Mono's binding writes the empty value back as
        /// DBNull, which a property cannot take; as null a reference or nullable property takes it.
        /// </summary>
        private static void ParseEmpty(object sender, System.Windows.Forms.ConvertEventArgs e) { if (e.Value is System.DBNull) e.Value = null; }

        /// <summary>The editor whose value its bindings are writing to their sources.</summary>
        [System.ThreadStatic] private static BaseEdit writing;

        /// <summary>
        /// A bound object that reports a change of its properties is shown again by every control bound to it (but the
        /// editor writing it), as .NET's currency manager does; Mono's does so only while an IEditableObject is edited.
        /// </summary>
        private static void ShowChangedItem(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            var source = (System.Windows.Forms.BindingSource)sender;
            if (e.ListChangedType != System.ComponentModel.ListChangedType.ItemChanged || e.NewIndex != source.Position) return;
            foreach (System.Windows.Forms.Binding binding in source.CurrencyManager.Bindings)
                if (binding.Control != writing && binding.ControlUpdateMode == System.Windows.Forms.ControlUpdateMode.OnPropertyChanged) binding.ReadValue();
        }

        private System.Windows.Forms.MouseEventArgs ToEditor(System.Windows.Forms.MouseEventArgs e) => new System.Windows.Forms.MouseEventArgs(e.Button, e.Clicks, e.X + Inner.Left, e.Y + Inner.Top, e.Delta);

        /// <summary>The focus given to the editor itself went on to its inner control.</summary>
        private bool focusPassedOn;

        /// <summary>Focus given to the editor itself goes on to its inner control, which reports it: the editor gets no focus events of its own.</summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            const int setFocus = 0x0007, killFocus = 0x0008;
            if (m.Msg == setFocus && Inner != null && Inner.CanFocus) { focusPassedOn = true; Inner.Focus(); return; }
            if (m.Msg == killFocus && focusPassedOn) { focusPassedOn = false; return; }
            base.WndProc(ref m);
        }

        /// <summary>Moves the focus to the next (or previous) control of the form, as Tab does.</summary>
        protected void MoveFocus(bool forward)
        {
            var container = (System.Windows.Forms.Control)FindForm() ?? Parent;
            container?.SelectNextControl(Inner != null && Inner.ContainsFocus ? Inner : this, forward, true, true, true);
        }

        /// <summary>The editor is focused when its inner control is.</summary>
        public override bool Focused => base.Focused || (Inner != null && Inner.Focused);

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e) { base.OnKeyDown(e); Properties.RaiseKeyDown(this, e); }
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e) { base.OnKeyPress(e); Properties.RaiseKeyPress(this, e); }
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e) { base.OnMouseUp(e); Properties.RaiseMouseUp(this, e); }
        protected override void OnClick(System.EventArgs e) { base.OnClick(e); Properties.RaiseClick(this, e); }
        protected override void OnEnter(System.EventArgs e) { base.OnEnter(e); Properties.RaiseEnter(this, e); }

        /// <summary>Called when a property of the editor's Properties that the inner control shows has changed.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            updatingInner = true;
            try { ShowValue(editValue); }
            finally { updatingInner = false; }
        }

        /// <summary>A back colour set on the editor is the colour of the control that shows the value too.</summary>
        public override System.Drawing.Color BackColor
        {
            get => base.BackColor;
            set { base.BackColor = value; if (Inner != null) Inner.BackColor = value; }
        }

        /// <summary>The created control shows its Properties (set before the editor owned them, or given to it whole).</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            OnPropertiesChanged();
        }

        /// <summary>The text shown for a value: CustomDisplayText of the editor and of its Properties may replace it.</summary>
        protected string GetDisplayText(object value, string text)
        {
            var e = new DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs(value, text);
            (Properties as DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)?.RaiseCustomDisplayText(this, e);
            CustomDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        /// <summary>The Windows Forms control that shows the value.</summary>
        protected System.Windows.Forms.Control Inner { get; }

        protected virtual System.Windows.Forms.Control CreateInner() => null;

        public virtual object EditValue
        {
            get => editValue;
            set
            {
                // Mono's binding shows an empty source value as DBNull, .NET's as no value.
                if (value is System.DBNull && DataBindings.Count > 0) value = null;
                if (Equals(editValue, value)) return;
                // No value and DBNull (how a binding shows an empty source value) are the same empty
                // value: the editor takes it without reporting a change.
                if ((editValue == null || editValue is System.DBNull) && (value == null || value is System.DBNull)) { editValue = value; return; }
                var e = new DevExpress.XtraEditors.Controls.ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, e);
                if (e.Cancel) return;
                editValue = e.NewValue;
                IsModified = true;
                updatingInner = true;
                try { ShowValue(editValue); }
                finally { updatingInner = false; }
                // The shown text follows the value.
                OnTextChanged(System.EventArgs.Empty);
                OnEditValueChanged();
            }
        }

        /// <summary>Raises EditValueChanged of the editor and of its Properties (not while a grid fills an in-place editor it has not yet taken as its owner).</summary>
        protected virtual void OnEditValueChanged() => Write(() => { EditValueChanged?.Invoke(this, System.EventArgs.Empty); if (Properties.OwnerEdit == this) Properties.RaiseEditValueChanged(this, System.EventArgs.Empty); });

        /// <summary>Validating writes the value to the sources of the bindings that update them on validation.</summary>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e) => Write(() => base.OnValidating(e));

        /// <summary>Runs what may write the editor's value to its bindings' sources.</summary>
        private void Write(System.Action action)
        {
            var outer = writing;
            writing = this;
            try { action(); }
            finally { writing = outer; }
        }

        /// <summary>Shows the value in the inner control.</summary>
        protected virtual void ShowValue(object value)
        {
            var text = value == null ? string.Empty : System.Convert.ToString(value);
            if (Inner != null && Inner.Text != text) Inner.Text = text;
        }

        /// <summary>Called by the inner control when the user changes the value.</summary>
        protected void TakeValue(object value)
        {
            if (!updatingInner) EditValue = value;
        }

        public override string Text
        {
            get => editValue == null ? string.Empty : System.Convert.ToString(editValue) ?? string.Empty;
            set => EditValue = value;
        }
        public bool IsModified { get; set; }
        public DevExpress.XtraLayout.LayoutControl StyleController { get; set; }
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public string ToolTip { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        /// <summary>Where the error icon is shown; kept, not drawn.</summary>
        public global::DevExpress.XtraEditors.DXErrorProvider.ErrorIconAlignment ErrorIconAlignment { get; set; }
        /// <summary>The error shown beside the editor.</summary>
        public string ErrorText { get; set; }
        /// <summary>Raised when validation refuses the value; the handler may set the error text.</summary>
        public event global::DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler InvalidValue;
        /// <summary>Raises InvalidValue and shows the error text it gives.</summary>
        protected void RaiseInvalidValue(global::DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            InvalidValue?.Invoke(this, e);
            ErrorText = e.ErrorText;
        }
    }
}
