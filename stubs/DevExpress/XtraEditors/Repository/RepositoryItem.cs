// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : System.ComponentModel.Component
    {
        public void Assign(global::DevExpress.XtraEditors.Repository.RepositoryItem defaultEditor) { }
        public string NullText { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        private global::DevExpress.Utils.FormatInfo editFormatValue;
        public global::DevExpress.Utils.FormatInfo EditFormat { get => editFormatValue ?? (editFormatValue = new global::DevExpress.Utils.FormatInfo()); set => editFormatValue = value; }
        private global::DevExpress.Utils.FormatInfo displayFormatValue;
        public global::DevExpress.Utils.FormatInfo DisplayFormat { get => displayFormatValue ?? (displayFormatValue = new global::DevExpress.Utils.FormatInfo()); set => displayFormatValue = value; }
        public event System.EventHandler Click;
        private bool readOnly;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnOwnerPropertiesChanged(); } }
        /// <summary>Shows a changed property in the editor that owns this item.</summary>
        internal void OnOwnerPropertiesChanged() { OwnerEdit?.OnPropertiesChanged(); }
        public event DevExpress.XtraEditors.Controls.ChangingEventHandler EditValueChanging;
        public event System.EventHandler EditValueChanged;
        public bool AutoHeight { get; set; }
        public bool AllowFocused { get; set; }
        public string Name { get; set; }
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }
        private DevExpress.Utils.AppearanceObject appearanceDisabledValue;
        public DevExpress.Utils.AppearanceObject AppearanceDisabled { get => appearanceDisabledValue ?? (appearanceDisabledValue = new DevExpress.Utils.AppearanceObject()); set => appearanceDisabledValue = value; }
        private DevExpress.Utils.AppearanceObject appearanceFocusedValue;
        public DevExpress.Utils.AppearanceObject AppearanceFocused { get => appearanceFocusedValue ?? (appearanceFocusedValue = new DevExpress.Utils.AppearanceObject()); set => appearanceFocusedValue = value; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        /// <summary>The editor this item belongs to, or null for an item held by a repository.</summary>
        public global::DevExpress.XtraEditors.BaseEdit OwnerEdit { get; internal set; }
        public bool Enabled { get; set; } = true;
        public bool IsDesignMode => OwnerEdit != null && OwnerEdit.IsDesignMode;
        public event System.Windows.Forms.KeyPressEventHandler KeyPress;
        public event System.Windows.Forms.KeyEventHandler KeyDown;
        public event System.EventHandler Enter;
        public event System.Windows.Forms.MouseEventHandler MouseUp;
        internal void RaiseKeyPress(object editor, System.Windows.Forms.KeyPressEventArgs e) => KeyPress?.Invoke(editor, e);
        internal void RaiseKeyDown(object editor, System.Windows.Forms.KeyEventArgs e) => KeyDown?.Invoke(editor, e);
        internal void RaiseEnter(object editor, System.EventArgs e) => Enter?.Invoke(editor, e);
        internal void RaiseMouseUp(object editor, System.Windows.Forms.MouseEventArgs e) => MouseUp?.Invoke(editor, e);
        internal void RaiseClick(object editor, System.EventArgs e) => Click?.Invoke(editor, e);
        internal void RaiseEditValueChanged(object editor, System.EventArgs e) => EditValueChanged?.Invoke(editor, e);
        private int updateCount;
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0) updateCount--; }
        private DevExpress.Utils.AppearanceObject appearanceReadOnlyValue;
        public DevExpress.Utils.AppearanceObject AppearanceReadOnly { get => appearanceReadOnlyValue ?? (appearanceReadOnlyValue = new DevExpress.Utils.AppearanceObject()); set => appearanceReadOnlyValue = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
