// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : global::DevExpress.XtraLayout.BaseLayoutItem, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public bool Enabled { get; set; }
        /// <summary>Shows the item hidden by its layout control's HideItem again.</summary>
        public void RestoreFromCustomization() { HiddenByLayout = false; Control?.Parent?.PerformLayout(); }
        internal bool HiddenByLayout { get; set; }
        private global::DevExpress.XtraLayout.LayoutControlItemDataBindings dataBindingsValue;
        public global::DevExpress.XtraLayout.LayoutControlItemDataBindings DataBindings { get => dataBindingsValue ?? (dataBindingsValue = new global::DevExpress.XtraLayout.LayoutControlItemDataBindings()); set => dataBindingsValue = value; }
        /// <summary>Whether the item is shown: its Visibility is not Never and its layout control has not hidden it.</summary>
        public bool Visible => Visibility != global::DevExpress.XtraLayout.Utils.LayoutVisibility.Never && !HiddenByLayout;
        public string CustomizationFormText { get; set; }
        public global::System.Drawing.ContentAlignment ControlAlignment { get; set; }
        private global::DevExpress.XtraLayout.LayoutControlItemOptionsTableLayoutItem optionsTableLayoutItemValue;
        public global::DevExpress.XtraLayout.LayoutControlItemOptionsTableLayoutItem OptionsTableLayoutItem { get => optionsTableLayoutItemValue ?? (optionsTableLayoutItemValue = new global::DevExpress.XtraLayout.LayoutControlItemOptionsTableLayoutItem()); set => optionsTableLayoutItemValue = value; }
        public object Tag { get; set; }
        public string Text { get; set; }
        public bool FillControlToClientArea { get; set; }
        public int TextToControlDistance { get; set; }
        public System.Windows.Forms.Control Control { get; set; }
        public global::DevExpress.Utils.Locations TextLocation { get; set; }
        private global::DevExpress.XtraLayout.Utils.LayoutVisibility visibility;
        /// <summary>Never hides the item's control and caption; a change lays the layout control out again.</summary>
        public global::DevExpress.XtraLayout.Utils.LayoutVisibility Visibility { get => visibility; set { visibility = value; Control?.Parent?.PerformLayout(); } }
    }
}
