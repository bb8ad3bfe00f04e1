// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class BaseEdit : global::DevExpress.XtraEditors.BaseControl
    {
        public event DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
        public System.Drawing.Size CalcBestSize() { return GetPreferredSize(System.Drawing.Size.Empty); }
        public void SelectAll() { }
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
        public void SendKey(object message, System.Windows.Forms.KeyPressEventArgs e) { OnKeyPress(e); }
        /// <summary>Handles a key as if pressed in the editor.</summary>
        public void SendKey(System.Windows.Forms.KeyEventArgs e) { OnKeyDown(e); }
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
            Inner = CreateInner();
            if (Inner != null)
            {
                Inner.Dock = System.Windows.Forms.DockStyle.Fill;
                Controls.Add(Inner);
            }
        }

        /// <summary>The Windows Forms control that shows the value.</summary>
        protected System.Windows.Forms.Control Inner { get; }

        protected virtual System.Windows.Forms.Control CreateInner() => null;

        public virtual object EditValue
        {
            get => editValue;
            set
            {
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

        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, System.EventArgs.Empty);

        /// <summary>Shows the value in the inner control.</summary>
        protected virtual void ShowValue(object value)
        {
            if (Inner != null) Inner.Text = value == null ? string.Empty : System.Convert.ToString(value);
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
