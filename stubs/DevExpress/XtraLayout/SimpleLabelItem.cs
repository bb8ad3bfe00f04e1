// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class SimpleLabelItem : global::DevExpress.XtraLayout.BaseLayoutItem, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public global::DevExpress.Utils.AppearanceObject AppearanceItemCaption { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::System.Drawing.Size TextSize { get; set; }
        public global::System.Drawing.Size Size { get; set; }
        public string Name { get; set; }
        public global::System.Drawing.Size MinSize { get; set; }
        public global::System.Drawing.Size MaxSize { get; set; }
        public global::System.Drawing.Point Location { get; set; }
        public bool AllowHotTrack { get; set; }
        public global::DevExpress.XtraLayout.SizeConstraintsType SizeConstraintsType { get; set; }
        public global::DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
    }
}
