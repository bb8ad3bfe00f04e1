// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : global::DevExpress.XtraLayout.BaseLayoutItem, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public global::DevExpress.Utils.AppearanceObject AppearanceItemCaption { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public bool Enabled { get; set; }
        public void RestoreFromCustomization() { }
        public global::DevExpress.XtraLayout.LayoutControlItemDataBindings DataBindings { get; set; } = new global::DevExpress.XtraLayout.LayoutControlItemDataBindings();
        public bool Visible { get; set; }
        public bool ShowInCustomizationForm { get; set; }
        public string CustomizationFormText { get; set; }
        public global::System.Drawing.ContentAlignment ControlAlignment { get; set; }
        public global::DevExpress.XtraLayout.LayoutControlItemOptionsTableLayoutItem OptionsTableLayoutItem { get; set; } = new global::DevExpress.XtraLayout.LayoutControlItemOptionsTableLayoutItem();
        public string Tag { get; set; }
        public string Text { get; set; }
        public bool FillControlToClientArea { get; set; }
        public global::System.Drawing.Size MaxSize { get; set; }
        public global::System.Drawing.Size MinSize { get; set; }
        public bool TextVisible { get; set; }
        public int TextToControlDistance { get; set; }
        public global::System.Drawing.Size TextSize { get; set; }
        public global::System.Drawing.Size Size { get; set; }
        public string Name { get; set; }
        public global::System.Drawing.Point Location { get; set; }
        public object Control { get; set; }
        public global::DevExpress.Utils.Locations TextLocation { get; set; }
        public global::DevExpress.XtraLayout.SizeConstraintsType SizeConstraintsType { get; set; }
        public global::DevExpress.XtraLayout.TextAlignModeItem TextAlignMode { get; set; }
        public global::DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public global::DevExpress.XtraLayout.Utils.LayoutVisibility Visibility { get; set; }
    }
}
