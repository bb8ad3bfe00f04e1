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
        private global::DevExpress.XtraLayout.LayoutControlOptionsView optionsViewValue;
        public global::DevExpress.XtraLayout.LayoutControlOptionsView OptionsView { get => optionsViewValue ?? (optionsViewValue = new global::DevExpress.XtraLayout.LayoutControlOptionsView()); set => optionsViewValue = value; }
        public bool AllowCustomization { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        private global::DevExpress.XtraLayout.LayoutControlOptionsFocus optionsFocusValue;
        public global::DevExpress.XtraLayout.LayoutControlOptionsFocus OptionsFocus { get => optionsFocusValue ?? (optionsFocusValue = new global::DevExpress.XtraLayout.LayoutControlOptionsFocus()); set => optionsFocusValue = value; }
        public bool AllowCustomizationMenu { get; set; }
        public global::DevExpress.XtraLayout.LayoutControlGroup Root { get; set; }
        private global::DevExpress.XtraLayout.LayoutControlOptionsCustomizationForm optionsCustomizationFormValue;
        public global::DevExpress.XtraLayout.LayoutControlOptionsCustomizationForm OptionsCustomizationForm { get => optionsCustomizationFormValue ?? (optionsCustomizationFormValue = new global::DevExpress.XtraLayout.LayoutControlOptionsCustomizationForm()); set => optionsCustomizationFormValue = value; }
    }
}
