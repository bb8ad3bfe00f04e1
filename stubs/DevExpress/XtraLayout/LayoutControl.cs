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
        public object OptionsView { get; set; }
        public bool AllowCustomization { get; set; }
        public object Appearance { get; set; }
        public object OptionsFocus { get; set; }
        public bool AllowCustomizationMenu { get; set; }
        public global::DevExpress.XtraLayout.LayoutControlGroup Root { get; set; }
        public object OptionsCustomizationForm { get; set; }
    }
}
