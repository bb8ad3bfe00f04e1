/*
 * A user control that lists documents of one DocumentType for a date period in a DevExpress grid,
 * and lets the user create, copy, open, delete, restore and group-edit them through buttons, keys
 * and context menus. The three-argument constructor builds the controls, fills the period, binds
 * the grid to the Records list and sets up columns. The Load handler then builds the menus,
 * scrolls to the leftmost visible column and applies the settings saved under UniqueLayoutName.
 * Records is the one list that the grid, its row-object lookup and the context-menu bounds check
 * all read, and row styling reads per-record period and status flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common;
using Brarovo.Common.Extensions;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Extensions;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.DocumentManager;
using Brarovo.UI.DocumentManager.GroupProcessing;
using Brarovo.UI.PrintTemplates.Core;
using Brarovo.UI.PrintTemplates.Core.Interfaces;

using LicenseManager = System.ComponentModel.LicenseManager;

namespace Brarovo.UI.Common
{
    public partial class AbstractDocumentManager : XtraUserControl, IBaseLayout, ICheckForClose, IRefreshableDocumentManager
    {
        /// <summary>
        /// The grid's data source, bound once in the constructor. Because the field is readonly,
        /// the grid keeps this same instance, so reloads must change its contents rather than
        /// replace it.
        /// </summary>
        protected readonly List<AbstractDocumentListRecord> Records = new List<AbstractDocumentListRecord>();
        public DateTime DateFrom;
        public DateTime DateTo;
        protected Action<FieldChooser> OnCreatedFieldChooser;
        protected DocumentType doctype;
        protected bool useBusinessDateSettings;
        private bool isFirstDataLoad = true;

        /// <summary>
        /// Кэш признаков нахождения документов в закрытом или закрываемом периоде
        /// </summary>
        private readonly Dictionary<Guid, bool> isInCloseOrClosingPeriodCache = new Dictionary<Guid, bool>();
        private IContainer components = null;

        protected BrarovoGrid gridIncomingDocControl;
        protected BrarovoGridView gridViewControl;
        protected CheckEdit checkEditExtended;
        protected SimpleButton buttonShowModifications;
        protected ExcelExportControl excelExportControl;
        protected PeriodControl periodControl;
        protected CheckEdit checkEditShowAll;
        protected ActiveButton buttonRefresh;
        protected GridColumn columnDate;
        protected GridColumn columnNumber;
        protected GridColumn columnType;
        protected GridColumn columnProcessed;
        protected GridColumn columnDeleted;
        protected GridColumn columnDocumentSummary;
        protected GridColumn columnDateCreated;
        protected GridColumn columnUserCreated;
        protected GridColumn columnDateModified;
        protected GridColumn columnUserModified;
        protected TableLayoutPanel tableLayoutPanelTopContainer;
        protected TableLayoutPanel tableLayoutHeaderControls;
        protected TableLayoutPanel tableLayoutPanelTop2;
        public SimpleButton buttonNew;
        public SimpleButton buttonCopy;
        public SimpleButton buttonDelete;
        public SimpleButton buttonOpen;
        private ImageCollection imgCollect;
        protected GridColumn columnInvoiceType;
        protected BrarovoGridColumn columnSum;
        protected BrarovoGridColumn columnName;
        protected BrarovoGridColumn columnStoreFromAsString;
        protected BrarovoGridColumn columnStoreToAsString;
        protected BrarovoGridColumn columnNDSSumm;
        protected BrarovoGridColumn columnSumWithoutNDS;
        protected BrarovoGridColumn columnSalesStore;
        protected CheckEdit checkEditShowGeneratedSales;
        protected BrarovoGridColumn columnSurplusAccount;
        protected BrarovoGridColumn columnShortageAccount;
        protected BrarovoGridColumn columnShortageSumm;
        protected BrarovoGridColumn columnSurplusSumm;
        private SimpleButton buttonActions;
        private PopupMenu popupMenuActions;
        private BarManager barManagerActions;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        protected BarCheckItem barCheckItemShowAll;
        private BarButtonItem barButtonItemRefresh;
        private BarButtonItem barButtonItemExcel;
        private BarButtonItem barButtonItemShowChanges;
        protected SimpleButton buttonScan;
        protected BrarovoGridColumn columnStoresList;
        protected BrarovoGridColumn columnEditableDocumentType;
        protected ToolTipController toolTipDocumentController;
        protected BrarovoGridColumn columnCashNumber;
        protected BrarovoGridColumn columnSessionNumber;
        private RepositoryItemImageComboBox comboboxInvoiceType;
        private RepositoryItemDateEdit repositoryItemDateEdit;
        protected BrarovoGridColumn columnWeightDifference;
        protected BrarovoGridColumn columnAmountIn;
        protected BrarovoGridColumn columnAmountOut;
        protected BrarovoGridColumn columnIncomingInvoiceCaption;
        protected BrarovoGridColumn columnRevenueAccount;
        protected SplitContainerControl splitContainer;
        private LabelControl labelLegendDeleted;
        private LabelControl labelLegendOutOfTime;
        private LabelControl labelLegendError;

        private BrarovoGridColumn columnAccountToAsString;
        private BrarovoGridColumn columnDiscountSumm;
        private BrarovoGridColumn columnSelfPriceSumm;
        protected BrarovoGridColumn columnIncomingInvoiceNumber;
        protected BrarovoGridColumn columnConception;
        private RepositoryItemTextEdit textEditConception;
        protected BrarovoGridColumn columnComment;
        protected BrarovoGridColumn columnAutomatic;
        protected BrarovoGridColumn columnExpenseAccount;
        protected BrarovoGridColumn columnTotalCost;
        protected BrarovoGridColumn columnPayrollPeriod;
        protected BrarovoGridColumn columnDepartment;
        protected BrarovoGridColumn columnPayrollInitialBalance;
        protected BrarovoGridColumn columnPayrollEarnings;
        protected BrarovoGridColumn columnPayrollRetained;
        protected BrarovoGridColumn columnPayrollPayed;
        protected BrarovoGridColumn columnPayrollFinalBalance;
        protected BrarovoGridColumn columnPaymentDate;
        protected BrarovoGridColumn columnIsDeliveryOnTime;
        protected BrarovoGridColumn columnIsMatchesToTheOrder;
        protected BrarovoGridColumn columnFacture;
        protected TableLayoutPanel tableLayoutLegend;
        protected LabelControl labelLegendProcessed;
        protected LabelControl labelLegendNonProcessed;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        protected BrarovoGridColumn columnInvoiceHasPriceDeviation;
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        protected BrarovoGridColumn columnInvoiceHasAmountDifference;
        protected BrarovoGridColumn columnAverageWeight;
        protected BrarovoGridColumn columnDeviationWeight;
        protected BrarovoGridColumn columnIncomingServiceEmployee;
        protected BrarovoGridColumn columnDueDate;
        protected BrarovoGridColumn columnServiceDocumentNumber;
        protected BrarovoGridColumn columnServiceDocDate;
        protected BrarovoGridColumn columnServiceFrom;
        protected BrarovoGridColumn columnServiceCustomerType;
        protected PopupMenu popupMenuOperations;
        protected SimpleButton buttonOperations;
        protected BrarovoGridColumn columnDateTo;
        protected BrarovoGridColumn columnScheduleName;
        protected CheckEdit checkEditAutoRefresh;
        protected BrarovoGridColumn columnOutgoingInvoiceCaption;
        protected BrarovoGridColumn columnInvoiceHasCostDifference;
        private RepositoryItemImageComboBox repositoryItemImageComboBoxHasCostDifference;

        /// <summary>
        /// In the designer only the generated layout is built. The conception null text and the
        /// template command manager are set up only at run time.
        /// </summary>
        public AbstractDocumentManager()
        {
            InitializeComponent();
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            // Rows with no conception show the local name of Conception.NoConception instead of an
            // empty cell.
            textEditConception.NullText = Conception.NoConception.NameLocal;

            TemplateCommandManager = new TemplateCommandManager(new TemplateDirector(this));
        }

        /// <summary>
        /// Chains to the full constructor with a one-month window that ends now. Both bounds
        /// include the time of day because they come from DateTime.Now.
        /// </summary>
        public AbstractDocumentManager(DocumentType doctype)
            : this(doctype, DefaultDateFrom, DefaultDateTo)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;
        }

        /// <summary>
        /// Computed on every read, so two reads can differ. AddMonths clamps the day: read on 31
        /// March, it gives the last day of February.
        /// </summary>
        public static DateTime DefaultDateFrom
        {
            get { return DateTime.Now.AddMonths(-1); }
        }

        public static DateTime DefaultDateTo
        {
            get { return DateTime.Now; }
        }

        /// <summary>
        /// this() runs first, so all components exist before they are configured here. The period
        /// control gets the requested dates before SetDates is called.
        /// </summary>
        public AbstractDocumentManager(DocumentType doctype, DateTime dateFrom, DateTime dateTo)
            : this()
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            this.doctype = doctype;

            periodControl.DateFrom = dateFrom;
            periodControl.DateTo = dateTo;

            SetDates();

            // The Excel export is given the grid control rather than the Records list.
            gridIncomingDocControl.DataSource = Records;
            gridViewControl.Focus();
            excelExportControl.DataSource = gridIncomingDocControl;
            excelExportControl.Header = string.Empty;
            // The date column, sorted descending, is registered as the view's id column list.
            // Together with OnGetActualObject, this lets the view map an old row object to the
            // matching entry in Records after a reload.
            List<GridColumnSortInfo> idColumns = new List<GridColumnSortInfo>
            {
                new GridColumnSortInfo(columnDate, ColumnSortOrder.Descending)
            };

            gridViewControl.SetIdColumns(idColumns);
            gridViewControl.OnGetActualObject += gridViewIncomingDocControl_GetActualObject;
            // Each money column gets the default currency caption.
            gridIncomingDocControl.SetDefaultCurrencyCaption(columnSum);
            gridIncomingDocControl.SetDefaultCurrencyCaption(columnNDSSumm);
            gridIncomingDocControl.SetDefaultCurrencyCaption(columnSumWithoutNDS);
            gridIncomingDocControl.SetDefaultCurrencyCaption(columnSurplusSumm);
            gridIncomingDocControl.SetDefaultCurrencyCaption(columnShortageSumm);
            gridIncomingDocControl.SetDefaultCurrencyCaption(columnDiscountSumm);
            gridIncomingDocControl.SetDefaultCurrencyCaption(columnSelfPriceSumm);
            gridIncomingDocControl.SetDefaultCurrencyCaption(columnTotalCost);
            gridIncomingDocControl.SetDefaultCurrencyCaption(columnPayrollInitialBalance);
            gridIncomingDocControl.SetDefaultCurrencyCaption(columnPayrollEarnings);
            gridIncomingDocControl.SetDefaultCurrencyCaption(columnPayrollRetained);
            gridIncomingDocControl.SetDefaultCurrencyCaption(columnPayrollPayed);
            gridIncomingDocControl.SetDefaultCurrencyCaption(columnPayrollFinalBalance);

            // Appends the main measure unit to the caption. With a unit named kg, "Weight
            // difference" becomes "Weight difference, kg". If there is no main unit, a blank
            // MeasureUnit supplies NameLocal, so the lookup cannot fail on null.
            columnWeightDifference.Caption += @", " + (MeasureUnit.GetMainMeasureUnit() ?? new MeasureUnit()).NameLocal;

            gridViewControl.MouseMove += gridViewIncomingDocControl_MouseMove;

            // Users who may not edit document time see and enter only the date. All three formats
            // drop the time part.
            if (!Permission.CAN_EDIT_DOCUMENT_TIME.IsAllowedForCurrentUser)
            {
                repositoryItemDateEdit.EditMask = "dd.MM.yyyy";
                repositoryItemDateEdit.EditFormat.FormatString = "dd.MM.yyyy";
                repositoryItemDateEdit.DisplayFormat.FormatString = "dd.MM.yyyy";
            }
        }

        /// <summary>
        /// Key under which ApplySavedSettings loads the tab settings. It must be set before the
        /// control's Load event fires.
        /// </summary>
        public string UniqueLayoutName { get; set; }

        public GridColumnCollection Columns
        {
            get { return gridViewControl.Columns; }
        }

        protected virtual bool AllowColumnAutoWidth
        {
            get
            {
                return true;
            }
        }

        protected virtual bool ImplementsExtendedCopy
        {
            get
            {
                return false;
            }
        }

        TemplateCommandManager TemplateCommandManager { get; set; }

        protected virtual bool ShouldAddShowTransactionButton
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Shows the full name of the editable document type as a tooltip while the mouse is over
        /// that column's cell. It returns at once when the column is hidden.
        /// </summary>
        private void gridViewIncomingDocControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (!columnEditableDocumentType.Visible)
                return;

            var view = (GridView)sender;
            GridHitInfo hi = view.CalcHitInfo(e.Location);
            // A RowHandle of -1 or below marks a row that is not a data row, so such rows get no
            // hint. Over a data cell whose record is not an EditableDocumentListRecord, the
            // current hint is neither shown nor hidden.
            if ((hi.InRowCell) && (hi.RowHandle > -1) && Equals(hi.Column, columnEditableDocumentType))
            {
                var row = view.GetRow(hi.RowHandle) as EditableDocumentListRecord;
                if (row != null)
                {
                    // e.Location is relative to the grid control, so it is converted to screen
                    // coordinates for the hint.
                    toolTipDocumentController.ShowHint(row.EditableDocumentType.FullName, gridIncomingDocControl.PointToScreen(e.Location));
                }
            }
            else
            {
                toolTipDocumentController.HideHint();
            }
        }

        /// <summary>
        /// Runs on Load. Every step is skipped in the designer.
        /// </summary>
        void IncomingDocumentManager_Load(object sender, EventArgs e)
        {
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            //Сбрасывает цвет изменен данный контрол или нет
            buttonRefresh.NoChanged();

            // The field chooser is set up before InitControls fills the menus.
            UseFieldChooser();

            //Заполняет список меню
            InitControls();

            //Нужно отображать колонки по порядку индекса
            if (gridViewControl.VisibleColumns.Count > 0)
            {
                int minIndex = gridViewControl.VisibleColumns.Cast<GridColumn>().Min(c => c.VisibleIndex);
                GridColumn col = gridViewControl.VisibleColumns.Cast<GridColumn>().First(c => c.VisibleIndex == minIndex);
                if (col != null)
                {
                    gridViewControl.MakeColumnVisible(col);
                }
            }

            gridViewControl.GroupPanelText = DocumentManager.Properties.Resources.AbstractDocumentManagerDragColumnHeaders;

            // Saved settings are applied last, after the constructor's period has been set.
            ApplySavedSettings();
        }

        /// <summary>
        /// Loads settings for UniqueLayoutName, defaulting to a CUSTOM period with auto-refresh on.
        /// A saved CUSTOM period keeps the dates given to the constructor, while any other saved
        /// period replaces them. The auto-refresh flag is always taken from the settings.
        /// </summary>
        public void ApplySavedSettings()
        {
            var defaultSettings = new TabSettings {DatePeriod = DatePeriod.CUSTOM, AutoRefresh = true};
            var settingsPersister = new TabSettingsPersister<TabSettings>(UniqueLayoutName, defaultSettings);

            TabSettings settings = settingsPersister.LoadSettings();

            if (settings.DatePeriod != DatePeriod.CUSTOM) {
                periodControl.SetPeriod(settings.DatePeriod);
            }
            checkEditAutoRefresh.Checked = settings.AutoRefresh;
        }

       

        /// <summary>
        /// The sender is cast to ToolStripMenuItem. After InitControls rebuilds the menus, the
        /// column stored in the item's Tag, if any, is scrolled into view.
        /// </summary>
        void Chooser_ColumnCountChanged(object sender, EventArgs e)
        {
            InitControls();

            var button = (ToolStripMenuItem)sender;
            if (button.Tag != null)
            {
                gridViewControl.MakeColumnVisible((GridColumn)button.Tag);
            }
        }

        /// <summary>
        /// Opens the record under the double-clicked row. Rows that yield no record are ignored.
        /// </summary>
        private void gridIncomingDocControl_RowDoubleClicked(object sender, int rowHandle)
        {
            var row = (AbstractDocumentListRecord)gridViewControl.GetRow(rowHandle);
            if (row != null)
            {
                ViewDocument(row);
            }
        }

        /// <summary>
        /// Enter opens the focused record, Insert creates a document, and Delete removes the
        /// selected records. Enter and Delete act only when no in-cell editor is open, so typing in
        /// a cell is not disturbed. Insert has no such check. The message is always passed on to
        /// the base class, so these keys are not consumed.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            KeyEventArgs keyEvent = KeyMessagesTrapper.ConvertMessageToKeyArg(m, ModifierKeys);

            if (keyEvent != null)
            {
                var selectedRow = (AbstractDocumentListRecord)gridViewControl.GetFocusedRow();

                switch (keyEvent.KeyCode)
                {
                    case Keys.Return:
                        if (selectedRow != null && gridViewControl.ActiveEditor == null) // Когда в гриде активны текстбоксы, обработка ентера не должна мешать
                            ViewDocument(selectedRow);
                        break;

                    case Keys.Insert:
                        NewButtonClicked(keyEvent);
                        break;

                    case Keys.Delete:
                        if (gridViewControl.ActiveEditor == null) // Когда в гриде активны текстбоксы, обработка delкей не должна мешать
                            DeleteSelectedRecords();
                        break;
                }
            }

            return base.ProcessKeyPreview(ref m);
        }

        /// <summary>
        /// After a reload, finds the record in Records that has the same DocumentID as the stale
        /// object. It returns null for objects that are not records, or when no id matches.
        /// </summary>
        private object gridViewIncomingDocControl_GetActualObject(object oldObject)
        {
            if (!(oldObject is AbstractDocumentListRecord))
                return null;
            var oldRecord = (AbstractDocumentListRecord)oldObject;
            return Records.FirstOrDefault(rec => rec.DocumentID.GetValueOrFakeDefault().Equals(oldRecord.DocumentID.GetValueOrFakeDefault()));
        }

        /// <summary>
        /// Focus and selection changes both recompute which buttons are enabled.
        /// </summary>
        private void gridViewControl_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
        {
            UpdateButtonStates();
        }

        private void gridViewControl_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            UpdateButtonStates();
        }

        /// <summary>
        /// Row menus are filled only when the click lands on a data cell whose data-source index
        /// lies within Records, so group rows and out-of-range handles get no document commands. A
        /// click on the empty area below the rows creates a menu when none was supplied and fills
        /// it with empty-row commands. Other menu types are left unchanged.
        /// </summary>
        protected virtual void gridViewIncomingDocControl_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row)
            {
                int row = gridViewControl.GetDataSourceRowIndex(e.HitInfo.RowHandle);
                GridViewMenu menu = e.Menu;
                if (e.HitInfo.InRow && e.HitInfo.InRowCell && (row >= 0) && (row < Records.Count))
                {
                    GenerateRowContexMenu(row, menu);
                    AddMultiPrintMenuItems(menu);
                }
            }
            else
            if (e.HitInfo.HitTest == GridHitTest.EmptyRow)
            {
                if (e.Menu == null)
                    e.Menu = new GridViewMenu(gridViewControl);
                GenerateEmptyRowContexMenu(e.Menu);
            }
        }
    
        /// <summary>
        /// Built lazily from the first deleted row's font and then reused for every later deleted
        /// row.
        /// </summary>
        private Font strikeoutFont;

        /// <summary>
        /// Rows that do not hold an AbstractDocumentListRecord keep the default style.
        /// </summary>
        private void gridViewIncomingDocControl_SetRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            AbstractDocumentListRecord record = ((GridView) sender).GetRow<AbstractDocumentListRecord>(e.RowHandle);
            if (record != null)
                SetRowCellStyle(record, e);
        }

        /// <summary>
        /// Отображение строки в гриде
        /// </summary>
        /// <param name="record">Данные строки</param>
        /// <param name="e">PassThrough-параметр</param>
        protected virtual void SetRowCellStyle(AbstractDocumentListRecord record, RowCellStyleEventArgs e)
        {
            // A closed or closing period takes colour priority over the blue used for unprocessed
            // records. Processed records in open periods keep the default colour. Strikeout for
            // deleted records is added independently, so a deleted, unprocessed record in an open
            // period is shown in blue with strikeout.
            if (IsRecordInCloseOrClosingPeriod(record))
            {
                e.Appearance.ForeColor = BrarovoGridExtentions.ColorNotInPeriod;
            }
            else if (!record.Processed)
            {
                e.Appearance.ForeColor = Color.Blue;
            }

            if (record.Deleted)
            {
                e.Appearance.Font = strikeoutFont ?? (strikeoutFont = new Font(e.Appearance.Font, FontStyle.Strikeout));
            }
        }

        // GUI

        private void newButton_Click(object sender, EventArgs e)
        {
            // The same entry point as the Insert key. Here it receives plain EventArgs instead of
            // KeyEventArgs.
            NewButtonClicked(e);
        }

        private void copyButton_Click(object sender, EventArgs e)
        {
            CopyDocument();
        }

        /// <summary>
        /// Opens only the focused row, not the whole selection.
        /// </summary>
        private void openButton_Click(object sender, EventArgs e)
        {
            // Выясняем, что выбрано в гридвью
            var row = (AbstractDocumentListRecord)gridViewControl.GetFocusedRow();

            if (row != null)
            {
                ViewDocument(row);
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            DeleteSelectedRecords();
        }


        /// <summary>
        /// The selection is first filtered by GetRecordsToDelete. If nothing remains, no delete
        /// handling runs.
        /// </summary>
        private void DeleteSelectedRecords()
        {
            var records = GetRecordsToDelete(GetSelectedDocumentRecords());

            if (!records.IsEmpty())
                HandleDeleteDocumentMenuItem(records);
        }

        /// <summary>
        /// Delete and restore both go through the group processor factory, with null as the second
        /// argument. Subclasses can override either method.
        /// </summary>
        protected virtual void DeleteIncomingDocuments(IEnumerable<AbstractDocumentListRecord> recordsToProcess)
        {
            var deleteProcessor = GroupDocumentProcessorFactory.GetProcessor(GroupedDocumentOperation.Delete, null);
            deleteProcessor.PerformOperation(recordsToProcess);
        }

        protected virtual void RestoreIncomingDocuments(IEnumerable<AbstractDocumentListRecord> recordsToProcess)
        {
            var processor = GroupDocumentProcessorFactory.GetProcessor(GroupedDocumentOperation.Restore, null);
            processor.PerformOperation(recordsToProcess);
        }

        /// <summary>
        /// The form is disposed by using. Only an OK result refreshes the grid and starts an
        /// asynchronous update of the tab pages, so Cancel leaves everything as it was.
        /// </summary>
        protected virtual void GroupDocumentEditClicked(object sender, EventArgs eventArgs)
        {
            using (GroupDocumentsEditorForm form = new GroupDocumentsEditorForm(GetParamsContainer()))
            {
                form.SetData(GetRecordsToEdit(GetSelectedDocumentRecords()).ToList());
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    RefreshGrid(false);
                    TabManager.INSTANCE.AsyncUpdateTabPages();
                }
            }
        }

        /// <summary>
        /// The refresh button passes true. The group-edit path passes false.
        /// </summary>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            RefreshGrid(true);
        }

        private void sbShowModifications_Click(object sender, EventArgs e)
        {
            ShowModifications();
        }
    }
}
