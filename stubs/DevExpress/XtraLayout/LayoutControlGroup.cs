// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : global::DevExpress.XtraLayout.BaseLayoutItem, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public void EndUpdate() { }
        public void AddItem(global::DevExpress.XtraLayout.LayoutControlItem layoutControlItemEditor) { }
        public global::DevExpress.XtraLayout.LayoutControlGroupOptionsTableLayoutGroup OptionsTableLayoutGroup { get; set; } = new global::DevExpress.XtraLayout.LayoutControlGroupOptionsTableLayoutGroup();
        public void BeginUpdate() { }
        public bool ExpandOnDoubleClick { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public global::DevExpress.XtraLayout.LayoutControlGroupOptionsItemText OptionsItemText { get; set; } = new global::DevExpress.XtraLayout.LayoutControlGroupOptionsItemText();
        public bool Expanded { get; set; }
        public global::DevExpress.Utils.AppearanceObject AppearanceItemCaption { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public bool ShowInCustomizationForm { get; set; }
        public global::DevExpress.Utils.AppearanceObject AppearanceGroup { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public bool TextVisible { get; set; }
        public global::System.Drawing.Size Size { get; set; }
        public string Name { get; set; }
        public global::System.Drawing.Point Location { get; set; }
        public global::DevExpress.XtraLayout.LayoutControlGroupItems Items { get; set; } = new global::DevExpress.XtraLayout.LayoutControlGroupItems();
        public bool GroupBordersVisible { get; set; }
        public object Width { get; set; }
        public global::System.Drawing.Size MinSize { get; set; }
        public global::DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public global::DevExpress.XtraLayout.Utils.LayoutMode LayoutMode { get; set; }
        public void Remove(global::DevExpress.XtraLayout.BaseLayoutItem item) { }
        public global::DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public global::DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
    }
}
