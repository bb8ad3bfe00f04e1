/*
 * Shows a dialog where the user edits the amount paid for each invoice in a grid and picks a
 * payment date, an account and a cash flow category. The constructor builds the controls and
 * passes them to AfterInitializeComponent, so the base form drives the grid and the buttons. The
 * overrides supply what is specific to invoices: the grid records, the payment items, the service
 * call and the cash order printer. Grid, key, button and editor events go straight to the
 * base-class handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI.UnpaidDocuments
{
    /// <summary> Форма для оплаты документов </summary>
    class PayForInvoices : PayForInvoicesParentForDesigner
    {
        /// <summary> Необходимая переменная конструктора. </summary>
        private IContainer components;

        public PayForInvoices()
        {
            InitializeComponent();
            // The print choice is shown only when the license service reports that module as
            // present.
            radioGroupPrintRKO.Visible = LicenseServiceInstance.Instance.IsModulePresent(21074002);
            // Must run after InitializeComponent, because the controls it receives are created
            // there. The last argument selects the invoices cash flow category.
            AfterInitializeComponent(gridInvoicesToPay, brarovoCompletionAccount, brarovoCompletionCashFlowCategory,
                gvMain, clmnSum, datePayment, radioGroupPrintRKO, buttonCancel,
                CashFlowCategory.IdCashFlowCategoryInvoices);
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the controls exist before the grid is
        /// refreshed.
        /// </summary>
        public PayForInvoices(Dictionary<AbstractInvoiceDocument, decimal> list) : this()
        {
            // Clears before adding, so the grid shows only the documents and sums passed in.
            _list.Clear();
            _list.AddRange(list);
            UpdateGrid();
        }

        protected override IPaymentRecord<AbstractInvoiceDocument> CreateRecord(AbstractInvoiceDocument document, decimal sum)
        {
            return new PayForInvoicesRecord(document, sum);
        }

        protected override InvoicePaymentItem CreatePaymentItem(IPaymentRecord<AbstractInvoiceDocument> record)
        {
            // Each item takes only the date part of the chosen date, dropping the time. The as
            // casts yield null when an editor holds no value of that type, for example an empty
            // category, which allows null input.
            return new InvoicePaymentItem(
                record.Document,
                record.Sum,
                datePayment.DateTime.Date,
                brarovoCompletionAccount.EditValue as Account,
                brarovoCompletionCashFlowCategory.EditValue as CashFlowCategory);
        }

        protected override IServiceMethodCall<List<AccountingTransaction>> CreateSetPaymentsCall()
        {
            // Sends the base-class list and the consolidated report flag to the unpaid documents
            // service in one call.
            return ServiceClientFactory.UnpaidDocumentsService.SetPaymentsForInvoices(list, PrintConsolidatedReport);
        }

        protected override WarrantPrinter CreateCashOrderPrinter()
        {
            return new IssueWarrantPrinter();
        }

        protected void btnPay_Click(object sender, EventArgs e)
        {
            OnPayClick();
        }

        protected void PayForInvoices_KeyDown(object sender, KeyEventArgs e)
        {
            OnPayForInvoicesKeyDown(e);
        }

        protected void brarovoCompletionAccount_EditValueChanged(object sender, EventArgs e)
        {
            OnEditValueChanged();
        }

        protected void gvMain_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            OnValidatingEditor(e);
        }

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">"истина", если управляемый ресурс должен быть удален; иначе ложь.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Brarovo.UI.UnpaidDocuments.PayForInvoices));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridInvoicesToPay = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gvMain = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.clmnNumber = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.clmnSum = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn();
            this.repositoryItemBrarovoTextEdit1 = new Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit();
            this.btnPay = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.brarovoCompletionAccount = new Brarovo.UI.Common.BrarovoCompletion();
            this.brarovoCompletionCashFlowCategory = new Brarovo.UI.Common.BrarovoCompletion();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.labelAccount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanelHeader = new System.Windows.Forms.TableLayoutPanel();
            this.datePayment = new Brarovo.UI.Common.BrarovoDateEdit();
            this.radioGroupPrintRKO = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoicesToPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionCashFlowCategory.Properties)).BeginInit();
            this.tableLayoutPanelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datePayment.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPrintRKO.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridInvoicesToPay
            // 
            this.gridInvoicesToPay.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridInvoicesToPay, "gridInvoicesToPay");
            this.gridInvoicesToPay.MainView = this.gvMain;
            this.gridInvoicesToPay.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridInvoicesToPay.Name = "gridInvoicesToPay";
            this.gridInvoicesToPay.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemBrarovoTextEdit1});
            this.gridInvoicesToPay.RestoreLayout = true;
            this.gridInvoicesToPay.SaveLayout = false;
            this.gridInvoicesToPay.ShowAddMenuItem = false;
            this.gridInvoicesToPay.ShowClipboardMenu = false;
            this.gridInvoicesToPay.ShowContextMenu = false;
            this.gridInvoicesToPay.ShowDeleteMenuItem = false;
            this.gridInvoicesToPay.ShowEditMenuItem = false;
            this.gridInvoicesToPay.UseMultyColumnSortHelper = false;
            this.gridInvoicesToPay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            this.gvMain.AllowCopy = false;
            this.gvMain.AllowCut = false;
            this.gvMain.AllowPaste = false;
            this.gvMain.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedCell.BackColor")));
            this.gvMain.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedCell.ForeColor")));
            this.gvMain.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvMain.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvMain.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedRow.BackColor")));
            this.gvMain.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.FocusedRow.ForeColor")));
            this.gvMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvMain.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvMain.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.HideSelectionRow.BackColor")));
            this.gvMain.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.HideSelectionRow.ForeColor")));
            this.gvMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvMain.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.HorzLine.BackColor")));
            this.gvMain.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.HorzLine.ForeColor")));
            this.gvMain.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvMain.Appearance.HorzLine.Options.UseForeColor = true;
            this.gvMain.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.OddRow.BackColor")));
            this.gvMain.Appearance.OddRow.Options.UseBackColor = true;
            this.gvMain.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.SelectedRow.BackColor")));
            this.gvMain.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvMain.Appearance.SelectedRow.ForeColor")));
            this.gvMain.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvMain.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmnNumber,
            this.clmnSum});
            this.gvMain.GridControl = this.gridInvoicesToPay;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvMain.OptionsCustomization.AllowColumnMoving = false;
            this.gvMain.OptionsCustomization.AllowFilter = false;
            this.gvMain.OptionsCustomization.AllowGroup = false;
            this.gvMain.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvMain.OptionsFilter.AllowFilterEditor = false;
            this.gvMain.OptionsFilter.AllowMRUFilterList = false;
            this.gvMain.OptionsMenu.EnableColumnMenu = false;
            this.gvMain.OptionsMenu.EnableFooterMenu = false;
            this.gvMain.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvMain.OptionsView.EnableAppearanceOddRow = true;
            this.gvMain.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            this.gvMain.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvMain_ValidatingEditor);
            // 
            // clmnNumber
            // 
            resources.ApplyResources(this.clmnNumber, "clmnNumber");
            this.clmnNumber.FieldName = "Number";
            this.clmnNumber.Name = "clmnNumber";
            this.clmnNumber.OptionsColumn.AllowEdit = false;
            // 
            // clmnSum
            // 
            resources.ApplyResources(this.clmnSum, "clmnSum");
            this.clmnSum.ColumnEdit = this.repositoryItemBrarovoTextEdit1;
            this.clmnSum.DisplayFormat.FormatString = "f2";
            this.clmnSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.clmnSum.FieldName = "Sum";
            this.clmnSum.Name = "clmnSum";
            // 
            // repositoryItemBrarovoTextEdit1
            // 
            this.repositoryItemBrarovoTextEdit1.AllowNegativNumber = true;
            this.repositoryItemBrarovoTextEdit1.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.repositoryItemBrarovoTextEdit1, "repositoryItemBrarovoTextEdit1");
            this.repositoryItemBrarovoTextEdit1.ClearValueOnProprtiesChange = false;
            this.repositoryItemBrarovoTextEdit1.DataType = Brarovo.Framework.UI.Common.DataType.Decimal;
            this.repositoryItemBrarovoTextEdit1.MaxDecimalValue = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.repositoryItemBrarovoTextEdit1.MinDecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.repositoryItemBrarovoTextEdit1.Name = "repositoryItemBrarovoTextEdit1";
            this.repositoryItemBrarovoTextEdit1.SelectAllOnEnter = true;
            // 
            // btnPay
            // 
            resources.ApplyResources(this.btnPay, "btnPay");
            this.btnPay.Name = "btnPay";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            // 
            // brarovoCompletionAccount
            // 
            resources.ApplyResources(this.brarovoCompletionAccount, "brarovoCompletionAccount");
            this.brarovoCompletionAccount.EnterMoveNextControl = true;
            this.brarovoCompletionAccount.Name = "brarovoCompletionAccount";
            this.brarovoCompletionAccount.Properties.AddIfNotExists = false;
            this.brarovoCompletionAccount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.brarovoCompletionAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons1"))), resources.GetString("brarovoCompletionAccount.Properties.Buttons2"), ((int)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("brarovoCompletionAccount.Properties.Buttons9"), resources.GetObject("brarovoCompletionAccount.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionAccount.Properties.Buttons12"))))});
            this.brarovoCompletionAccount.Properties.CurrentObject = null;
            this.brarovoCompletionAccount.Properties.DataModel = null;
            this.brarovoCompletionAccount.Properties.DropDownRows = 13;
            this.brarovoCompletionAccount.Properties.ExactNameDeletedITemsShow = true;
            this.brarovoCompletionAccount.Properties.FirstColumnWidth = 20;
            this.brarovoCompletionAccount.Properties.HotTrackItems = false;
            this.brarovoCompletionAccount.Properties.ImmediatePopup = true;
            this.brarovoCompletionAccount.Properties.NullText = resources.GetString("brarovoCompletionAccount.Properties.NullText");
            this.brarovoCompletionAccount.Properties.ShowAddButton = true;
            this.brarovoCompletionAccount.Properties.ShowEditButton = true;
            this.brarovoCompletionAccount.Properties.ShowFooter = false;
            this.brarovoCompletionAccount.Properties.ShowHeader = false;
            this.brarovoCompletionAccount.Properties.ShowPopupShadow = false;
            this.brarovoCompletionAccount.Properties.SortData = true;
            this.brarovoCompletionAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.brarovoCompletionAccount.Properties.ValidateOnEnterKey = true;
            this.brarovoCompletionAccount.EditValueChanged += new System.EventHandler(this.brarovoCompletionAccount_EditValueChanged);
            // 
            // brarovoCompletionCashFlowCategory
            // 
            resources.ApplyResources(this.brarovoCompletionCashFlowCategory, "brarovoCompletionCashFlowCategory");
            this.brarovoCompletionCashFlowCategory.EnterMoveNextControl = true;
            this.brarovoCompletionCashFlowCategory.Name = "brarovoCompletionCashFlowCategory";
            this.brarovoCompletionCashFlowCategory.Properties.AddIfNotExists = false;
            this.brarovoCompletionCashFlowCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.brarovoCompletionCashFlowCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons1"))), resources.GetString("brarovoCompletionCashFlowCategory.Properties.Buttons2"), ((int)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons3"))), ((bool)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons4"))), ((bool)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons5"))), ((bool)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("brarovoCompletionCashFlowCategory.Properties.Buttons9"), resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons11"))), ((bool)(resources.GetObject("brarovoCompletionCashFlowCategory.Properties.Buttons12"))))});
            this.brarovoCompletionCashFlowCategory.Properties.CurrentObject = null;
            this.brarovoCompletionCashFlowCategory.Properties.DataModel = null;
            this.brarovoCompletionCashFlowCategory.Properties.DropDownRows = 13;
            this.brarovoCompletionCashFlowCategory.Properties.ExactNameDeletedITemsShow = true;
            this.brarovoCompletionCashFlowCategory.Properties.FirstColumnWidth = 20;
            this.brarovoCompletionCashFlowCategory.Properties.HotTrackItems = false;
            this.brarovoCompletionCashFlowCategory.Properties.ImmediatePopup = true;
            this.brarovoCompletionCashFlowCategory.Properties.NullText = resources.GetString("brarovoCompletionCashFlowCategory.Properties.NullText");
            this.brarovoCompletionCashFlowCategory.Properties.ShowAddButton = true;
            this.brarovoCompletionCashFlowCategory.Properties.ShowEditButton = true;
            this.brarovoCompletionCashFlowCategory.Properties.ShowFooter = false;
            this.brarovoCompletionCashFlowCategory.Properties.ShowHeader = false;
            this.brarovoCompletionCashFlowCategory.Properties.ShowPopupShadow = false;
            this.brarovoCompletionCashFlowCategory.Properties.SortData = true;
            this.brarovoCompletionCashFlowCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.brarovoCompletionCashFlowCategory.Properties.ValidateOnEnterKey = true;
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.labelDate.Name = "labelDate";
            // 
            // labelAccount
            // 
            resources.ApplyResources(this.labelAccount, "labelAccount");
            this.labelAccount.Name = "labelAccount";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // tableLayoutPanelHeader
            // 
            this.tableLayoutPanelHeader.Controls.Add(this.labelDate, 0, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.brarovoCompletionCashFlowCategory, 5, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.labelControl3, 4, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.labelAccount, 2, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.brarovoCompletionAccount, 3, 0);
            this.tableLayoutPanelHeader.Controls.Add(this.datePayment, 1, 0);
            resources.ApplyResources(this.tableLayoutPanelHeader, "tableLayoutPanelHeader");
            this.tableLayoutPanelHeader.Name = "tableLayoutPanelHeader";
            // 
            // datePayment
            // 
            resources.ApplyResources(this.datePayment, "datePayment");
            this.datePayment.Name = "datePayment";
            this.datePayment.Properties.AllowEnterDateBeforeCurrentPeriod = false;
            this.datePayment.Properties.AllowNull = false;
            this.datePayment.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.datePayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("datePayment.Properties.Buttons"))))});
            this.datePayment.Properties.CurrentPeriodOnly = true;
            this.datePayment.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("datePayment.Properties.Mask.MaskType")));
            this.datePayment.Properties.ShowClearButton = false;
            this.datePayment.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // radioGroupPrintRKO
            // 
            resources.ApplyResources(this.radioGroupPrintRKO, "radioGroupPrintRKO");
            this.radioGroupPrintRKO.Name = "radioGroupPrintRKO";
            this.radioGroupPrintRKO.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupPrintRKO.Properties.Appearance.BackColor")));
            this.radioGroupPrintRKO.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupPrintRKO.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupPrintRKO.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupPrintRKO.Properties.Items"), resources.GetString("radioGroupPrintRKO.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupPrintRKO.Properties.Items2"), resources.GetString("radioGroupPrintRKO.Properties.Items3"))});
            // 
            // PayForInvoices
            // 
            this.CancelButton = this.buttonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.radioGroupPrintRKO);
            this.Controls.Add(this.tableLayoutPanelHeader);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.btnPay);
            this.Controls.Add(this.gridInvoicesToPay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PayForInvoices";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PayForInvoices_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoicesToPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemBrarovoTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brarovoCompletionCashFlowCategory.Properties)).EndInit();
            this.tableLayoutPanelHeader.ResumeLayout(false);
            this.tableLayoutPanelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datePayment.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPrintRKO.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private BrarovoGrid gridInvoicesToPay;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gvMain;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn clmnNumber;
        /// <summary>
        /// Sum cells use a decimal editor that rejects null and bounds input from 0 to
        /// 1,000,000,000, displayed with two decimals.
        /// </summary>
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridColumn clmnSum;
        private DevExpress.XtraEditors.SimpleButton btnPay;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private Brarovo.UI.Common.BrarovoCompletion brarovoCompletionAccount;
        private Brarovo.UI.Common.BrarovoCompletion brarovoCompletionCashFlowCategory;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private DevExpress.XtraEditors.LabelControl labelAccount;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHeader;
        private Brarovo.Framework.UI.Common.RepositoryItemBrarovoTextEdit repositoryItemBrarovoTextEdit1;
        /// <summary>
        /// Date entry is limited to the current period, and the date cannot be cleared.
        /// </summary>
        private Brarovo.UI.Common.BrarovoDateEdit datePayment;
        private DevExpress.XtraEditors.RadioGroup radioGroupPrintRKO;
    }
}
