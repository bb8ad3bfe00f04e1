/*
 * Lets the user choose, for each assembly-chart item and each department, whether that item is
 * written off directly, and sets the write-off strategy per department. Each VersionRecord wraps
 * an item's StoreSpecification, which holds a default flag (Inverse) plus a Departments set of
 * exceptions, and StartegyRecord does the same for one StoreSpecification that is static and so
 * shared by every strategy row. SetData fills both lists from the caller's data, the grids edit
 * the wrapped specifications in place, and ApplyChanges hands them back. The horizontal grid and
 * its transposed vertical twin show the same versionRecords list, and each refreshes the other
 * after an edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using CellValueChangedEventArgs = DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs;

namespace Brarovo.UI.NomenclatureManagement
{
    public partial class TabVersion : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Count of fixed designer columns in gridViewVersions (Number, Product, MeasureUnit,
        /// AmountInAC, Main); columns from this index on are the per-department columns added by
        /// InitDepartments.
        /// </summary>
        private const int BASE_COL_COUNT = 5;
        private ProductEditorAssemblyCharts parentControl;
        /// <summary>
        /// Departments shown as strategy rows and version columns; the first entry is built in
        /// InitDepartments and is tied to columnMain.
        /// </summary>
        private readonly List<DepartmentEntity> departmentEntities = new List<DepartmentEntity>();
        /// <summary>
        /// When false, ApplyChanges does nothing, check-edit handlers stop calling
        /// parentControl.Changed, and ShowMenu hides the copy items.
        /// </summary>
        private bool enabled = true;
        /// <summary>
        /// Binds one strategy-grid row to a department; every instance reads and writes the one
        /// static StoreSpecification.
        /// </summary>
        private class StartegyRecord
        {
            /// <summary>
            /// Static, so one TabVersion's grid (the last constructed) is the one wrapped by
            /// BeginDataUpdate/EndDataUpdate in the setter.
            /// </summary>
            private static BrarovoBandedGridView parentGridView;
            private static StoreSpecification storeSpecification;
            private readonly DepartmentEntity departmentEntity;

            public StartegyRecord(DepartmentEntity departmentEntity)
            {
                this.departmentEntity = departmentEntity;
            }

            public static BrarovoBandedGridView ParentGridView
            {
                set { parentGridView = value; }
            }

            public static StoreSpecification StoreSpecification
            {
                get { return storeSpecification; }
                set { storeSpecification = value; }
            }

            public DepartmentEntity DepartmentEntity
            {
                get { return departmentEntity; }
            }

            public ProductWriteoffStrategyWrapper WiteoffStrategy
            {
                get
                {
                    // A department with no Parent takes the flag alone: Inverse false gives
                    // THIS_ITEM, true gives INGREDIENTS. For any other department, THIS_ITEM means
                    // its membership in Departments equals Inverse, e.g. Inverse true and listed
                    // gives THIS_ITEM, Inverse true and unlisted gives INGREDIENTS.
                    if (storeSpecification.Inverse == (departmentEntity.Parent != null && storeSpecification.Departments.Contains(departmentEntity)))
                        return ProductWriteoffStrategyWrapper.GetShortWraper(ProductWriteoffStrategy.THIS_ITEM);
                    return ProductWriteoffStrategyWrapper.GetShortWraper(ProductWriteoffStrategy.INGREDIENTS);
                }
                set
                {
                    // The data update bracket keeps the grid from redrawing while the
                    // specification is half changed.
                    if (parentGridView != null)
                        parentGridView.BeginDataUpdate();
                    if (departmentEntity.Parent == null)
                        // Изменение для подразделения верхнего уровня -- другим он наследуется
                        storeSpecification.SetInverse(value.Strategy != ProductWriteoffStrategy.THIS_ITEM);
                    else
                    {
                        // Изменение для обычного подразделения -- только для него и в противоположную сторону
                        if ((value.Strategy == ProductWriteoffStrategy.THIS_ITEM) != storeSpecification.Inverse)
                            storeSpecification.Departments.Remove(departmentEntity);
                        else
                            storeSpecification.Departments.Add(departmentEntity);
                    }
                    if (parentGridView != null)
                        parentGridView.EndDataUpdate();
                }
            }

            /// <summary>
            /// Text of the current strategy, bound to the read-only caption column next to the
            /// check box.
            /// </summary>
            public string Strategy
            {
                get { return WiteoffStrategy.ToString(); }
            }
        }

        /// <summary>
        /// One horizontal-grid row, or one vertical-grid record, per assembly-chart item; the
        /// department check boxes are unbound and computed from storeSpecification.
        /// </summary>
        private class VersionRecord
        {
            private static BrarovoGridView parentGridView;
            private readonly Guid assemblyChartItemId;
            private readonly int number;
            private readonly Product product;
            private readonly MeasureUnit measureUnit;
            private readonly decimal amountInAC;
            private readonly StoreSpecification storeSpecification;

            public VersionRecord(AssemblyChartItem item, int number)
            {
                this.assemblyChartItemId = item.Id;
                this.number = number;
                this.product = item.Product;
                this.measureUnit = item.Product.MainUnit;
                this.amountInAC = item.AmountInAC;
                // An item without a specification gets a new StoreSpecification(true), which
                // ApplyChanges later writes back to the item.
                this.storeSpecification = item.StoreSpecification == null ? new StoreSpecification(true) : item.StoreSpecification;
            }

            public static BrarovoGridView ParentGridView
            {
                set { parentGridView = value; }
            }

            public Guid AssemblyChartItemId
            {
                get { return assemblyChartItemId; }
            }

            /// <summary>
            /// Bound to columnMain; Inverse is the value every department gets unless it is listed
            /// in Departments.
            /// </summary>
            public bool CheckedMain
            {
                get { return storeSpecification.Inverse; }
                set
                {
                    if (parentGridView != null)
                        parentGridView.BeginDataUpdate();
                    storeSpecification.SetInverse(value);
                    if (parentGridView != null)
                        parentGridView.EndDataUpdate();
                }
            }

            public int Number
            {
                get { return number; }
            }

            public Product Product
            {
                get { return product; }
            }

            public MeasureUnit MeasureUnit
            {
                get { return measureUnit; }
            }

            public decimal AmountInAC
            {
                get { return amountInAC; }
            }

            public StoreSpecification StoreSpecification
            {
                get { return storeSpecification; }
            }

            /// <summary>
            /// Departments lists exceptions to Inverse: with Inverse true and Departments {A}, A
            /// reads false and any other department reads true.
            /// </summary>
            public bool IsCheckedDepartmentEntity(DepartmentEntity departmentEntity)
            {
                if (!storeSpecification.Departments.Contains(departmentEntity))
                    return storeSpecification.Inverse;
                return !storeSpecification.Inverse;
            }

            /// <summary>
            /// Puts the department in the exception list when the wanted value differs from
            /// Inverse, otherwise takes it out; e.g. Inverse true, checkedValue false adds it, so
            /// IsCheckedDepartmentEntity then returns false.
            /// </summary>
            public void SetCheckedDepartmentEntity(DepartmentEntity departmentEntity, bool checkedValue)
            {
                if (checkedValue != storeSpecification.Inverse)
                {
                    storeSpecification.Departments.Add(departmentEntity);
                }
                else
                    storeSpecification.Departments.Remove(departmentEntity);
            }
        }

        private readonly List<StartegyRecord> startegyRecords = new List<StartegyRecord>();
        private readonly List<VersionRecord> versionRecords = new List<VersionRecord>();

        public TabVersion()
        {
            InitializeComponent();
            // In the designer the body is skipped, because it reads departments and resources that
            // are only there at run time.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime) return;
            columnMain.Caption = Properties.Resources.TabVersionBasic;
            // Must run before the grids are bound, since it creates the department columns that
            // InitVerticalVersionsGrid later mirrors.
            this.InitDepartments();
            // Replaces the check-edit values set in InitializeComponent with strategy wrappers, so
            // a checked box yields INGREDIENTS and an unchecked one THIS_ITEM for the
            // WiteoffStrategy setter.
            repositoryItemCheckEditStrategy.ValueChecked = ProductWriteoffStrategyWrapper.GetShortWraper(ProductWriteoffStrategy.INGREDIENTS);
            repositoryItemCheckEditStrategy.ValueUnchecked = ProductWriteoffStrategyWrapper.GetShortWraper(ProductWriteoffStrategy.THIS_ITEM);
            // The static grid references let the record setters bracket their changes in data
            // updates.
            StartegyRecord.ParentGridView = this.gridViewStrategy;
            VersionRecord.ParentGridView = this.gridViewVersions;
            gridStrategy.DataSource = this.startegyRecords;
            gridVersions.DataSource = this.versionRecords;
            SetVersionsViewMode(false);
        }

        public ProductEditorAssemblyCharts ParentControl
        {
            set { parentControl = value; }
        }

        /// <summary>
        /// Rebuilds both lists from scratch. A null strategy specification becomes a new
        /// StoreSpecification(false). Items with no product or marked Fake are skipped and the rest
        /// are numbered 1, 2, 3 in input order, so items [A, fake B, C] give A=1, C=2.
        /// </summary>
        public void SetData(StoreSpecification directWriteoffStoreSpecification, IEnumerable<AssemblyChartItem> assemblyChartItems)
        {
            startegyRecords.Clear();
            StartegyRecord.StoreSpecification = directWriteoffStoreSpecification ?? new StoreSpecification(false);
            foreach (DepartmentEntity department in departmentEntities)
            {
                startegyRecords.Add(new StartegyRecord(department));
            }
            gridStrategy.RefreshDataSource();
            
            versionRecords.Clear();
            foreach (AssemblyChartItem assemblyChartItem in assemblyChartItems)
            {
                if (assemblyChartItem.NullableProduct != null && !assemblyChartItem.Fake)
                    versionRecords.Add(new VersionRecord(assemblyChartItem, versionRecords.Count + 1));
            }
            gridVersions.RefreshDataSource();
            // The vertical grid is rebuilt after the data change, so its rows and data source
            // match the current columns and list.
            InitVerticalVersionsGrid();
        }

        /// <summary>
        /// Writes back the edited specifications by reference: the shared strategy specification
        /// goes to the record, and each item whose Id matches a VersionRecord gets that record's
        /// specification. Items with no match keep theirs.
        /// </summary>
        public void ApplyChanges(AssemblyChartRecord assemblyChartRecord, IEnumerable<AssemblyChartItem> assemblyChartItems)
        {
            if (!enabled) return;
            assemblyChartRecord.DirectWriteoffStoreSpecification = StartegyRecord.StoreSpecification;
            foreach (AssemblyChartItem assemblyChartItem in assemblyChartItems)
            {
                VersionRecord versionRecord = versionRecords.Find(rec => rec.AssemblyChartItemId == assemblyChartItem.Id);
                if (versionRecord != null)
                {
                    // Копируем списки автоматических списаний
                    assemblyChartItem.StoreSpecification = versionRecord.StoreSpecification;
                }
            }
        }

        /// <summary>
        /// Sets editability of the main, strategy and department columns, then copies each column's
        /// ReadOnly onto the vertical row of the same Name; columns without such a row are skipped.
        /// </summary>
        public void EnableControl(bool enabled)
        {
            this.enabled = enabled;
            this.columnMain.OptionsColumn.AllowEdit = enabled;
            this.columnMain.OptionsColumn.ReadOnly = !enabled;
            this.columnStrategy.OptionsColumn.AllowEdit = enabled;
            this.columnStrategy.OptionsColumn.ReadOnly = !enabled;
            for (int i = TabVersion.BASE_COL_COUNT; i < gridViewVersions.Columns.Count; i++)
            {
                gridViewVersions.Columns[i].OptionsColumn.AllowEdit = enabled;
                gridViewVersions.Columns[i].OptionsColumn.ReadOnly = !enabled;
            }
            foreach (GridColumn column in gridViewVersions.Columns)
            {
                BaseRow row = verticalVersionsGrid.Rows[column.Name];
                if (row != null)
                    row.Properties.ReadOnly = column.OptionsColumn.ReadOnly;
            }
        }
        
        /// <summary>
        /// Builds the department list (the constructed first entry, then Department and Manufacture
        /// entities sorted by NameLocal) and rebuilds the department columns.
        /// </summary>
        private void InitDepartments()
        {
            this.departmentEntities.Clear();
            this.departmentEntities.Add(new Department(GuidGenerator.Next(), string.Empty, Properties.Resources.TabVersionBasic,
                        null, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                        DistributionAlgorithmType.DISTRIBUTION_NOT_SPECIFIED, new VerificationActAccountsFilter(), AccountingMethod.SLIDING_AVERAGE,
                        CafeSetup.INSTANCE.BusinessDateSettings, CafeSetup.INSTANCE.OperationalDaySettings, string.Empty, CashSystem.BRARATRORMS, DateTime.Today, DateTime.Today));
            List<DepartmentEntity> sortedList = MultiDepartments.Instance.ChainOrRmsDepartments.ToList();
            sortedList.Sort((d1, d2) => d1.NameLocal.CompareTo(d2.NameLocal));
            foreach (DepartmentEntity departmentEntity in sortedList)
            {
                if (departmentEntity is Department || departmentEntity is Manufacture)
                    this.departmentEntities.Add(departmentEntity);
            }
            // Existing department columns are taken out first and reused when their Tag is the
            // same department object, so a repeat call does not duplicate columns.
            List<GridColumn> extraColumns = new List<GridColumn>();
            while (gridViewVersions.Columns.Count > TabVersion.BASE_COL_COUNT)
            {
                extraColumns.Add(gridViewVersions.Columns[TabVersion.BASE_COL_COUNT]);
                gridViewVersions.Columns.RemoveAt(TabVersion.BASE_COL_COUNT);
            }
            // New columns copy columnMain's width and min width and get visible indexes right
            // after the fixed columns; reused columns keep their own settings.
            int extraColumnWidth = this.columnMain.Width;
            int visibleIndex = gridViewVersions.Columns.Count;
            int departmentIndex = 0;
            foreach (DepartmentEntity departmentEntity in this.departmentEntities)
            {                
                // The first department is not given its own column; columnMain stands for it, and
                // its Tag lets menus and copies treat it like the others.
                if (departmentIndex++ == 0)
                    this.columnMain.Tag = departmentEntity;
                else
                {
                    GridColumn column = extraColumns.Find(col => col.Tag == departmentEntity);
                    if (column == null)
                    {
                        column = new GridColumn();
                        column.AppearanceHeader.Options.UseTextOptions = true;
                        column.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
                        column.Caption = departmentEntity.NameLocal;
                        column.ColumnEdit = this.repositoryItemCheckEdit;
                        // FieldName is the department Id and the column is unbound Boolean, so
                        // values come from gridViewDetails_CustomUnboundColumnData rather than
                        // from a record property.
                        column.FieldName = departmentEntity.Id.ToString();
                        column.MinWidth = this.columnMain.MinWidth;
                        column.Name = departmentEntity.Id.ToString();
                        column.OptionsColumn.AllowEdit = true;
                        column.Tag = departmentEntity;
                        column.UnboundType = UnboundColumnType.Boolean;
                        column.Visible = true;
                        column.VisibleIndex = visibleIndex++;
                        column.Width = extraColumnWidth;
                    }
                    this.gridViewVersions.Columns.Add(column);
                }
            }            
        }

        /// <summary>
        /// Rebuilds the copy-to part of the context menu on each right-click. The source department
        /// is kept in the menu's Tag for menuItem_Click. When editing is off or no department was
        /// hit, only the transpose item stays visible.
        /// </summary>
        private void ShowMenu(Point position, DepartmentEntity departmentFrom)
        {
            bool handlersEnabled = this.enabled && departmentFrom != null;
            this.contextMenuVersions.Tag = departmentFrom;
            List<ToolStripMenuItem> itemsForDelete = new List<ToolStripMenuItem>(this.contextMenuVersions.Items.Count);
            // Removes menu items made by earlier calls and unhooks their Click handlers; only the
            // two designer items survive.
            foreach (ToolStripItem toolStripItem in this.contextMenuVersions.Items)
            {
                if (toolStripItem != this.toolStripMenuItemCopyTo && toolStripItem != this.toolStripMenuItemTransposeVersionsGrid)
                    itemsForDelete.Add((ToolStripMenuItem)toolStripItem);
            }
            foreach(ToolStripMenuItem itemForDelete in itemsForDelete)
            {
                itemForDelete.Click -= this.menuItem_Click;
                this.contextMenuVersions.Items.Remove(itemForDelete);
            }
            
            foreach (DepartmentEntity departmentTo in this.departmentEntities)
            {
                // Нельзя быть предком самого себя (this == departmentTo)
                // Главный склад нельзя переносить (parent == null)
                if (departmentTo != departmentFrom && departmentTo.Parent != null)
                {
                    ToolStripMenuItem menuItem = new ToolStripMenuItem();
                    // Name uses the current item count, so each added item gets a different name
                    // within one menu build.
                    menuItem.Name = "menuItem" + contextMenuVersions.Items.Count;
                    menuItem.Size = new System.Drawing.Size(196, 22);
                    menuItem.Tag = departmentTo;
                    menuItem.Text = "   " + departmentTo.NameLocal;
                    menuItem.Click += this.menuItem_Click;
                    menuItem.Visible = handlersEnabled;
                    this.contextMenuVersions.Items.Add(menuItem);
                }
            }
            this.toolStripMenuItemCopyTo.Visible = handlersEnabled;
            this.contextMenuVersions.Show(position);
        }

        /// <summary>
        /// Copies one department's check values into another for every version. Copying from the
        /// Parent-less department uses CheckedMain as the source value, and copying into it sets
        /// CheckedMain, i.e. Inverse for that item. E.g. copying A (checked) to B gives B checked
        /// in that item.
        /// </summary>
        private void CopyColumn(DepartmentEntity departmentFrom, DepartmentEntity departmentTo)
        {
            foreach (VersionRecord record in this.versionRecords)
            {
                if (departmentFrom.Parent == null)
                    record.SetCheckedDepartmentEntity(departmentTo, record.CheckedMain);
                else
                {
                    if (departmentTo.Parent == null)
                        record.CheckedMain = record.IsCheckedDepartmentEntity(departmentFrom);
                    else
                        record.SetCheckedDepartmentEntity(departmentTo, record.IsCheckedDepartmentEntity(departmentFrom));
                }
            }
            this.gridVersions.RefreshDataSource();
        }

        /// <summary>
        /// Builds one vertical-grid row per horizontal column, copying field name, name, caption,
        /// Tag, editor, unbound type and ReadOnly, so both views show the same data from
        /// versionRecords.
        /// </summary>
        private void InitVerticalVersionsGrid()
        {
            this.verticalVersionsGrid.BeginUpdate();
            try
            {
                this.verticalVersionsGrid.Rows.Clear();
                foreach(GridColumn column in this.gridViewVersions.Columns)
                {
                    EditorRow row = new EditorRow();
                    row.Properties.FieldName = column.FieldName;
                    row.Name = column.Name;
                    row.Properties.Caption = column.Caption;
                    row.Tag = column.Tag;
                    // The department check boxes get the vertical grid's own check editor, whose
                    // handler applies the change to the record under the vertical grid's focus.
                    if (column.ColumnEdit == this.repositoryItemCheckEdit)
                        row.Properties.RowEdit = this.verticalVersionsRepositoryItemCheckEdit;
                    else
                        row.Properties.RowEdit = column.ColumnEdit;
                    row.Properties.UnboundType = column.UnboundType;
                    row.Properties.ReadOnly = column.OptionsColumn.ReadOnly;
                    row.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    row.Appearance.Options.UseTextOptions = true;
                    this.verticalVersionsGrid.Rows.Add(row);
                }
                this.verticalVersionsGrid.DataSource = this.versionRecords;
                this.verticalVersionsGrid.BestFit();
            }
            finally
            {
                this.verticalVersionsGrid.EndUpdate();
            }
        }

        /// <summary>
        /// Shows one of the two views filling the panel and renames the copy item to copy a row or
        /// a column to match the layout.
        /// </summary>
        private void SetVersionsViewMode(bool vertical)
        {
            gridVersions.Visible = !vertical;
            verticalVersionsGrid.Visible = vertical;
            (vertical ? (Control)verticalVersionsGrid : (Control)gridVersions).Dock = DockStyle.Fill;
            toolStripMenuItemCopyTo.Text = vertical ? Properties.Resources.TabVersionCopyRowTo : Properties.Resources.TabVersionCopyColumnTo; 
        }

        #region Event handlers

        /// <summary>
        /// Either view's edit marks the parent dirty and refreshes the other view so both show the
        /// changed record.
        /// </summary>
        private void gridViewDetails_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (parentControl != null)
                parentControl.Changed();
            this.verticalVersionsGrid.RefreshDataSource();
        }

        private void verticalVersionsGrid_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            if (parentControl != null)
                parentControl.Changed();
            this.gridVersions.RefreshDataSource();
        }

        private void gridViewStrategy_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (parentControl != null)
                parentControl.Changed();
        }

        /// <summary>
        /// Unbound department cells are computed on read only; writes go through the check editor's
        /// QueryValueByCheckState handler.
        /// </summary>
        private void gridViewDetails_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs eventArgs)
        {
            if (eventArgs.IsGetData)
            {
                DepartmentEntity departmentEntity = eventArgs.Column.Tag as DepartmentEntity;
                eventArgs.Value = GetCustomUnboundData(departmentEntity, eventArgs.ListSourceRowIndex);
            }
        }

        private void verticalVersionsGrid_CustomUnboundData(object sender, CustomDataEventArgs eventArgs)
        {
            if (eventArgs.IsGetData)
            {
                DepartmentEntity departmentEntity = eventArgs.Row.Tag as DepartmentEntity;
                eventArgs.Value = GetCustomUnboundData(departmentEntity, eventArgs.ListSourceRowIndex);
            }
        }

        /// <summary>
        /// Returns null when the column or row has no department Tag or the record has no product,
        /// so non-department cells get no value.
        /// </summary>
        private bool? GetCustomUnboundData(DepartmentEntity departmentEntity, int listSourceRowIndex)
        {
            bool? result = null;
            VersionRecord record = versionRecords[listSourceRowIndex];
            if (departmentEntity != null && record != null && record.Product != null)
            {
                result = record.IsCheckedDepartmentEntity(departmentEntity);
            }
            return result;
        }

        private void gridVersions_MouseClick(object sender, MouseEventArgs e)
        {
            GridHitInfo info = this.gridViewVersions.CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right)
            {
                DepartmentEntity departmentFrom = null;
                // Index BASE_COL_COUNT - 1 is columnMain, so a right-click on the header of the
                // main column or any department column picks that department as the copy source.
                if (info.InColumnPanel && info.Column != null && info.Column.AbsoluteIndex >= TabVersion.BASE_COL_COUNT - 1)
                    departmentFrom = info.Column.Tag as DepartmentEntity;
                this.ShowMenu(this.gridVersions.PointToScreen(e.Location), departmentFrom);
            }
        }

        private void verticalVersionsGrid_MouseClick(object sender, MouseEventArgs e)
        {
            VGridHitInfo info = this.verticalVersionsGrid.CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Right)
            {
                DepartmentEntity departmentFrom = null;
                if (info.Row != null)
                    departmentFrom = info.Row.Tag as DepartmentEntity;
                this.ShowMenu(this.verticalVersionsGrid.PointToScreen(e.Location), departmentFrom);
            }
        }

        /// <summary>
        /// Runs as the check box changes value, and writes the new state straight into the focused
        /// record for the focused department column.
        /// </summary>
        private void repositoryItemCheckEdit_QueryValueByCheckState(object sender, QueryValueByCheckStateEventArgs e)
        {
            this.gridViewVersions.BeginDataUpdate();
            try
            {
                // The row handle is mapped to a list index, so the record is found correctly even
                // when the view is sorted.
                VersionRecord versionRecord = this.versionRecords[this.gridViewVersions.GetDataSourceRowIndex(this.gridViewVersions.FocusedRowHandle)];
                DepartmentEntity departmentEntity = this.gridViewVersions.FocusedColumn.Tag as DepartmentEntity;
                if (versionRecord != null && departmentEntity != null)
                {
                    versionRecord.SetCheckedDepartmentEntity(departmentEntity, e.CheckState == System.Windows.Forms.CheckState.Checked);
                }
                if (this.enabled && parentControl != null)
                    parentControl.Changed();
            }
            finally
            {
                this.gridViewVersions.EndDataUpdate();
            }
            this.verticalVersionsGrid.RefreshDataSource();
        }

        /// <summary>
        /// Same as the horizontal handler, but FocusedRecord is used directly as the index into
        /// versionRecords, and nothing happens when no row or record is focused.
        /// </summary>
        private void verticalVersionsRepositoryItemCheckEdit_QueryValueByCheckState(object sender, QueryValueByCheckStateEventArgs e)
        {
            this.verticalVersionsGrid.BeginDataUpdate();
            try
            {
                if (this.verticalVersionsGrid.FocusedRow != null && this.verticalVersionsGrid.FocusedRecord >= 0)
                {
                    VersionRecord versionRecord = this.versionRecords[this.verticalVersionsGrid.FocusedRecord];
                    DepartmentEntity departmentEntity = this.verticalVersionsGrid.FocusedRow.Tag as DepartmentEntity;
                    if (versionRecord != null && departmentEntity != null)
                    {
                        versionRecord.SetCheckedDepartmentEntity(departmentEntity, e.CheckState == System.Windows.Forms.CheckState.Checked);
                    }
                    if (this.enabled && parentControl != null)
                        parentControl.Changed();
                }
            }
            finally
            {
                this.verticalVersionsGrid.EndDataUpdate();
            }
            this.gridVersions.RefreshDataSource();
        }

        /// <summary>
        /// Copy errors are shown to the user as a message instead of escaping from the menu click.
        /// </summary>
        private void menuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                DepartmentEntity departmentFrom = this.contextMenuVersions.Tag as DepartmentEntity;
                DepartmentEntity departmentTo = (sender as ToolStripMenuItem).Tag as DepartmentEntity;
                this.CopyColumn(departmentFrom, departmentTo);
            }
            catch (Exception ex)
            {
                GuiUtil.ShowErrorMessage(this, Properties.Resources.TabVersionMoveColumnErrorMessage + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Double-clicking the splitter shows or hides the strategy panel; the versions panel
        /// always stays.
        /// </summary>
        private void splitContainerControl1_DoubleClick(object sender, EventArgs e)
        {
            splitContainerControl1.PanelVisibility = splitContainerControl1.PanelVisibility != SplitPanelVisibility.Both
            ? SplitPanelVisibility.Both
            : SplitPanelVisibility.Panel1;
        }
        #endregion

        /// <summary>
        /// Moves focus off the strategy row and back so the view closes the editor and posts the
        /// new value to the WiteoffStrategy setter.
        /// </summary>
        private void repositoryItemCheckEditStrategy_EditValueChanged(object sender, EventArgs e)
        {
            int handle = gridViewStrategy.FocusedRowHandle;
            gridViewStrategy.FocusedRowHandle = -1;
            gridViewStrategy.FocusedRowHandle = handle;
            if (this.enabled && parentControl != null)
                parentControl.Changed();
        }

        private void toolStripMenuItemTransposeVersionsGrid_Click(object sender, EventArgs e)
        {
            // Passing the current horizontal visibility flips the layout: if the horizontal grid
            // is shown, the vertical one is shown next.
            this.SetVersionsViewMode(gridVersions.Visible);
        }
    }
}
