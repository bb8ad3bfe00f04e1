// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem
    {
        private DevExpress.Utils.AppearanceObject appearanceItemCaptionValue;
        public DevExpress.Utils.AppearanceObject AppearanceItemCaption { get => appearanceItemCaptionValue ?? (appearanceItemCaptionValue = new DevExpress.Utils.AppearanceObject()); set => appearanceItemCaptionValue = value; }
        public bool ShowInCustomizationForm { get; set; }
        public bool TextVisible { get; set; } = true;
        public System.Drawing.Size Size { get; set; }
        public string Name { get; set; }
        public System.Drawing.Point Location { get; set; }
        public System.Drawing.Size MinSize { get; set; }
        private DevExpress.XtraLayout.Utils.Padding? padding;
        /// <summary>Room kept around the item's content, 2 pixels a side unless set; PaddingSet tells whether the code set it.</summary>
        public DevExpress.XtraLayout.Utils.Padding Padding { get => padding ?? new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2); set => padding = value; }
        internal bool PaddingSet => padding.HasValue;
        public System.Drawing.Size MaxSize { get; set; }
        public System.Drawing.Size TextSize { get; set; }
        public DevExpress.XtraLayout.SizeConstraintsType SizeConstraintsType { get; set; }
        public DevExpress.XtraLayout.TextAlignModeItem TextAlignMode { get; set; }
        public bool AllowHotTrack { get; set; }
    }
}
