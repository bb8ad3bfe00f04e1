// Stand-in for the DevExpress WinForms library (not served by NuGet): only what the client calls.
namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl : System.Windows.Forms.UserControl, global::DevExpress.XtraPrinting.IPrintable, global::DevExpress.XtraPivotGrid.IPivotGridViewInfoDataOwner, global::DevExpress.XtraPivotGrid.ViewInfo.IViewInfoControl, System.ComponentModel.ISupportInitialize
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
        public global::DevExpress.XtraPivotGrid.PivotGridFieldCollection Fields { get; set; } = new global::DevExpress.XtraPivotGrid.PivotGridFieldCollection();
        public event DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler CustomSummary;
        protected virtual void OnEndInit() { }
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { OnEndInit(); }
        protected virtual void RaiseFieldAreaChanged(global::DevExpress.XtraPivotGrid.PivotGridField field) { FieldAreaChanged?.Invoke(this, new global::DevExpress.XtraPivotGrid.PivotFieldEventArgs(field)); }
        protected virtual global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData CreateData() { return new global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData(this); }
        private readonly System.Windows.Forms.DataGridView table = new System.Windows.Forms.DataGridView
        {
            Dock = System.Windows.Forms.DockStyle.Fill,
            AllowUserToAddRows = false,
            RowHeadersVisible = false,
        };
        private object dataSource;

        /// <summary>
        /// A cell of a data field that allows editing takes a value, when <see cref="ShowingEditor"/>
        /// lets it; the value is then handed on through <see cref="EditValueChanged"/> (with the cell's
        /// row, which writes to the data source row) and the data is shown again.
        /// </summary>
        public PivotGridControl()
        {
            Controls.Add(table);
            // A cell shows its value in its field's format as the field has it now (a composite one,
            // "{0:n2}%", applies to the value as a whole); a row or column field's value shows the
            // text FieldValueDisplayText makes of it.
            table.CellFormatting += (sender, e) =>
            {
                var field = e.ColumnIndex < shownFields.Count ? shownFields[e.ColumnIndex] : null;
                if (field == null || e.Value == null) return;
                var data = field.Area == global::DevExpress.XtraPivotGrid.PivotArea.DataArea;
                var text = (data ? field.CellFormat : field.ValueFormat).GetDisplayText(e.Value);
                if (!data && FieldValueDisplayText != null)
                {
                    var shown = new global::DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventArgs { Field = field, Value = e.Value, DisplayText = text };
                    FieldValueDisplayText(this, shown);
                    text = shown.DisplayText;
                }
                e.Value = text;
                e.FormattingApplied = true;
            };
            table.CellBeginEdit += (sender, e) =>
            {
                var field = ShownDataField(e.ColumnIndex);
                var showing = new global::DevExpress.XtraPivotGrid.CancelPivotCellEditEventArgs { RowField = InnermostRowField(), Cancel = field == null || !field.Options.AllowEdit };
                if (!showing.Cancel) ShowingEditor?.Invoke(this, showing);
                e.Cancel = showing.Cancel;
            };
            table.CellEndEdit += (sender, e) =>
            {
                var changed = new global::DevExpress.XtraPivotGrid.EditValueChangedEventArgs { DataField = ShownDataField(e.ColumnIndex), RowField = InnermostRowField(), DrillDownDataSource = Cells.GetCellInfo(e.ColumnIndex, e.RowIndex).CreateDrillDownDataSource() };
                changed.Editor.OldEditValue = shownRows[e.RowIndex][e.ColumnIndex];
                changed.Editor.EditValue = table.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                BeginInvoke((System.Action)(() =>
                {
                    EditValueChanged?.Invoke(this, changed);
                    RefreshData();
                }));
            };
        }

        /// <summary>The data-area field shown in a column of the table; null for a row or column field.</summary>
        internal global::DevExpress.XtraPivotGrid.PivotGridField ShownDataField(int column)
        {
            return column >= 0 && column < shownFields.Count && shownFields[column].Area == global::DevExpress.XtraPivotGrid.PivotArea.DataArea ? shownFields[column] : null;
        }

        /// <summary>The innermost row field: each shown row is a value of it.</summary>
        internal global::DevExpress.XtraPivotGrid.PivotGridField InnermostRowField()
        {
            var fields = GetFieldsByArea(global::DevExpress.XtraPivotGrid.PivotArea.RowArea);
            return fields.Count == 0 ? null : fields[fields.Count - 1];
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
            foreach (var field in fields)
            {
                var column = table.Columns[table.Columns.Add(field.FieldName, string.IsNullOrEmpty(field.Caption) ? field.FieldName : field.Caption)];
                // A hidden field keeps its values in the rows but shows no column.
                column.Visible = field.Visible;
            }
            shownFields = fields;
            shownRows.Clear();
            shownItems.Clear();
            foreach (var row in rows)
            {
                shownItems.Add(row);
                var properties = System.ComponentModel.TypeDescriptor.GetProperties(row);
                var listIndex = shownRows.Count;
                var values = fields.ConvertAll(f => f.UnboundType != global::DevExpress.Data.UnboundColumnType.Bound ? UnboundValue(f, listIndex) : properties.Find(f.FieldName, false)?.GetValue(row));
                shownRows.Add(values);
                // A pivot with no fields shows no table rows (a table without columns takes none).
                if (table.Columns.Count > 0) table.Rows.Add(values.ToArray());
            }
            // A share field's cell shows its row's part of its column's sum over the rows of the enclosing
            // row group (the same values of the row fields above the innermost one), or over all rows.
            var outer = GetFieldsByArea(global::DevExpress.XtraPivotGrid.PivotArea.RowArea).FindAll(fields.Contains);
            if (outer.Count > 0) outer.RemoveAt(outer.Count - 1);
            for (var c = 0; c < fields.Count; c++)
            {
                var type = fields[c].SummaryDisplayType;
                if (type == global::DevExpress.Data.PivotGrid.PivotSummaryDisplayType.Default) continue;
                System.Func<System.Collections.Generic.List<object>, object[]> group = row => type == global::DevExpress.Data.PivotGrid.PivotSummaryDisplayType.PercentOfColumn ? outer.ConvertAll(f => row[fields.IndexOf(f)]).ToArray() : new object[0];
                var totals = new System.Collections.Hashtable(System.Collections.StructuralComparisons.StructuralEqualityComparer);
                foreach (var row in shownRows) totals[group(row)] = System.Convert.ToDecimal(totals[group(row)]) + System.Convert.ToDecimal(row[c]);
                for (var r = 0; r < shownRows.Count; r++)
                {
                    var total = (decimal)totals[group(shownRows[r])];
                    table.Rows[r].Cells[c].Value = total == 0 ? null : (object)(System.Convert.ToDecimal(shownRows[r][c]) / total);
                }
            }
        }

        private readonly System.Collections.Generic.List<System.Collections.Generic.List<object>> shownRows = new System.Collections.Generic.List<System.Collections.Generic.List<object>>();
        private readonly System.Collections.Generic.List<object> shownItems = new System.Collections.Generic.List<object>();
        private System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.PivotGridField> shownFields = new System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.PivotGridField>();

        /// <summary>Asks <see cref="CustomUnboundFieldData"/> for the value of an unbound field in a row.</summary>
        private object UnboundValue(global::DevExpress.XtraPivotGrid.PivotGridField field, int listIndex)
        {
            var e = new global::DevExpress.XtraPivotGrid.CustomFieldDataEventArgs { Field = field, ListSourceRowIndex = listIndex };
            CustomUnboundFieldData?.Invoke(this, e);
            return e.Value;
        }

        public event global::DevExpress.XtraPivotGrid.CustomFieldDataEventHandler CustomUnboundFieldData;
        public event global::DevExpress.XtraPivotGrid.PivotCellEventHandler CellDoubleClick;
        public event global::DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventHandler CustomFieldSort;
        /// <summary>Raises <see cref="CellDoubleClick"/> for a cell.</summary>
        protected virtual void OnCellDoubleClick(global::DevExpress.XtraPivotGrid.PivotCellEventArgs e) => CellDoubleClick?.Invoke(this, e);
        public event global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldValueEventHandler CustomDrawFieldValue;
        public event global::DevExpress.XtraPivotGrid.PivotFieldEventHandler FieldAreaChanged;
        public event global::DevExpress.XtraPivotGrid.PivotCustomDrawFieldHeaderEventHandler CustomDrawFieldHeader;
        public event global::DevExpress.XtraPivotGrid.PivotCustomDrawHeaderAreaEventHandler CustomDrawFieldHeaderArea;

        private global::DevExpress.XtraPivotGrid.PivotGridAppearances appearance;
        public new global::DevExpress.XtraPivotGrid.PivotGridAppearances Appearance => appearance ?? (appearance = new global::DevExpress.XtraPivotGrid.PivotGridAppearances());
        public global::DevExpress.XtraPivotGrid.PivotGridAppearances PaintAppearance => Appearance;
        private global::DevExpress.XtraPivotGrid.PivotGridControlOptionsBehavior optionsBehavior;
        public global::DevExpress.XtraPivotGrid.PivotGridControlOptionsBehavior OptionsBehavior => optionsBehavior ?? (optionsBehavior = new global::DevExpress.XtraPivotGrid.PivotGridControlOptionsBehavior());

        private global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData data;
        public global::DevExpress.XtraPivotGrid.Data.PivotGridViewInfoData Data => data ?? (data = CreateData());
        public global::DevExpress.XtraPivotGrid.ViewInfo.PivotGridViewInfo ViewInfo => Data.ViewInfo;

        /// <summary>The shown table's size and focused cell.</summary>
        public global::DevExpress.XtraPivotGrid.PivotVisualItems VisualItems
        {
            get
            {
                var items = ViewInfo.VisualItems;
                items.ColumnCount = table.ColumnCount;
                items.RowCount = table.RowCount;
                items.FocusedCell = FocusedCell;
                return items;
            }
        }

        public System.Drawing.Point FocusedCell
        {
            get => table.CurrentCell == null ? System.Drawing.Point.Empty : new System.Drawing.Point(table.CurrentCell.ColumnIndex, table.CurrentCell.RowIndex);
            set
            {
                if (value.Y >= 0 && value.Y < table.RowCount && value.X >= 0 && value.X < table.ColumnCount)
                    table.CurrentCell = table.Rows[value.Y].Cells[value.X];
            }
        }

        /// <summary>No asynchronous work runs in the stand-in.</summary>
        public bool IsAsyncInProgress => false;

        /// <summary>The stand-in shows every row expanded.</summary>
        public bool IsObjectCollapsed(global::DevExpress.XtraPivotGrid.PivotGridField field, int rowIndex) => false;

        /// <summary>The value of the field in the shown row.</summary>
        public object GetFieldValue(global::DevExpress.XtraPivotGrid.PivotGridField field, int rowIndex)
        {
            var column = shownFields.IndexOf(field);
            return column < 0 || rowIndex < 0 || rowIndex >= shownRows.Count ? null : shownRows[rowIndex][column];
        }

        /// <summary>The distinct values of the field in the shown rows.</summary>
        public System.Collections.Generic.List<object> GetUniqueValues(global::DevExpress.XtraPivotGrid.PivotGridField field)
        {
            var column = shownFields.IndexOf(field);
            var values = new System.Collections.Generic.List<object>();
            if (column < 0) return values;
            foreach (var row in shownRows)
                if (row[column] != null && !values.Contains(row[column])) values.Add(row[column]);
            return values;
        }

        /// <summary>The fields of an area in their order.</summary>
        public System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.PivotGridField> GetFieldsByArea(global::DevExpress.XtraPivotGrid.PivotArea area)
        {
            var fields = Fields.FindAll(f => f.Area == area && f.Visible);
            fields.Sort((a, b) => a.AreaIndex.CompareTo(b.AreaIndex));
            return fields;
        }

        public global::DevExpress.XtraPivotGrid.PivotGridField GetFieldByArea(global::DevExpress.XtraPivotGrid.PivotArea area, int areaIndex)
        {
            var fields = GetFieldsByArea(area);
            return areaIndex >= 0 && areaIndex < fields.Count ? fields[areaIndex] : null;
        }

        /// <summary>The stand-in lays nothing out, so no point hits a header.</summary>
        public global::DevExpress.XtraPivotGrid.PivotGridHitInfo CalcHitInfo(System.Drawing.Point point) => new global::DevExpress.XtraPivotGrid.PivotGridHitInfo { HitTest = global::DevExpress.XtraPivotGrid.PivotGridHitTest.None };

        public void BestFit() { table.AutoResizeColumns(); }
        public void BestFitRowArea() { table.AutoResizeColumns(); }
        public void BestFitColumnArea() { table.AutoResizeColumns(); }

        private int updateCount;
        public void BeginUpdate() { updateCount++; }

        /// <summary>The last matching call shows the data again.</summary>
        public void EndUpdate()
        {
            if (updateCount > 0) updateCount--;
            if (updateCount == 0) RefreshData();
        }

        /// <summary>Ends the update at once and reports the result.</summary>
        public void EndUpdateAsync(System.Action<global::DevExpress.XtraPivotGrid.AsyncOperationResult> completed)
        {
            EndUpdate();
            completed?.Invoke(new global::DevExpress.XtraPivotGrid.AsyncOperationResult());
        }
        public event global::DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler FieldValueDisplayText;
        public event global::DevExpress.XtraPivotGrid.PivotCustomAppearanceEventHandler CustomAppearance;
        public event System.EventHandler<global::DevExpress.XtraPivotGrid.CustomExportFieldValueEventArgs> CustomExportFieldValue;
        private global::DevExpress.XtraPivotGrid.PivotGridOptionsChartDataSource optionsChartDataSource;
        public global::DevExpress.XtraPivotGrid.PivotGridOptionsChartDataSource OptionsChartDataSource => optionsChartDataSource ?? (optionsChartDataSource = new global::DevExpress.XtraPivotGrid.PivotGridOptionsChartDataSource());
        private global::DevExpress.XtraPivotGrid.PivotGridOptionsData optionsData;
        public global::DevExpress.XtraPivotGrid.PivotGridOptionsData OptionsData => optionsData ?? (optionsData = new global::DevExpress.XtraPivotGrid.PivotGridOptionsData());
        private global::DevExpress.XtraPivotGrid.PivotGridOptionsDataField optionsDataField;
        public global::DevExpress.XtraPivotGrid.PivotGridOptionsDataField OptionsDataField => optionsDataField ?? (optionsDataField = new global::DevExpress.XtraPivotGrid.PivotGridOptionsDataField());
        public event global::DevExpress.XtraPivotGrid.PivotAreaChangingEventHandler FieldAreaChanging;
        public event global::DevExpress.XtraPivotGrid.PivotFieldEventHandler FieldFilterChanged;
        public event System.EventHandler<global::DevExpress.XtraPivotGrid.PivotCellValueEventArgs> CustomCellValue;
        public event global::DevExpress.XtraPivotGrid.PivotCustomDrawCellEventHandler CustomDrawCell;
        public event global::DevExpress.XtraPivotGrid.PivotFieldValueEventHandler FieldValueExpanded;
        public event global::DevExpress.XtraPivotGrid.EditValueChangedEventHandler EditValueChanged;
        public event System.EventHandler<global::DevExpress.XtraPivotGrid.CancelPivotCellEditEventArgs> ShowingEditor;
        public event global::DevExpress.XtraPivotGrid.PivotCustomChartDataSourceRowsEventHandler CustomChartDataSourceRows;
        /// <summary>Lays the grid out again from its data.</summary>
        public void LayoutChanged() { RefreshData(); }
        private global::DevExpress.XtraPivotGrid.PivotGridCells cells;
        public global::DevExpress.XtraPivotGrid.PivotGridCells Cells => cells ?? (cells = new global::DevExpress.XtraPivotGrid.PivotGridCells(this));
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>Fits the columns to their contents.</summary>
        public void BestFit(global::DevExpress.XtraPivotGrid.PivotGridField field) { table.AutoResizeColumns(); }
        /// <summary>Every shown data source row with its field values.</summary>
        public global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource CreateDrillDownDataSource()
        {
            var rows = new System.Collections.Generic.List<global::DevExpress.XtraPivotGrid.PivotDrillDownDataRow>();
            for (var i = 0; i < shownRows.Count; i++)
            {
                var row = new global::DevExpress.XtraPivotGrid.PivotDrillDownDataRow { ListSourceRowIndex = i, Source = shownItems[i] };
                for (var j = 0; j < shownFields.Count; j++)
                    row.Values[shownFields[j].FieldName] = shownRows[i][j];
                rows.Add(row);
            }
            return new global::DevExpress.XtraPivotGrid.PivotDrillDownDataSource(rows);
        }
        /// <summary>The value shown in a cell of the table (column, row), or null outside it.</summary>
        public object GetCellValue(int columnIndex, int rowIndex)
        {
            return rowIndex >= 0 && rowIndex < shownRows.Count && columnIndex >= 0 && columnIndex < shownRows[rowIndex].Count ? shownRows[rowIndex][columnIndex] : null;
        }

        /// <summary>For printing and export: the captions of the shown fields, then each shown row's values.</summary>
        internal void CollectRows(System.Collections.Generic.List<string[]> rows)
        {
            rows.Add(shownFields.ConvertAll(f => string.IsNullOrEmpty(f.Caption) ? f.FieldName : f.Caption).ToArray());
            foreach (var row in shownRows) rows.Add(row.ConvertAll(v => System.Convert.ToString(v) ?? string.Empty).ToArray());
        }
    }
}
