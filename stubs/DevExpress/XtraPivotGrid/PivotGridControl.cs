// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl : System.Windows.Forms.UserControl, global::DevExpress.XtraPrinting.IPrintable, global::DevExpress.XtraPivotGrid.IPivotGridViewInfoDataOwner
    {
        /// <summary>The laid-out size of the data cells: the data-area fields side by side.</summary>
        private sealed class CellsLayout : global::DevExpress.XtraPivotGrid.IPivotGridViewInfoDataOwnerDataViewInfo, global::DevExpress.XtraPivotGrid.IPivotGridViewInfoDataOwnerDataViewInfoViewInfo, global::DevExpress.XtraPivotGrid.IPivotGridViewInfoDataOwnerDataViewInfoViewInfoCellsArea
        {
            private readonly PivotGridControl owner;
            public CellsLayout(PivotGridControl owner) { this.owner = owner; }
            public global::DevExpress.XtraPivotGrid.IPivotGridViewInfoDataOwnerDataViewInfoViewInfo ViewInfo { get => this; set { } }
            public global::DevExpress.XtraPivotGrid.IPivotGridViewInfoDataOwnerDataViewInfoViewInfoCellsArea CellsArea { get => this; set { } }
            public int TotalWidth { get => System.Linq.Enumerable.Sum(System.Linq.Enumerable.Where(owner.Fields, f => f.Area == global::DevExpress.XtraPivotGrid.PivotArea.DataArea), f => f.Width); set { } }
        }
        global::DevExpress.XtraPivotGrid.IPivotGridViewInfoDataOwnerDataViewInfo global::DevExpress.XtraPivotGrid.IPivotGridViewInfoDataOwner.DataViewInfo { get => new CellsLayout(this); set { } }
        public event global::DevExpress.XtraPivotGrid.PivotCustomFieldValueCellsEventHandler CustomFieldValueCells;

        /// <summary>Raises <see cref="CustomFieldValueCells"/>.</summary>
        protected virtual void OnCustomFieldValueCells(global::DevExpress.XtraPivotGrid.PivotCustomFieldValueCellsEventArgs e) => CustomFieldValueCells?.Invoke(this, e);
        private global::DevExpress.XtraPivotGrid.PivotGridControlOptionsView optionsViewValue;
        public global::DevExpress.XtraPivotGrid.PivotGridControlOptionsView OptionsView { get => optionsViewValue ?? (optionsViewValue = new global::DevExpress.XtraPivotGrid.PivotGridControlOptionsView()); set => optionsViewValue = value; }
        private global::DevExpress.XtraPivotGrid.PivotGridControlOptionsCustomization optionsCustomizationValue;
        public global::DevExpress.XtraPivotGrid.PivotGridControlOptionsCustomization OptionsCustomization { get => optionsCustomizationValue ?? (optionsCustomizationValue = new global::DevExpress.XtraPivotGrid.PivotGridControlOptionsCustomization()); set => optionsCustomizationValue = value; }
        public void SaveLayoutToStream(global::System.IO.MemoryStream stream) { }
        public void RestoreLayoutFromStream(global::System.IO.MemoryStream stream) { }
        public System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.PivotGridField> Fields { get; set; } = new System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.PivotGridField>();
        public event DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler CustomSummary;
        protected virtual void OnEndInit() { }
        protected virtual void RaiseFieldAreaChanged(global::DevExpress.XtraPivotGrid.PivotGridField field) { }
        protected virtual global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData CreateData() { return default; }
        private readonly System.Windows.Forms.DataGridView table = new System.Windows.Forms.DataGridView
        {
            Dock = System.Windows.Forms.DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            RowHeadersVisible = false,
        };
        private object dataSource;

        public PivotGridControl()
        {
            Controls.Add(table);
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                RefreshData();
            }
        }

        /// <summary>Shows the data source rows with a column for each field.</summary>
        public void RefreshData()
        {
            table.Rows.Clear();
            table.Columns.Clear();
            var rows = dataSource is System.ComponentModel.IListSource source ? source.GetList() : dataSource as System.Collections.IEnumerable;
            if (rows == null) return;
            var fields = Fields.FindAll(f => !string.IsNullOrEmpty(f.FieldName));
            foreach (var field in fields) table.Columns.Add(field.FieldName, string.IsNullOrEmpty(field.Caption) ? field.FieldName : field.Caption);
            foreach (var row in rows)
            {
                var properties = System.ComponentModel.TypeDescriptor.GetProperties(row);
                table.Rows.Add(fields.ConvertAll(f => properties.Find(f.FieldName, false)?.GetValue(row)).ToArray());
            }
        }
    }
}
