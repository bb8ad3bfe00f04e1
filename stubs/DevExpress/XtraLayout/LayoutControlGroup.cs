// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : global::DevExpress.XtraLayout.BaseLayoutItem, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public void EndUpdate() { }
        public void AddItem(global::DevExpress.XtraLayout.LayoutControlItem layoutControlItemEditor) { Items.Add(layoutControlItemEditor); }
        private global::DevExpress.XtraLayout.LayoutControlGroupOptionsTableLayoutGroup optionsTableLayoutGroupValue;
        public global::DevExpress.XtraLayout.LayoutControlGroupOptionsTableLayoutGroup OptionsTableLayoutGroup { get => optionsTableLayoutGroupValue ?? (optionsTableLayoutGroupValue = new global::DevExpress.XtraLayout.LayoutControlGroupOptionsTableLayoutGroup()); set => optionsTableLayoutGroupValue = value; }
        public void BeginUpdate() { }
        public bool ExpandOnDoubleClick { get; set; }
        public bool ExpandButtonVisible { get; set; }
        private global::DevExpress.XtraLayout.LayoutControlGroupOptionsItemText optionsItemTextValue;
        public global::DevExpress.XtraLayout.LayoutControlGroupOptionsItemText OptionsItemText { get => optionsItemTextValue ?? (optionsItemTextValue = new global::DevExpress.XtraLayout.LayoutControlGroupOptionsItemText()); set => optionsItemTextValue = value; }
        public bool Expanded { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceGroupValue;
        public global::DevExpress.Utils.AppearanceObject AppearanceGroup { get => appearanceGroupValue ?? (appearanceGroupValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceGroupValue = value; }
        private global::DevExpress.XtraLayout.LayoutControlGroupItems itemsValue;
        public global::DevExpress.XtraLayout.LayoutControlGroupItems Items { get => itemsValue ?? (itemsValue = new global::DevExpress.XtraLayout.LayoutControlGroupItems()); set => itemsValue = value; }
        public bool GroupBordersVisible { get; set; }
        public int Width { get; set; }
        public global::DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public global::DevExpress.XtraLayout.Utils.LayoutMode LayoutMode { get; set; }
        public void Remove(global::DevExpress.XtraLayout.BaseLayoutItem item) { Items.Remove(item); }
        public global::DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public global::DevExpress.XtraLayout.Utils.LayoutVisibility Visibility { get; set; }
    }
}
