// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class ListBoxControl : System.Windows.Forms.ListBox, System.ComponentModel.ISupportInitialize
    {
        /// <summary>The list's layout, used to hit-test items.</summary>
        protected global::DevExpress.XtraEditors.ViewInfo.BaseListBoxViewInfo GetViewInfo() => new global::DevExpress.XtraEditors.ViewInfo.BaseListBoxViewInfo(this);
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public global::DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public object GetItemValue(int selectedIndex) { return default; }
        public new event global::DevExpress.XtraEditors.ListBoxDrawItemEventHandler DrawItem;
        protected override System.Windows.Forms.ListBox.ObjectCollection CreateItemCollection() => new global::DevExpress.XtraEditors.Controls.ListBoxItemCollection(this);
        /// <summary>The list's items; updates between BeginUpdate and EndUpdate are shown once.</summary>
        public new global::DevExpress.XtraEditors.Controls.ListBoxItemCollection Items => (global::DevExpress.XtraEditors.Controls.ListBoxItemCollection)base.Items;
        /// <summary>A list that selects nothing still takes a data source (the base list box would select its first row).</summary>
        protected override void OnDataSourceChanged(global::System.EventArgs e)
        {
            if (SelectionMode != global::System.Windows.Forms.SelectionMode.None) { base.OnDataSourceChanged(e); return; }
            SelectionMode = global::System.Windows.Forms.SelectionMode.One;
            try { base.OnDataSourceChanged(e); } finally { SelectionMode = global::System.Windows.Forms.SelectionMode.None; }
        }
    }
}
