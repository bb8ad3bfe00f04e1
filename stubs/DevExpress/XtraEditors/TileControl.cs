// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraEditors
{
    public class TileControl
    {
        public event global::System.Windows.Forms.MouseEventHandler MouseUp;
        public event global::System.Windows.Forms.MouseEventHandler MouseMove;
        public event global::System.Windows.Forms.MouseEventHandler MouseDown;
        public event global::System.Windows.Forms.DragEventHandler DragOver;
        public event global::System.Windows.Forms.DragEventHandler DragDrop;
        public bool ShowGroupText { get; set; }
        public string Name { get; set; }
        public int ItemSize { get; set; }
        public global::System.Windows.Forms.Padding ItemPadding { get; set; }
        public int IndentBetweenGroups { get; set; }
        public global::System.Drawing.Size DragSize { get; set; }
        private global::DevExpress.Utils.AppearanceObject appearanceItemValue;
        public global::DevExpress.Utils.AppearanceObject AppearanceItem { get => appearanceItemValue ?? (appearanceItemValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceItemValue = value; }
        private global::DevExpress.Utils.AppearanceObject appearanceGroupTextValue;
        public global::DevExpress.Utils.AppearanceObject AppearanceGroupText { get => appearanceGroupTextValue ?? (appearanceGroupTextValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceGroupTextValue = value; }
        public bool AllowDrop { get; set; }
        public bool AllowDrag { get; set; }
        public object CalcHitInfo(global::System.Drawing.Point location) { return default; }
        public global::System.Drawing.Point PointToClient(global::System.Drawing.Point point) { return default; }
        public void Focus() { }
        public System.Collections.Generic.List<global::DevExpress.XtraEditors.TileGroup> Groups { get; set; } = new System.Collections.Generic.List<global::DevExpress.XtraEditors.TileGroup>();
        public global::DevExpress.XtraEditors.TileItemContentAlignment ItemImageAlignment { get; set; }
    }
}
