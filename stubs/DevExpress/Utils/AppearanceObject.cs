// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        public global::System.Drawing.Color ForeColor { get; set; }
        public global::System.Drawing.Color BackColor { get; set; }
        public global::System.Drawing.Font Font { get; set; }
        public void DrawString(object graphicsCache, string displayText, global::System.Drawing.Rectangle mergedCellRect, global::System.Drawing.StringFormat emptyStringFormat) { }
        public void DrawString(global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgsCache cache, string displayText, global::System.Drawing.Rectangle textBounds) { }
        public object CalcTextSize(global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgsCache cache, string displayText, int @int) { return default; }
        public global::DevExpress.Utils.AppearanceObject GroupHeaderHotTracked { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public object GroupHeader { get; set; }
        public void Assign(object evenRow) { }
        public void Assign(global::DevExpress.Utils.AppearanceObject appearanceHeader) { }
        public global::DevExpress.Utils.AppearanceObject HeaderDisabled { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::System.Drawing.StringFormat GetStringFormat() { return default; }
        public global::System.Drawing.Font GetFont() { return default; }
        public void ChangeStyle(global::System.Drawing.FontStyle fontStyle) { }
        public void StrikeOutIf(bool isDeleted) { }
        public global::DevExpress.Utils.AppearanceObject Header { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject HeaderHotTracked { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject HeaderActive { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject ReadOnlyRow { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject ReadOnlyRecordValue { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject Normal { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject Control { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject PageClient { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public void StrikeOutDeletable(object record) { }
        public global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        public global::System.Drawing.ContentAlignment ImageAlign { get; set; }
        public global::System.Drawing.Image Image { get; set; }
        public global::System.Drawing.Color BackColor2 { get; set; }
        public void SetInvisibleSupplier() { }
        public global::System.Drawing.Color BorderColor { get; set; }
        public bool UseForeColor { get; set; }
        public global::DevExpress.Utils.AppearanceObject BandPanel { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject Cell { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject SelectedRow { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject OddRow { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject HorzLine { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject HideSelectionRow { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject FocusedRow { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject FocusedCell { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject TextOptions { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public global::DevExpress.Utils.AppearanceObject Options { get; set; } = new global::DevExpress.Utils.AppearanceObject();
        public void DrawBackground(global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgsCache cache, global::System.Drawing.Rectangle bounds) { }
        public void DrawString(global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgsCache cache, string displayText, global::System.Drawing.Rectangle r, global::System.Drawing.Font font, object @object) { }
        public bool UseBorderColor { get; set; }
        public bool UseImageAlign { get; set; }
        public bool UseImage { get; set; }
        public global::DevExpress.Utils.VertAlignment VAlignment { get; set; }
        public global::DevExpress.Utils.HorzAlignment HAlignment { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public global::DevExpress.Utils.HKeyPrefix HotkeyPrefix { get; set; }
        public global::DevExpress.Utils.Trimming Trimming { get; set; }
        public global::DevExpress.Utils.WordWrap WordWrap { get; set; }
    }
}
