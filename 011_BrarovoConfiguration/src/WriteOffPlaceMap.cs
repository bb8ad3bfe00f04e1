/*
 * Edits mappings between cooking place types and stores in a two-column grid backed by a
 * WriteOffPlaceMapModel. Assigning Model rebuilds both dropdown sources, binds the grid to the
 * model's data source and refreshes the add and delete buttons. Adding, deleting and cell edits
 * each change the model first, then raise Changed for the host, then refresh the grid and the add
 * button.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Data;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.Configuration
{
    // Расширенное маппирование настройки "Места списания".
    // Например, можно указать, что блюда из тех-карт с картплейсом "Кухня" можно списывать с любой торговой точки,
    // либо указать, что блюда с картплейсом "Кухня" списываются только с той торговой точки, что и продаются.
    internal partial class WriteOffPlaceMap : XtraUserControl
    {
        /// <summary>
        /// Must be assigned through Model before any button or grid event fires, since every
        /// handler calls into it and the setter uses it at once.
        /// </summary>
        private WriteOffPlaceMapModel model;

        private IContainer components;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridMapping;
        private BrarovoGridView gridMapView;
        private GridColumn gridColumnCookingPlaceType;
        private RepositoryItemBrarovoCompletion completionStore;
        private RepositoryItemBrarovoCompletion completionCookingPlaceType;
        private TableLayoutPanel tableLayoutPanel1;
        private SimpleButton buttonAddType;
        private SimpleButton buttonDeleteType;

        public WriteOffPlaceMap()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hidden from the designer, so the form designer neither shows nor serializes the model.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public WriteOffPlaceMapModel Model
        {
            get { return model; }
            set
            {
                model = value;
                UpdateUiByModel();
            }
        }

        // Для специализированного UI немало кода, поэтому делаем специальный event
        public event EventHandler Changed;

        private void UpdateUiByModel()
        {
            model.RemoveDeletedEntities();

            // Кэшируем сторы для выпадающего списка
            SetupStoreCompletion();

            // Кэшируем для выпадющего списка типы готовки
            SetupCookingPlaceTypeCompletion();

            // Обновить грид
            gridMapping.DataSource = model.DataSource;
            gridMapping.RefreshDataSource();

            // Обновить кнопку добавления нового элемента
            UpdateButtonAdd();

            // Обновить кнопку удаления нового элемента
            UpdateButtonDelete();
        }

        /// <summary>
        /// Example: once every cooking place type is mapped, NotAddedCookingPlaceTypes is empty and
        /// the button is disabled even if stores exist.
        /// </summary>
        private void UpdateButtonAdd()
        {
            // Если выпадающий список типов блюд пуст(список модели заполнен), то не разрешать добавлять новые типы
            // Если выпадающий список магазинов пуст, то не разрешать добавлять новые типы
            buttonAddType.Enabled = model.NotAddedCookingPlaceTypes.Any() && model.Stores.Any();
        }

        /// <summary>
        /// Int32.MinValue is the grid's invalid row handle, meaning no row is focused.
        /// </summary>
        private void UpdateButtonDelete()
        {
            // Если выбрана строка, то удаление разрешено
            buttonDeleteType.Enabled = gridMapView.FocusedRowHandle != Int32.MinValue;
        }

        private void RaiseChangedEvent()
        {
            if (Changed != null)
                Changed(this, new EventArgs());
        }

        private void SetupStoreCompletion()
        {
            var source = new SimpleCompletionDataModel(model.Stores.ToList(), store => store == null ? String.Empty : ((Store)store).NameLocal);
            completionStore.DataModel = source;
            // HideTextEditor makes the cell a pick-only dropdown with no free text entry.
            completionStore.TextEditStyle = TextEditStyles.HideTextEditor;
        }

        private void SetupCookingPlaceTypeCompletion()
        {
            var source = new SimpleCompletionDataModel(model.CookingPlaceTypes.ToList(), cpt => cpt == null ? String.Empty : ((CookingPlaceType)cpt).NameLocal);
            // The lambda reads the model field when applied rather than a snapshot, so it checks
            // NotAddedCookingPlaceTypes of the current model.
            source.AddHardFilter(cpt => model.NotAddedCookingPlaceTypes.Contains(cpt));
            completionCookingPlaceType.DataModel = source;
            completionCookingPlaceType.TextEditStyle = TextEditStyles.HideTextEditor;
        }

        private void AddNewRecord()
        {
            model.Add();
            // The new item is then focused as the last data row, index Count() - 1; with two
            // existing rows that is index 2, and GetRowHandle finds it even when sorting shows it
            // elsewhere.
            RaiseChangedEvent();

            // Установить фокус на последнюю строку
            gridMapView.FocusedRowHandle = gridMapView.GetRowHandle(model.DataSource.Count() - 1);
            // Column 0 is the cooking place type column, as ordered in InitializeComponent, so
            // editing starts with the type.
            gridMapView.FocusedColumn = gridMapView.Columns[0];
            gridMapView.Focus();

            // Открыть редактор первой колонки
            gridMapView.ShowEditor();

            // Обновить грид
            gridMapping.RefreshDataSource();

            // Обновить кнопку добавления нового типа, так как типы готовки, которые все еще можно добавить, изменились
            UpdateButtonAdd();
        }

        private void DeleteSelectedRecord()
        {
            if (gridMapView.FocusedRowHandle == Int32.MinValue) return;

            // The view is suspended while the model list changes, and finally resumes it even if
            // Remove or a Changed handler throws.
            gridMapView.BeginDataUpdate();
            try
            {
                // The row handle is converted to a data source index because sorting can make the
                // visible order differ from the model's order.
                int index = gridMapView.GetDataSourceRowIndex(gridMapView.FocusedRowHandle);
                model.Remove(index);
                RaiseChangedEvent();
            }
            finally
            {
                gridMapView.EndDataUpdate();
            }
            gridMapping.RefreshDataSource();

            // Обновить кнопку добавления нового типа, так как типы готовки, которые все еще можно добавить, изменились
            UpdateButtonAdd();
        }

        // Обработчик изменения значения в ячейке, как после ввода с клавиатуры, так и скопированной из буфера обмена
        private void OnCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Keyboard inputs into the "New row" do not update IsChanged
            if (gridMapView.GetRow<WriteOffPlaceMapModelItem>(e.RowHandle) == null) return;

            // Only the type column changes which types remain addable, so store edits skip the
            // button update.
            if (e.Column == gridColumnCookingPlaceType)
            {
                // Обновить кнопку добавления нового типа, так как типы готовки, которые все еще можно добавить, изменились
                UpdateButtonAdd();
            }
            // Cell edits change items through the grid binding rather than Add or Remove, so the
            // model is flagged here before Changed is raised.
            model.IsChanged = true;
            RaiseChangedEvent();
        }

        /// <summary>
        /// Fires on each focus move, including to no row, keeping the delete button in step with
        /// the selection.
        /// </summary>
        private void gridMapView_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
        {
            // Обновить кнопку удаления типа
            UpdateButtonDelete();
        }

        private void buttonAddType_Click(object sender, EventArgs e)
        {
            AddNewRecord();
        }

        private void buttonDeleteType_Click(object sender, EventArgs e)
        {
            DeleteSelectedRecord();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with the type column first and the store column second, each edited
        /// through its own completion item, and wires focus and cell-change events plus both button
        /// clicks.
        /// </summary>
        private void InitializeComponent()
        {
            GridColumn gridColumnStore;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WriteOffPlaceMap));
            DefaultMenuItemsFactory defaultMenuItemsFactory1 = new DefaultMenuItemsFactory();
            this.completionStore = new RepositoryItemBrarovoCompletion();
            this.gridColumnCookingPlaceType = new GridColumn();
            this.completionCookingPlaceType = new RepositoryItemBrarovoCompletion();
            this.gridMapping = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridMapView = new BrarovoGridView();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.buttonAddType = new SimpleButton();
            this.buttonDeleteType = new SimpleButton();
            gridColumnStore = new GridColumn();
            ((ISupportInitialize)(this.completionStore)).BeginInit();
            ((ISupportInitialize)(this.completionCookingPlaceType)).BeginInit();
            ((ISupportInitialize)(this.gridMapping)).BeginInit();
            ((ISupportInitialize)(this.gridMapView)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridColumnStore
            // 
            resources.ApplyResources(gridColumnStore, "gridColumnStore");
            gridColumnStore.ColumnEdit = this.completionStore;
            gridColumnStore.FieldName = "Store";
            gridColumnStore.MinWidth = 40;
            gridColumnStore.Name = "gridColumnStore";
            gridColumnStore.OptionsColumn.AllowGroup = DefaultBoolean.False;
            gridColumnStore.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gridColumnStore.OptionsColumn.AllowMove = false;
            gridColumnStore.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridColumnStore.OptionsFilter.AllowAutoFilter = false;
            gridColumnStore.OptionsFilter.AllowFilter = false;
            gridColumnStore.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // completionStore
            // 
            this.completionStore.AddIfNotExists = false;
            this.completionStore.AllowNullInput = DefaultBoolean.True;
            resources.ApplyResources(this.completionStore, "completionStore");
            this.completionStore.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("completionStore.Buttons"))))});
            this.completionStore.CurrentObject = null;
            this.completionStore.DataModel = null;
            this.completionStore.DropDownRows = 13;
            this.completionStore.ExactNameDeletedITemsShow = true;
            this.completionStore.FirstColumnWidth = 20;
            this.completionStore.HotTrackItems = false;
            this.completionStore.ImmediatePopup = true;
            this.completionStore.Name = "completionStore";
            this.completionStore.ShowAddButton = false;
            this.completionStore.ShowEditButton = false;
            this.completionStore.ShowFooter = false;
            this.completionStore.ShowHeader = false;
            this.completionStore.ShowPopupShadow = false;
            this.completionStore.SortData = true;
            this.completionStore.TextEditStyle = TextEditStyles.Standard;
            this.completionStore.ValidateOnEnterKey = true;
            // 
            // gridColumnCookingPlaceType
            // 
            resources.ApplyResources(this.gridColumnCookingPlaceType, "gridColumnCookingPlaceType");
            this.gridColumnCookingPlaceType.ColumnEdit = this.completionCookingPlaceType;
            this.gridColumnCookingPlaceType.FieldName = "CookingPlaceType";
            this.gridColumnCookingPlaceType.MinWidth = 40;
            this.gridColumnCookingPlaceType.Name = "gridColumnCookingPlaceType";
            this.gridColumnCookingPlaceType.OptionsColumn.AllowGroup = DefaultBoolean.False;
            this.gridColumnCookingPlaceType.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.gridColumnCookingPlaceType.OptionsColumn.AllowMove = false;
            this.gridColumnCookingPlaceType.OptionsColumn.AllowSort = DefaultBoolean.True;
            this.gridColumnCookingPlaceType.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnCookingPlaceType.OptionsFilter.AllowFilter = false;
            this.gridColumnCookingPlaceType.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // completionCookingPlaceType
            // 
            this.completionCookingPlaceType.AddIfNotExists = false;
            this.completionCookingPlaceType.AllowNullInput = DefaultBoolean.True;
            resources.ApplyResources(this.completionCookingPlaceType, "completionCookingPlaceType");
            this.completionCookingPlaceType.Buttons.AddRange(new EditorButton[] {
                new EditorButton(((ButtonPredefines)(resources.GetObject("completionCookingPlaceType.Buttons"))))});
            this.completionCookingPlaceType.CurrentObject = null;
            this.completionCookingPlaceType.DataModel = null;
            this.completionCookingPlaceType.DropDownRows = 13;
            this.completionCookingPlaceType.ExactNameDeletedITemsShow = true;
            this.completionCookingPlaceType.FirstColumnWidth = 20;
            this.completionCookingPlaceType.HotTrackItems = false;
            this.completionCookingPlaceType.ImmediatePopup = true;
            this.completionCookingPlaceType.Name = "completionCookingPlaceType";
            this.completionCookingPlaceType.ShowAddButton = false;
            this.completionCookingPlaceType.ShowEditButton = false;
            this.completionCookingPlaceType.ShowFooter = false;
            this.completionCookingPlaceType.ShowHeader = false;
            this.completionCookingPlaceType.ShowPopupShadow = false;
            this.completionCookingPlaceType.SortData = true;
            this.completionCookingPlaceType.TextEditStyle = TextEditStyles.Standard;
            this.completionCookingPlaceType.ValidateOnEnterKey = true;
            // 
            // gridMapping
            // 
            this.gridMapping.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridMapping, "gridMapping");
            this.gridMapping.MainView = this.gridMapView;
            this.gridMapping.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridMapping.Name = "gridMapping";
            this.gridMapping.RepositoryItems.AddRange(new RepositoryItem[] {
                this.completionStore,
                this.completionCookingPlaceType});
            this.gridMapping.RestoreLayout = true;
            this.gridMapping.SaveLayout = false;
            this.gridMapping.ShowAddMenuItem = false;
            this.gridMapping.ShowClipboardMenu = false;
            this.gridMapping.ShowContextMenu = false;
            this.gridMapping.ShowDeleteMenuItem = false;
            this.gridMapping.ShowEditMenuItem = false;
            this.gridMapping.UseMultyColumnSortHelper = false;
            this.gridMapping.ViewCollection.AddRange(new BaseView[] {
                this.gridMapView});
            // 
            // gridMapView
            // 
            this.gridMapView.AllowCopy = true;
            this.gridMapView.AllowCut = true;
            this.gridMapView.AllowPaste = true;
            this.gridMapView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedCell.BackColor")));
            this.gridMapView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedCell.ForeColor")));
            this.gridMapView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridMapView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridMapView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedRow.BackColor")));
            this.gridMapView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.FocusedRow.ForeColor")));
            this.gridMapView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridMapView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridMapView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HideSelectionRow.BackColor")));
            this.gridMapView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HideSelectionRow.ForeColor")));
            this.gridMapView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridMapView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridMapView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HorzLine.BackColor")));
            this.gridMapView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.HorzLine.ForeColor")));
            this.gridMapView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridMapView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridMapView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.OddRow.BackColor")));
            this.gridMapView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridMapView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.SelectedRow.BackColor")));
            this.gridMapView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridMapView.Appearance.SelectedRow.ForeColor")));
            this.gridMapView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridMapView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridMapView.Columns.AddRange(new GridColumn[] {
                this.gridColumnCookingPlaceType,
                gridColumnStore});
            this.gridMapView.GridControl = this.gridMapping;
            this.gridMapView.Name = "gridMapView";
            this.gridMapView.OptionsCustomization.AllowColumnMoving = false;
            this.gridMapView.OptionsCustomization.AllowFilter = false;
            this.gridMapView.OptionsCustomization.AllowGroup = false;
            this.gridMapView.OptionsDetail.AllowZoomDetail = false;
            this.gridMapView.OptionsDetail.EnableMasterViewMode = false;
            this.gridMapView.OptionsDetail.ShowDetailTabs = false;
            this.gridMapView.OptionsDetail.SmartDetailExpand = false;
            this.gridMapView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridMapView.OptionsFilter.AllowMRUFilterList = false;
            this.gridMapView.OptionsMenu.EnableColumnMenu = false;
            this.gridMapView.OptionsMenu.EnableFooterMenu = false;
            this.gridMapView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridMapView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridMapView.OptionsView.ColumnAutoWidth = false;
            this.gridMapView.OptionsView.EnableAppearanceOddRow = true;
            this.gridMapView.OptionsView.ShowDetailButtons = false;
            this.gridMapView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gridMapView.OptionsView.ShowGroupPanel = false;
            this.gridMapView.FocusedDataRecordChanged += new EventHandler<FocusedDataRecordChangedEventArgs>(this.gridMapView_FocusedDataRecordChanged);
            this.gridMapView.CellValueChanged += new CellValueChangedEventHandler(this.OnCellValueChanged);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.buttonAddType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonDeleteType, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // buttonAddType
            // 
            resources.ApplyResources(this.buttonAddType, "buttonAddType");
            this.buttonAddType.Image = Properties.Resources.Up;
            this.buttonAddType.Name = "buttonAddType";
            this.buttonAddType.Click += new EventHandler(this.buttonAddType_Click);
            // 
            // buttonDeleteType
            // 
            resources.ApplyResources(this.buttonDeleteType, "buttonDeleteType");
            this.buttonDeleteType.Image = Properties.Resources.Delete;
            this.buttonDeleteType.Name = "buttonDeleteType";
            this.buttonDeleteType.Click += new EventHandler(this.buttonDeleteType_Click);
            // 
            // WriteOffPlaceMap
            // 
            this.Controls.Add(this.gridMapping);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "WriteOffPlaceMap";
            resources.ApplyResources(this, "$this");
            ((ISupportInitialize)(this.completionStore)).EndInit();
            ((ISupportInitialize)(this.completionCookingPlaceType)).EndInit();
            ((ISupportInitialize)(this.gridMapping)).EndInit();
            ((ISupportInitialize)(this.gridMapView)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
