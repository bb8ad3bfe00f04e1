// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public void EndUpdate() { }
        public void AddItem(global::DevExpress.XtraLayout.LayoutControlItem layoutControlItemEditor) { }
        public object OptionsTableLayoutGroup { get; set; }
        public void BeginUpdate() { }
        public bool ExpandOnDoubleClick { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public object OptionsItemText { get; set; }
        public bool Expanded { get; set; }
        public object AppearanceItemCaption { get; set; }
        public bool ShowInCustomizationForm { get; set; }
        public object AppearanceGroup { get; set; }
        public bool TextVisible { get; set; }
        public global::System.Drawing.Size Size { get; set; }
        public string Name { get; set; }
        public global::System.Drawing.Point Location { get; set; }
        public object Items { get; set; }
        public bool GroupBordersVisible { get; set; }
        public object Width { get; set; }
        public global::System.Drawing.Size MinSize { get; set; }
        public global::DevExpress.Utils.DefaultBoolean EnableIndentsWithoutBorders { get; set; }
    }
}
