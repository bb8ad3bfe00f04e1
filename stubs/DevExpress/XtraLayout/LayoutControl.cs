// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControl : System.Windows.Forms.Panel, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public void EndUpdate() { }
        public void HideItem(global::DevExpress.XtraLayout.LayoutControlItem layoutControlItemGridAsList) { }
        public void BeginUpdate() { }
        public global::DevExpress.XtraLayout.LayoutControlOptionsView OptionsView { get; set; } = new global::DevExpress.XtraLayout.LayoutControlOptionsView();
        public bool AllowCustomization { get; set; }
        public global::DevExpress.Utils.AppearanceObject Appearance { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.XtraLayout.LayoutControlOptionsFocus OptionsFocus { get; set; } = new global::DevExpress.XtraLayout.LayoutControlOptionsFocus();
        public bool AllowCustomizationMenu { get; set; }
        public global::DevExpress.XtraLayout.LayoutControlGroup Root { get; set; }
        public global::DevExpress.XtraLayout.LayoutControlOptionsCustomizationForm OptionsCustomizationForm { get; set; } = new global::DevExpress.XtraLayout.LayoutControlOptionsCustomizationForm();
    }
}
