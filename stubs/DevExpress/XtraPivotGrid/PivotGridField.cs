// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridField : global::DevExpress.XtraPivotGrid.PivotGridFieldBase
    {
        public bool CanFilter { get; set; }
        public global::DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        private global::DevExpress.XtraPivotGrid.PivotGridFieldSortBySummaryInfo sortBySummaryInfoValue;
        public global::DevExpress.XtraPivotGrid.PivotGridFieldSortBySummaryInfo SortBySummaryInfo { get => sortBySummaryInfoValue ?? (sortBySummaryInfoValue = new global::DevExpress.XtraPivotGrid.PivotGridFieldSortBySummaryInfo()); set => sortBySummaryInfoValue = value; }
        public global::System.Collections.Generic.IEnumerable<global::DevExpress.XtraPivotGrid.PivotGridField> AsSequence() { return default; }
        public int Width { get; set; }
        private global::DevExpress.Utils.FormatInfo totalValueFormatValue;
        public global::DevExpress.Utils.FormatInfo TotalValueFormat { get => totalValueFormatValue ?? (totalValueFormatValue = new global::DevExpress.Utils.FormatInfo()); set => totalValueFormatValue = value; }
        private global::DevExpress.Utils.FormatInfo totalCellFormatValue;
        public global::DevExpress.Utils.FormatInfo TotalCellFormat { get => totalCellFormatValue ?? (totalCellFormatValue = new global::DevExpress.Utils.FormatInfo()); set => totalCellFormatValue = value; }
        private global::DevExpress.XtraPivotGrid.PivotGridFieldGrandTotalCellFormat grandTotalCellFormatValue;
        public global::DevExpress.XtraPivotGrid.PivotGridFieldGrandTotalCellFormat GrandTotalCellFormat { get => grandTotalCellFormatValue ?? (grandTotalCellFormatValue = new global::DevExpress.XtraPivotGrid.PivotGridFieldGrandTotalCellFormat()); set => grandTotalCellFormatValue = value; }
        public void CollapseAll() { }
        public int MinWidth { get; set; }
        private global::DevExpress.XtraPivotGrid.PivotGridFieldToolTips toolTipsValue;
        public global::DevExpress.XtraPivotGrid.PivotGridFieldToolTips ToolTips { get => toolTipsValue ?? (toolTipsValue = new global::DevExpress.XtraPivotGrid.PivotGridFieldToolTips()); set => toolTipsValue = value; }
        public object FieldEdit { get; set; }
        private global::DevExpress.Utils.FormatInfo cellFormatValue;
        public global::DevExpress.Utils.FormatInfo CellFormat { get => cellFormatValue ?? (cellFormatValue = new global::DevExpress.Utils.FormatInfo()); set => cellFormatValue = value; }
        public global::DevExpress.XtraPivotGrid.PivotGridAllowedAreas AllowedAreas { get; set; }
        internal global::DevExpress.XtraPivotGrid.PivotGridFieldCollection Owner;
        private global::DevExpress.XtraPivotGrid.PivotArea area;
        /// <summary>A field of a grid moved to another area goes after the fields already there.</summary>
        public global::DevExpress.XtraPivotGrid.PivotArea Area { get => area; set { if (value != area && Owner != null) AreaIndex = Owner.FindAll(f => f.area == value).Count; area = value; } }
        private global::DevExpress.Utils.AppearanceObject appearanceValue;
        public global::DevExpress.Utils.AppearanceObject Appearance { get => appearanceValue ?? (appearanceValue = new global::DevExpress.Utils.AppearanceObject()); set => appearanceValue = value; }
        public global::DevExpress.XtraPivotGrid.PivotGroupInterval GroupInterval { get; set; }
        private global::DevExpress.Utils.FormatInfo valueFormatValue;
        public global::DevExpress.Utils.FormatInfo ValueFormat { get => valueFormatValue ?? (valueFormatValue = new global::DevExpress.Utils.FormatInfo()); set => valueFormatValue = value; }
        public global::DevExpress.XtraPivotGrid.PivotGridFieldFilterValues FilterValues { get; set; } = new global::DevExpress.XtraPivotGrid.PivotGridFieldFilterValues();
        private global::DevExpress.XtraPivotGrid.PivotGridFieldCustomTotals customTotalsValue;
        public global::DevExpress.XtraPivotGrid.PivotGridFieldCustomTotals CustomTotals { get => customTotalsValue ?? (customTotalsValue = new global::DevExpress.XtraPivotGrid.PivotGridFieldCustomTotals()); set => customTotalsValue = value; }
        public int AreaIndex { get; set; }
        public string Tag { get; set; }
        public string UnboundFieldName { get; set; }
        private global::DevExpress.XtraPivotGrid.PivotGridFieldOptions optionsValue;
        public global::DevExpress.XtraPivotGrid.PivotGridFieldOptions Options { get => optionsValue ?? (optionsValue = new global::DevExpress.XtraPivotGrid.PivotGridFieldOptions()); set => optionsValue = value; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public string FieldName { get; set; }
        public object DataControllerColumnName { get; set; }
        public bool NotIn(global::DevExpress.XtraPivotGrid.PivotGridField fieldProduct, global::DevExpress.XtraPivotGrid.PivotGridField fieldProductNum) { return default; }
        public global::DevExpress.XtraPivotGrid.PivotSortOrder SortOrder { get; set; }
        public global::DevExpress.Data.PivotGrid.PivotSummaryType SummaryType { get; set; }
        public PivotGridField() { }
        public PivotGridField(string unboundName, global::DevExpress.XtraPivotGrid.PivotArea rowArea)
        {
            FieldName = unboundName;
            Area = rowArea;
        }
        public global::DevExpress.Data.PivotGrid.PivotSummaryDisplayType SummaryDisplayType { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotTotalsVisibility TotalsVisibility { get; set; }
        public global::DevExpress.XtraPivotGrid.PivotSortMode SortMode { get; set; }
            /// <summary>The value as the field shows it: its value format when set, else the plain text.</summary>
        public string GetDisplayText(object value)
        {
            return ValueFormat.GetDisplayText(value);
        }
            public global::DevExpress.Utils.DefaultBoolean UseNativeFormat { get; set; }
        /// <summary>The field as lists show it: its caption, else its field name (as the grid's header).</summary>
        public override string ToString() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        /// <summary>Expands every value of the field (the stand-in shows every row expanded).</summary>
        public void ExpandAll() { }
    }
}
