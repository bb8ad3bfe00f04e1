/*
 * Shows the invoices listed in a not-answered-invoices query document as grid rows and lets the
 * user mark which ones to request again. The constructor binds the grid to the records list, and
 * SetData refills that list from the document's items. Saving runs OnBeforeSave, which calls
 * ValidateContols and then UiToModel; UiToModel copies the chosen FsRarId into the document's
 * Consignee. The checkbox column, the context menu and the resend button all act on the
 * RequsetChecked flags of the records. Buttons and editors hand saving, refreshing and sending to
 * SaveDocument, RefreshDocument and SendToEgaisClicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Buttons;
using Brarovo.UI.Common.Controls.EGAIS;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Egais.Controls;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;

namespace Brarovo.UI.Egais.Queries
{
    public class EgaisQueryNotAnsweredInvoicesForm : EgaisQueryBaseForm
    {
        public EgaisQueryNotAnsweredInvoicesForm()
        {
            InitializeComponent();

            // на дизайнтайме проходиться все равно что и как
            if (VsHelper.IsDesigntime)
                return;

            // The default colours are stored before both fields are painted with the warning
            // colour, so the colour captured is the normal one rather than the warning one.
            configUiExecutor.SaveDefaultBackColor(new Control[] { textEditEgaisDocNumber });
            configUiExecutor.SaveDefaultBackColor(new Control[] { egaisFsRarIdComboBox });

            configUiExecutor.SetControlBackColor(textEditEgaisDocNumber, ValidationResultType.Warning);
            configUiExecutor.SetControlBackColor(egaisFsRarIdComboBox, ValidationResultType.Warning);

            // The grid holds this same list instance for the whole life of the form, and SetData
            // refills it in place. A plain List raises no change events, so SetData calls
            // RefreshData after refilling it.
            gridControl.DataSource = records;
            gridControl.UpdateSettings(GetType().Name);

            gridView.ApplyFocusedCellCustomColor();
        }

        /// <summary>
        /// Holds one record per query item and is rebuilt on every SetData call. The RequsetChecked
        /// flags that the user sets live only here until a resend is sent.
        /// </summary>
        private readonly List<EgaisQueryNotAnsweredInvoicesFormRecord> records = new List<EgaisQueryNotAnsweredInvoicesFormRecord>();

        /// <summary>
        /// This is a direct cast, so it throws if the base form holds a document of another type.
        /// </summary>
        public EgaisQueryNotAnsweredInvoices QueryNotAnsweredInvoices => (EgaisQueryNotAnsweredInvoices)openedDocument;

        protected override DateTime DocumentDate
        {
            get { return dateEditDate.DateTime; }
            set { dateEditDate.EditValue = value; }
        }

        public override string DocumentNumber
        {
            get { return textEditEgaisDocNumber.Text; }
            set { textEditEgaisDocNumber.Text = value; }
        }

        public override ButtonsPanelControl ButtonsPanelControl => buttonsPanelControl;

        protected override ActiveButton ButtonSendToEgais => buttonSendToEgais;

        protected override EgaisFsRarIdComboBox EgaisFsRarIdComboBox => egaisFsRarIdComboBox;

        protected override TextEdit TextEditDocumentNumber => textEditEgaisDocNumber;

        public override bool SetData(EgaisAbstractDocument document, bool notSavedDocument)
        {
            // The base call runs first so that openedDocument is set before
            // QueryNotAnsweredInvoices is read below.
            base.SetData(document, notSavedDocument);

            // The flag is raised while controls are filled, and the finally block lowers it even
            // if filling throws.
            isDataUpdating = true;

            gridView.BeginUpdate();

            try
            {
                ModelToUi(notSavedDocument);

                records.Clear();
                int i = 0;
                // Rows are numbered from 1 because of the pre-increment: three items get Num 1, 2
                // and 3. Cast throws if any item is of another type.
                foreach (var invoice in QueryNotAnsweredInvoices.Items.Cast<EgaisQueryNotAnsweredInvoicesItem>())
                {
                    records.Add(new EgaisQueryNotAnsweredInvoicesFormRecord(++i, invoice));
                }

                SetControlsReadOnlyByDocumentEditable(new Control[] { textEditEgaisDocNumber, egaisFsRarIdComboBox });
                TrySetDocumentNumber(DocumentType.EGAIS_BALANCE_QUERY);

                // With no rows there is nothing to request, so the resend button is disabled.
                buttonResendInvoices.Enabled = !records.IsEmpty();

                // Refresh is allowed only for a document that has already been saved.
                buttonsPanelControl.ButtonRefresh.Enabled = !notSavedDocument;

                egaisStatusLabel.Document = QueryNotAnsweredInvoices;
            }
            finally
            {
                isDataUpdating = false;

                gridView.EndUpdate();

                gridView.RefreshData();

                // This runs after isDataUpdating is cleared. Sending needs all three conditions:
                // the document reports ReadyToSend, it has been saved, and isChanged is false.
                buttonSendToEgais.Enabled = QueryNotAnsweredInvoices.ReadyToSend && !notSavedDocument && !isChanged;
            }

            return true;
        }

        #region Data saving

        protected override bool OnBeforeSave()
        {
            // The && stops early, so UiToModel runs only when validation passes.
            return ValidateContols() && UiToModel();
        }

        protected override bool UiToModel()
        {
            base.UiToModel();

            // A null FsRarId is rejected with an exception rather than written into Consignee.
            // ValidateContols is expected to have caught an empty organisation first.
            if (EgaisFsRarIdComboBox.FsRarId == null)
            {
                throw new BrarovoException("FsRarId is null. Value must be validated before set.");
            }

            QueryNotAnsweredInvoices.Consignee = EgaisFsRarIdComboBox.FsRarId;

            return true;
        }

        #endregion

        #region Controls validate for saving

        private bool ValidateContols()
        {
            // A non-blank FsRarId passes. Otherwise an error is shown, and the combo box is
            // focused and its dropdown opened so the user can pick an organisation at once.
            if (!FsRarId.IsNullOrWhiteSpace())
                return true;
            GuiUtil.ShowErrorMessage(this, Resources.EgaisQueryFormErrorMessageOrganizationIsEmpty);
            egaisFsRarIdComboBox.Focus();
            egaisFsRarIdComboBox.ShowPopup();
            return false;
        }

        #endregion

        #region Kontragents listeners

        private void buttonSendToEgais_Click(object sender, EventArgs e)
        {
            SendToEgaisClicked();
        }

        private void egaisFsRarIdComboBox_EditValueChanged(object sender, EventArgs e)
        {
            FsRarChanged();
        }

        private void textEditEgaisDocNumber_EditValueChanged(object sender, EventArgs e)
        {
            DocumentNumberChanged();
        }

        #endregion

        #region ButtonsPanelControl listeners

        // Кнопка "Выйти без сохранения записи"
        private void buttonsPanelControl_ClickExitWithoutSave(object sender, EventArgs e)
        {
            Close();
        }

        // Кнопка "Обновить запись"
        private void buttonsPanelControl_ClickRefresh(object sender, EventArgs e)
        {
            // The document is reloaded only if AllowRefresh returns true.
            if (AllowRefresh())
                RefreshDocument();
        }

        // Кнопка "Сохранить"
        private void buttonsPanelControl_ClickSave(object sender, EventArgs e)
        {
            SaveDocument(false);
        }

        // Кнопка "Сохранить и закрыть"
        private void buttonsPanelControl_ClickSaveAndClose(object sender, EventArgs e)
        {
            SaveDocument(true);
        }

        #endregion

        #region Grid listeners

        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // GetRow returns null for a handle with no record behind it, and such cells are left
            // unstyled.
            var row = gridView.GetRow<EgaisQueryNotAnsweredInvoicesFormRecord>(e.RowHandle);
            if (row == null)
                return;
            
            // Only the sender-name cell of a row with a blank name is coloured. The selected-row
            // variant of the colour keeps the warning visible when the row is highlighted.
            if (Equals(e.Column, columnSenderName) && row.SenderName.IsNullOrWhiteSpace())
            {
                e.Appearance.BackColor = gridView.IsRowSelected(e.RowHandle) ? EgaisApperanceConstants.ColorSelectedWarningBackColor : EgaisApperanceConstants.ColorWarningBackColor;
            }
        }

        private void buttonResendInvoices_Click(object sender, EventArgs e)
        {
            // The result is an array of the checked records in list order. For example, if rows 1
            // and 3 are checked, two WbRegIds are sent, in that order.
            var recordsToRequest = records.Where(rec => rec.RequsetChecked).ToArray();

            // With nothing checked, an error is shown over the main form and no query is sent.
            if (recordsToRequest.IsEmpty())
            {
                GuiUtil.ShowErrorMessage(
                    MainFormInstance.MainForm, Resources.EgaisQueryNotAnsweredInvoicesFormNoInvoicesToRequestErrorMessage);
                return;
            }

            EgaisDocumentSender.SendQueryResendInvoice(
                FsRarId, recordsToRequest.Select(r => r.WbRegId).ToArray());
        }

        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The menu opens only when at least one row is selected.
            var selectedRecords = gridView.GetSelectedRecords<EgaisQueryNotAnsweredInvoicesFormRecord>().ToArray();

            if (selectedRecords.IsEmpty())
                return;

            // Each item is enabled only if it would change at least one selected row. With one
            // checked and one unchecked row selected, both items are enabled.
            barButtonItemDoNotResend.Enabled = selectedRecords.Any(rec => rec.RequsetChecked);
            barButtonItemResend.Enabled = selectedRecords.Any(rec => !rec.RequsetChecked);

            popupMenuGrid.ShowPopup(MousePosition);
        }

        private void repositoryItemCheckEditRequestChecked_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The value is spread only when the edit happens in the request column. Ticking one
            // box while several rows are selected then sets the same value on every selected row.
            // The cast of NewValue to bool throws if the value is null.
            if (Equals(gridView.FocusedColumn, columnRequestChecked))
            {
                SetSelectedRecordsChecked((bool)e.NewValue);
            }
        }

        private void SetSelectedRecordsChecked(bool isChecked)
        {
            // Data updates are batched so the grid redraws once. EndDataUpdate sits in finally so
            // the view is not left locked if an assignment throws.
            gridView.BeginDataUpdate();
            try
            {
                var selectedRecords = gridView.GetSelectedRecords<EgaisQueryNotAnsweredInvoicesFormRecord>();

                // The focused row's own cell is set here as well, and the editor then commits the
                // same value to it.
                selectedRecords.ForEach(rec => rec.RequsetChecked = isChecked);
            }
            finally
            {
                gridView.EndDataUpdate();
            }
        }

        private void barButtonItemResend_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetSelectedRecordsChecked(true);
        }

        private void barButtonItemDoNotResend_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetSelectedRecordsChecked(false);
        }
        #endregion

        #region Windows generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components created into the container, such as the bar manager and the popup menu,
            // are disposed here only when disposing is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EgaisQueryNotAnsweredInvoicesForm));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.gridControl = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridView = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.columnNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnRequestChecked = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemCheckEditRequestChecked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.columnWbNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnWbRegId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnSenderName = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemBrarovoTextEdit1 = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.columnSenderRarId = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.columnWbDate = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemBrarovoDateEditWbDate = new Brarovo.UI.Common.RepositoryItemBrarovoDateEdit();
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemResend = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDoNotResend = new DevExpress.XtraBars.BarButtonItem();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.egaisFsRarIdComboBox = new Brarovo.UI.Common.Controls.EGAIS.EgaisFsRarIdComboBox();
            this.buttonSendToEgais = new Brarovo.Framework.UI.Common.ActiveButton();
            this.buttonsPanelControl = new Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl();
            this.labelOrganisation = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDate = new Brarovo.UI.Common.BrarovoDateEdit();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.textEditEgaisDocNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelDocNumber = new DevExpress.XtraEditors.LabelControl();
            this.egaisStatusLabel = new Brarovo.UI.Egais.Controls.EgaisStatusLabel();
            this.buttonResendInvoices = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenuGrid = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditRequestChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoDateEditWbDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoDateEditWbDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisDocNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.gridControl, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.excelExportControl, 3, 0);
            this.tableLayoutPanel.Controls.Add(this.egaisFsRarIdComboBox, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.buttonSendToEgais, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.buttonsPanelControl, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.labelOrganisation, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.dateEditDate, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelDate, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.textEditEgaisDocNumber, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelDocNumber, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.egaisStatusLabel, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.buttonResendInvoices, 3, 2);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // gridControl
            // 
            this.tableLayoutPanel.SetColumnSpan(this.gridControl, 4);
            this.gridControl.ColumnsRemovingAvailable = false;
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridControl.MenuManager = this.barManager;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemBrarovoTextEdit1,
            this.repositoryItemBrarovoDateEditWbDate,
            this.repositoryItemCheckEditRequestChecked});
            this.gridControl.RestoreLayout = true;
            this.gridControl.ShowAddMenuItem = false;
            this.gridControl.ShowClipboardMenu = true;
            this.gridControl.ShowContextMenu = false;
            this.gridControl.ShowDeleteMenuItem = false;
            this.gridControl.ShowEditMenuItem = false;
            this.gridControl.UseMultyColumnSortHelper = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.AllowCopy = true;
            this.gridView.AllowCut = false;
            this.gridView.AllowPaste = false;
            this.gridView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.BackColor")));
            this.gridView.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedCell.ForeColor")));
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.BackColor")));
            this.gridView.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.FocusedRow.ForeColor")));
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.BackColor")));
            this.gridView.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HideSelectionRow.ForeColor")));
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.BackColor")));
            this.gridView.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.HorzLine.ForeColor")));
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.OddRow.BackColor")));
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.BackColor")));
            this.gridView.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridView.Appearance.SelectedRow.ForeColor")));
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnNumber,
            this.columnRequestChecked,
            this.columnWbNumber,
            this.columnWbRegId,
            this.columnSenderName,
            this.columnSenderRarId,
            this.columnWbDate});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsFind.FindDelay = 500;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsFind.ShowFindButton = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.PopupMenuShowing += gridView_PopupMenuShowing;
            // 
            // columnNumber
            // 
            this.columnNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnNumber, "columnNumber");
            this.columnNumber.FieldName = "Num";
            this.columnNumber.Name = "columnNumber";
            this.columnNumber.OptionsColumn.ReadOnly = true;
            this.columnNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnRequestChecked
            // 
            this.columnRequestChecked.BoundedDataId = null;
            resources.ApplyResources(this.columnRequestChecked, "columnRequestChecked");
            this.columnRequestChecked.ColumnEdit = this.repositoryItemCheckEditRequestChecked;
            this.columnRequestChecked.FieldName = "RequsetChecked";
            this.columnRequestChecked.Name = "columnRequestChecked";
            // 
            // repositoryItemCheckEditRequestChecked
            // 
            resources.ApplyResources(this.repositoryItemCheckEditRequestChecked, "repositoryItemCheckEditRequestChecked");
            this.repositoryItemCheckEditRequestChecked.Name = "repositoryItemCheckEditRequestChecked";
            this.repositoryItemCheckEditRequestChecked.EditValueChanging += repositoryItemCheckEditRequestChecked_EditValueChanging;
            // 
            // columnWbNumber
            // 
            this.columnWbNumber.BoundedDataId = null;
            resources.ApplyResources(this.columnWbNumber, "columnWbNumber");
            this.columnWbNumber.FieldName = "WbNumber";
            this.columnWbNumber.Name = "columnWbNumber";
            this.columnWbNumber.OptionsColumn.ReadOnly = true;
            this.columnWbNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnWbRegId
            // 
            this.columnWbRegId.BoundedDataId = null;
            resources.ApplyResources(this.columnWbRegId, "columnWbRegId");
            this.columnWbRegId.FieldName = "WbRegId";
            this.columnWbRegId.Name = "columnWbRegId";
            this.columnWbRegId.OptionsColumn.ReadOnly = true;
            this.columnWbRegId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnSenderName
            // 
            this.columnSenderName.BoundedDataId = null;
            resources.ApplyResources(this.columnSenderName, "columnSenderName");
            this.columnSenderName.ColumnEdit = this.repositoryItemBrarovoTextEdit1;
            this.columnSenderName.FieldName = "SenderName";
            this.columnSenderName.Name = "columnSenderName";
            this.columnSenderName.OptionsColumn.ReadOnly = true;
            this.columnSenderName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // repositoryItemBrarovoTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemBrarovoTextEdit1, "repositoryItemBrarovoTextEdit1");
            this.repositoryItemBrarovoTextEdit1.Name = "repositoryItemBrarovoTextEdit1";
            // 
            // columnSenderRarId
            // 
            this.columnSenderRarId.BoundedDataId = null;
            resources.ApplyResources(this.columnSenderRarId, "columnSenderRarId");
            this.columnSenderRarId.FieldName = "SenderRarId";
            this.columnSenderRarId.Name = "columnSenderRarId";
            this.columnSenderRarId.OptionsColumn.ReadOnly = true;
            this.columnSenderRarId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // columnWbDate
            // 
            this.columnWbDate.BoundedDataId = null;
            resources.ApplyResources(this.columnWbDate, "columnWbDate");
            this.columnWbDate.ColumnEdit = this.repositoryItemBrarovoDateEditWbDate;
            this.columnWbDate.FieldName = "WbDate";
            this.columnWbDate.Name = "columnWbDate";
            this.columnWbDate.OptionsColumn.ReadOnly = true;
            this.columnWbDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // repositoryItemBrarovoDateEditWbDate
            // 
            this.repositoryItemBrarovoDateEditWbDate.AllowNull = true;
            resources.ApplyResources(this.repositoryItemBrarovoDateEditWbDate, "repositoryItemBrarovoDateEditWbDate");
            this.repositoryItemBrarovoDateEditWbDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemBrarovoDateEditWbDate.Buttons")))),
            });
            this.repositoryItemBrarovoDateEditWbDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemBrarovoDateEditWbDate.CalendarTimeProperties.Buttons"))))});
            this.repositoryItemBrarovoDateEditWbDate.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemBrarovoDateEditWbDate.Mask.MaskType")));
            this.repositoryItemBrarovoDateEditWbDate.Name = "repositoryItemBrarovoDateEditWbDate";
            this.repositoryItemBrarovoDateEditWbDate.ShowClearButton = false;
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemResend,
            this.barButtonItemDoNotResend});
            this.barManager.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager;
            // 
            // barButtonItemResend
            // 
            resources.ApplyResources(this.barButtonItemResend, "barButtonItemResend");
            this.barButtonItemResend.Id = 0;
            this.barButtonItemResend.Name = "barButtonItemResend";
            this.barButtonItemResend.ItemClick += barButtonItemResend_ItemClick;
            // 
            // barButtonItemDoNotResend
            // 
            resources.ApplyResources(this.barButtonItemDoNotResend, "barButtonItemDoNotResend");
            this.barButtonItemDoNotResend.Id = 1;
            this.barButtonItemDoNotResend.Name = "barButtonItemDoNotResend";
            this.barButtonItemDoNotResend.ItemClick += barButtonItemDoNotResend_ItemClick;
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.gridControl;
            this.excelExportControl.Name = "excelExportControl";
            // 
            // egaisFsRarIdComboBox
            // 
            resources.ApplyResources(this.egaisFsRarIdComboBox, "egaisFsRarIdComboBox");
            this.egaisFsRarIdComboBox.Name = "egaisFsRarIdComboBox";
            this.egaisFsRarIdComboBox.EditValueChanged += new EventHandler(this.egaisFsRarIdComboBox_EditValueChanged);
            // 
            // buttonSendToEgais
            // 
            resources.ApplyResources(this.buttonSendToEgais, "buttonSendToEgais");
            this.buttonSendToEgais.Name = "buttonSendToEgais";
            this.buttonSendToEgais.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[0];
            this.buttonSendToEgais.Type = Brarovo.Framework.UI.Common.ActiveButtonType.SensitiveButton;
            this.buttonSendToEgais.Click += new EventHandler(this.buttonSendToEgais_Click);
            // 
            // buttonsPanelControl
            // 
            this.buttonsPanelControl.ButtonApply.Enabled = true;
            this.buttonsPanelControl.ButtonApply.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Apply;
            this.buttonsPanelControl.ButtonApply.Visible = false;
            this.buttonsPanelControl.ButtonCancel.Enabled = true;
            this.buttonsPanelControl.ButtonCancel.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Cancel;
            this.buttonsPanelControl.ButtonCancel.Visible = false;
            this.buttonsPanelControl.ButtonClose.Enabled = true;
            this.buttonsPanelControl.ButtonClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Close;
            this.buttonsPanelControl.ButtonClose.Visible = false;
            this.buttonsPanelControl.ButtonExitWithoutSave.Enabled = true;
            this.buttonsPanelControl.ButtonExitWithoutSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.ExitWithoutSave;
            this.buttonsPanelControl.ButtonExitWithoutSave.Visible = true;
            this.buttonsPanelControl.ButtonOk.Enabled = false;
            this.buttonsPanelControl.ButtonOk.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Ok;
            this.buttonsPanelControl.ButtonOk.Visible = false;
            this.buttonsPanelControl.ButtonRefresh.Enabled = true;
            this.buttonsPanelControl.ButtonRefresh.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Refresh;
            this.buttonsPanelControl.ButtonRefresh.Visible = true;
            this.buttonsPanelControl.ButtonSave.Enabled = false;
            this.buttonsPanelControl.ButtonSave.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.Save;
            this.buttonsPanelControl.ButtonSave.Visible = true;
            this.buttonsPanelControl.ButtonSaveAndClose.Enabled = false;
            this.buttonsPanelControl.ButtonSaveAndClose.Type = Brarovo.UI.Common.Controls.Buttons.ButtonsPanelControl.ButtonType.SaveAndClose;
            this.buttonsPanelControl.ButtonSaveAndClose.Visible = true;
            this.tableLayoutPanel.SetColumnSpan(this.buttonsPanelControl, 4);
            resources.ApplyResources(this.buttonsPanelControl, "buttonsPanelControl");
            this.buttonsPanelControl.Name = "buttonsPanelControl";
            this.buttonsPanelControl.ClickExitWithoutSave += new System.EventHandler(this.buttonsPanelControl_ClickExitWithoutSave);
            this.buttonsPanelControl.ClickRefresh += new System.EventHandler(this.buttonsPanelControl_ClickRefresh);
            this.buttonsPanelControl.ClickSave += new System.EventHandler(this.buttonsPanelControl_ClickSave);
            this.buttonsPanelControl.ClickSaveAndClose += new System.EventHandler(this.buttonsPanelControl_ClickSaveAndClose);
            // 
            // labelOrganisation
            // 
            resources.ApplyResources(this.labelOrganisation, "labelOrganisation");
            this.labelOrganisation.Name = "labelOrganisation";
            // 
            // dateEditDate
            // 
            resources.ApplyResources(this.dateEditDate, "dateEditDate");
            this.dateEditDate.Name = "dateEditDate";
            // 
            // dateEditDate.Properties
            // 
            this.dateEditDate.Properties.AllowNull = false;
            this.dateEditDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditDate.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dateEditDate.Properties.Appearance.BackColor")));
            this.dateEditDate.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDate.Properties.CurrentPeriodOnly = true;
            this.dateEditDate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dateEditDate.Properties.KeepCurrentValueOnReset = true;
            this.dateEditDate.Properties.KeepTimeOnTodayButtonPressed = true;
            this.dateEditDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("dateEditDate.Properties.Mask.MaskType")));
            this.dateEditDate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditDate.Properties.Mask.UseMaskAsDisplayFormat")));
            this.dateEditDate.Properties.ReadOnly = true;
            this.dateEditDate.Properties.ShowClearButton = false;
            this.dateEditDate.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.dateEditDate.Properties.ShowPopupShadow = false;
            this.dateEditDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.labelDate.Name = "labelDate";
            // 
            // textEditEgaisDocNumber
            // 
            resources.ApplyResources(this.textEditEgaisDocNumber, "textEditEgaisDocNumber");
            this.textEditEgaisDocNumber.Name = "textEditEgaisDocNumber";
            this.textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditEgaisDocNumber.Properties.AppearanceReadOnly.BackColor")));
            this.textEditEgaisDocNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.textEditEgaisDocNumber.Properties.MaxLength = 20;
            this.textEditEgaisDocNumber.EditValueChanged += new System.EventHandler(this.textEditEgaisDocNumber_EditValueChanged);
            // 
            // labelDocNumber
            // 
            resources.ApplyResources(this.labelDocNumber, "labelDocNumber");
            this.labelDocNumber.Name = "labelDocNumber";
            // 
            // egaisStatusLabel
            // 
            this.egaisStatusLabel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("egaisStatusLabel.Appearance.BackColor")));
            this.egaisStatusLabel.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.egaisStatusLabel, "egaisStatusLabel");
            this.egaisStatusLabel.Document = null;
            this.egaisStatusLabel.Name = "egaisStatusLabel";
            this.tableLayoutPanel.SetRowSpan(this.egaisStatusLabel, 3);
            // 
            // buttonResendInvoices
            // 
            resources.ApplyResources(this.buttonResendInvoices, "buttonResendInvoices");
            this.buttonResendInvoices.Name = "buttonResendInvoices";
            this.buttonResendInvoices.Click += buttonResendInvoices_Click;
            // 
            // popupMenuGrid
            // 
            this.popupMenuGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemResend),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDoNotResend)});
            this.popupMenuGrid.Manager = this.barManager;
            this.popupMenuGrid.Name = "popupMenuGrid";
            // 
            // EgaisQueryNotAnsweredInvoicesForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "EgaisQueryNotAnsweredInvoicesForm";
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditRequestChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoDateEditWbDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoDateEditWbDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEgaisDocNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private LabelControl labelDocNumber;
        protected TextEdit textEditEgaisDocNumber;
        private LabelControl labelDate;
        protected BrarovoDateEdit dateEditDate;
        private LabelControl labelOrganisation;
        private ButtonsPanelControl buttonsPanelControl;
        private EgaisStatusLabel egaisStatusLabel;
        protected ActiveButton buttonSendToEgais;
        private EgaisFsRarIdComboBox egaisFsRarIdComboBox;
        private BrarovoGrid gridControl;
        private BrarovoGridView gridView;
        private BrarovoGridColumn columnWbNumber;
        private BrarovoGridColumn columnWbRegId;
        private BrarovoGridColumn columnSenderName;
        private BrarovoGridColumn columnSenderRarId;
        protected ExcelExportControl excelExportControl;
        private BrarovoGridColumn columnNumber;
        private Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEdit1;
        private BrarovoGridColumn columnWbDate;
        private RepositoryItemBrarovoDateEdit repositoryItemBrarovoDateEditWbDate;
        private SimpleButton buttonResendInvoices;
        /// <summary>
        /// This is the only grid column not set to read-only. Its check editor's EditValueChanging
        /// event drives SetSelectedRecordsChecked.
        /// </summary>
        private BrarovoGridColumn columnRequestChecked;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditRequestChecked;
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu popupMenuGrid;
        /// <summary>
        /// These two menu items are shared by popupMenuGrid and barManager. Both of them call
        /// SetSelectedRecordsChecked, one with true and the other with false.
        /// </summary>
        private BarButtonItem barButtonItemResend;
        private BarButtonItem barButtonItemDoNotResend;
        #endregion
    }
}
