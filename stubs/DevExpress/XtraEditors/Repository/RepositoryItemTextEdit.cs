// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : DevExpress.XtraEditors.Repository.RepositoryItem, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public bool SelectAllOnEnter { get; set; } = true;
        public event global::DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler CustomDisplayText;
        public event global::DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler ParseEditValue;
        public virtual global::DevExpress.XtraPrinting.IVisualBrick GetBrick(global::DevExpress.XtraEditors.PrintCellHelperInfo info) { return default; }
        public global::DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }
        public event System.ComponentModel.CancelEventHandler Validating;
        internal void RaiseValidating(object editor, System.ComponentModel.CancelEventArgs e) => Validating?.Invoke(editor, e);
        internal void RaiseCustomDisplayText(object editor, global::DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e) => CustomDisplayText?.Invoke(editor, e);
        protected internal virtual void RaiseEditValueChanging(global::DevExpress.XtraEditors.Controls.ChangingEventArgs args) { }
        public bool ValidateOnEnterKey { get; set; }
        private global::DevExpress.XtraEditors.Mask.MaskProperties maskValue;
        public global::DevExpress.XtraEditors.Mask.MaskProperties Mask
        {
            get { if (maskValue == null) Mask = new global::DevExpress.XtraEditors.Mask.MaskProperties(); return maskValue; }
            set { maskValue = value; if (value != null) value.AfterChange += (s, e) => OnOwnerPropertiesChanged(); }
        }
        protected virtual void OnPropertiesChanged() { }
        /// <summary>A changed property of the item is applied: the item's properties-changed step runs.</summary>
        protected virtual void FireChanged() { OnPropertiesChanged(); }
        public virtual void Assign(global::DevExpress.XtraEditors.Repository.RepositoryItem item) { }
        private int maxLength;
        public virtual int MaxLength { get => maxLength; set { maxLength = value; OnOwnerPropertiesChanged(); } }
        public virtual string EditorTypeName { get; set; }
        public global::DevExpress.Utils.DefaultBoolean AllowHtmlDraw { get; set; }
        public void Validate() { }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public string NullValuePrompt { get; set; }
        public object AccessibleName { get; set; }
        public object AccessibleDescription { get; set; }
        public bool HideSelection { get; set; }
        public virtual global::DevExpress.XtraEditors.Controls.EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        private char passwordChar;
        public virtual char PasswordChar { get => passwordChar; set { passwordChar = value; OnOwnerPropertiesChanged(); } }
    }
}
