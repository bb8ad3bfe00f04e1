// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        /// <summary>Raised when a value of the appearance is set (the stand-in raises it from Changed callers only).</summary>
        public event System.EventHandler Changed;
        protected void OnChanged() { Changed?.Invoke(this, System.EventArgs.Empty); }
        public global::System.Drawing.Color ForeColor { get; set; }
        public global::System.Drawing.Color BackColor { get; set; }
        private global::System.Drawing.Font fontValue;
        /// <summary>The font set, else the default control font (as an appearance always has a font).</summary>
        public global::System.Drawing.Font Font { get => fontValue ?? global::System.Windows.Forms.Control.DefaultFont; set => fontValue = value; }
        public void DrawString(object graphicsCache, string displayText, global::System.Drawing.Rectangle mergedCellRect, global::System.Drawing.StringFormat emptyStringFormat) { }
        public void DrawString(global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgsCache cache, string displayText, global::System.Drawing.Rectangle textBounds) { }
        public global::System.Drawing.SizeF CalcTextSize(global::DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgsCache cache, string displayText, int @int) { return global::System.Windows.Forms.TextRenderer.MeasureText(displayText ?? string.Empty, global::System.Windows.Forms.Control.DefaultFont); }
        private global::DevExpress.Utils.AppearanceObject groupHeaderHotTrackedValue;
        public global::DevExpress.Utils.AppearanceObject GroupHeaderHotTracked { get => groupHeaderHotTrackedValue ?? (groupHeaderHotTrackedValue = new global::DevExpress.Utils.AppearanceObject()); set => groupHeaderHotTrackedValue = value; }
        public object GroupHeader { get; set; }
        public void Assign(object evenRow) { }
        public void Assign(global::DevExpress.Utils.AppearanceObject appearanceHeader) { }
        private global::DevExpress.Utils.AppearanceObject headerDisabledValue;
        public global::DevExpress.Utils.AppearanceObject HeaderDisabled { get => headerDisabledValue ?? (headerDisabledValue = new global::DevExpress.Utils.AppearanceObject()); set => headerDisabledValue = value; }
        public global::System.Drawing.StringFormat GetStringFormat() { return default; }
        public global::System.Drawing.Font GetFont() { return default; }
        public void ChangeStyle(global::System.Drawing.FontStyle fontStyle) { }
        public void StrikeOutIf(bool isDeleted) { }
        private global::DevExpress.Utils.AppearanceObject headerValue;
        public global::DevExpress.Utils.AppearanceObject Header { get => headerValue ?? (headerValue = new global::DevExpress.Utils.AppearanceObject()); set => headerValue = value; }
        private global::DevExpress.Utils.AppearanceObject headerHotTrackedValue;
        public global::DevExpress.Utils.AppearanceObject HeaderHotTracked { get => headerHotTrackedValue ?? (headerHotTrackedValue = new global::DevExpress.Utils.AppearanceObject()); set => headerHotTrackedValue = value; }
        private global::DevExpress.Utils.AppearanceObject headerActiveValue;
        public global::DevExpress.Utils.AppearanceObject HeaderActive { get => headerActiveValue ?? (headerActiveValue = new global::DevExpress.Utils.AppearanceObject()); set => headerActiveValue = value; }
        private global::DevExpress.Utils.AppearanceObject readOnlyRowValue;
        public global::DevExpress.Utils.AppearanceObject ReadOnlyRow { get => readOnlyRowValue ?? (readOnlyRowValue = new global::DevExpress.Utils.AppearanceObject()); set => readOnlyRowValue = value; }
        private global::DevExpress.Utils.AppearanceObject readOnlyRecordValueValue;
        public global::DevExpress.Utils.AppearanceObject ReadOnlyRecordValue { get => readOnlyRecordValueValue ?? (readOnlyRecordValueValue = new global::DevExpress.Utils.AppearanceObject()); set => readOnlyRecordValueValue = value; }
        private global::DevExpress.Utils.AppearanceObject normalValue;
        public global::DevExpress.Utils.AppearanceObject Normal { get => normalValue ?? (normalValue = new global::DevExpress.Utils.AppearanceObject()); set => normalValue = value; }
        private global::DevExpress.Utils.AppearanceObject controlValue;
        public global::DevExpress.Utils.AppearanceObject Control { get => controlValue ?? (controlValue = new global::DevExpress.Utils.AppearanceObject()); set => controlValue = value; }
        private global::DevExpress.Utils.AppearanceObject pageClientValue;
        public global::DevExpress.Utils.AppearanceObject PageClient { get => pageClientValue ?? (pageClientValue = new global::DevExpress.Utils.AppearanceObject()); set => pageClientValue = value; }
        public void StrikeOutDeletable(object record) { }
        public global::System.Drawing.FontStyle FontStyleDelta { get; set; }
        public global::System.Drawing.ContentAlignment ImageAlign { get; set; }
        public global::System.Drawing.Image Image { get; set; }
        public global::System.Drawing.Color BackColor2 { get; set; }
        public void SetInvisibleSupplier() { }
        public global::System.Drawing.Color BorderColor { get; set; }
        public bool UseForeColor { get; set; }
        private global::DevExpress.Utils.AppearanceObject bandPanelValue;
        public global::DevExpress.Utils.AppearanceObject BandPanel { get => bandPanelValue ?? (bandPanelValue = new global::DevExpress.Utils.AppearanceObject()); set => bandPanelValue = value; }
        private global::DevExpress.Utils.AppearanceObject cellValue;
        public global::DevExpress.Utils.AppearanceObject Cell { get => cellValue ?? (cellValue = new global::DevExpress.Utils.AppearanceObject()); set => cellValue = value; }
        private global::DevExpress.Utils.AppearanceObject selectedRowValue;
        public global::DevExpress.Utils.AppearanceObject SelectedRow { get => selectedRowValue ?? (selectedRowValue = new global::DevExpress.Utils.AppearanceObject()); set => selectedRowValue = value; }
        private global::DevExpress.Utils.AppearanceObject oddRowValue;
        public global::DevExpress.Utils.AppearanceObject OddRow { get => oddRowValue ?? (oddRowValue = new global::DevExpress.Utils.AppearanceObject()); set => oddRowValue = value; }
        private global::DevExpress.Utils.AppearanceObject horzLineValue;
        public global::DevExpress.Utils.AppearanceObject HorzLine { get => horzLineValue ?? (horzLineValue = new global::DevExpress.Utils.AppearanceObject()); set => horzLineValue = value; }
        private global::DevExpress.Utils.AppearanceObject hideSelectionRowValue;
        public global::DevExpress.Utils.AppearanceObject HideSelectionRow { get => hideSelectionRowValue ?? (hideSelectionRowValue = new global::DevExpress.Utils.AppearanceObject()); set => hideSelectionRowValue = value; }
        private global::DevExpress.Utils.AppearanceObject focusedRowValue;
        public global::DevExpress.Utils.AppearanceObject FocusedRow { get => focusedRowValue ?? (focusedRowValue = new global::DevExpress.Utils.AppearanceObject()); set => focusedRowValue = value; }
        private global::DevExpress.Utils.AppearanceObject focusedCellValue;
        public global::DevExpress.Utils.AppearanceObject FocusedCell { get => focusedCellValue ?? (focusedCellValue = new global::DevExpress.Utils.AppearanceObject()); set => focusedCellValue = value; }
        private global::DevExpress.Utils.AppearanceObject textOptionsValue;
        public global::DevExpress.Utils.AppearanceObject TextOptions { get => textOptionsValue ?? (textOptionsValue = new global::DevExpress.Utils.AppearanceObject()); set => textOptionsValue = value; }
        private global::DevExpress.Utils.AppearanceObject optionsValue;
        public global::DevExpress.Utils.AppearanceObject Options { get => optionsValue ?? (optionsValue = new global::DevExpress.Utils.AppearanceObject()); set => optionsValue = value; }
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
        public bool HighPriority { get; set; }
        public void DrawString(global::DevExpress.Utils.Drawing.GraphicsCache cache, string displayText, global::System.Drawing.Rectangle bounds) { }
        public void DrawString(global::DevExpress.Utils.Drawing.GraphicsCache cache, string displayText, global::System.Drawing.Rectangle bounds, global::System.Drawing.Font font, global::System.Drawing.StringFormat format) { }
        public global::System.Drawing.Color GetBackColor() { return BackColor; }
        public global::System.Drawing.Color GetBackColor2() { return BackColor2; }
    }
}
