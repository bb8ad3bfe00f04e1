namespace Brarovo.UI
{
    partial class CashBook
    {
        private System.ComponentModel.IContainer components = null;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gcCashBook;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gvCashBook;
        private DevExpress.XtraEditors.SimpleButton sbSave;
        private Brarovo.UI.Common.PeriodControl periodControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private Brarovo.Framework.UI.Common.ActiveButton sbRefresh;
        private DevExpress.XtraEditors.LabelControl lbType;
        private Brarovo.UI.Common.BrarovoCompletion rcType;
        private DevExpress.XtraEditors.LabelControl lbSearch;
        private Brarovo.Framework.UI.Common.BrarovoTextEdit teSearch;
        private DevExpress.XtraEditors.LabelControl lbDebitTitle;
        private DevExpress.XtraEditors.LabelControl lbDebit;
        private DevExpress.XtraEditors.LabelControl lbCreditTitle;
        private DevExpress.XtraEditors.LabelControl lbCredit;
        private DevExpress.XtraEditors.LabelControl lbBalanceTitle;
        private DevExpress.XtraEditors.LabelControl lbBalance;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Brarovo.UI.Common.CashBookActionsControl cashBookActionsControl;
        private DevExpress.XtraEditors.CheckEdit ceExtended;
        private DevExpress.XtraEditors.ComboBoxEdit cbView;
        private DevExpress.XtraEditors.LabelControl lbView;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teSumRepositoryEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teTextRepositoryEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit deDateRepositoryEditor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit teDateTimeRepositoryEditor;
        private Brarovo.UI.Common.RepositoryItemBrarovoDateEdit rdeDateRepositoryEditor;
        private Brarovo.UI.Common.RepositoryItemBrarovoDateEdit rdeDateTimeRepositoryEditor;
        private DevExpress.XtraEditors.SimpleButton buttonExportBankStatements;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashBook));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap subscribedControlWrap1 = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap();
            this.periodControl = new Brarovo.UI.Common.PeriodControl();
            this.gcCashBook = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gvCashBook = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            this.teSumRepositoryEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.teTextRepositoryEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.deDateRepositoryEditor = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.teDateTimeRepositoryEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rdeDateRepositoryEditor = new Brarovo.UI.Common.RepositoryItemBrarovoDateEdit();
            this.rdeDateTimeRepositoryEditor = new Brarovo.UI.Common.RepositoryItemBrarovoDateEdit();
            this.sbSave = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.sbRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.cashBookActionsControl = new Brarovo.UI.Common.CashBookActionsControl();
            this.lbType = new DevExpress.XtraEditors.LabelControl();
            this.rcType = new Brarovo.UI.Common.BrarovoCompletion();
            this.teSearch = new Brarovo.Framework.UI.Common.BrarovoTextEdit();
            this.lbSearch = new DevExpress.XtraEditors.LabelControl();
            this.ceExtended = new DevExpress.XtraEditors.CheckEdit();
            this.cbView = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lbView = new DevExpress.XtraEditors.LabelControl();
            this.buttonExportBankStatements = new DevExpress.XtraEditors.SimpleButton();
            this.lbDebitTitle = new DevExpress.XtraEditors.LabelControl();
            this.lbDebit = new DevExpress.XtraEditors.LabelControl();
            this.lbCreditTitle = new DevExpress.XtraEditors.LabelControl();
            this.lbCredit = new DevExpress.XtraEditors.LabelControl();
            this.lbBalanceTitle = new DevExpress.XtraEditors.LabelControl();
            this.lbBalance = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gcCashBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSumRepositoryEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTextRepositoryEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateRepositoryEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateRepositoryEditor.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDateTimeRepositoryEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdeDateRepositoryEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdeDateRepositoryEditor.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdeDateTimeRepositoryEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdeDateTimeRepositoryEditor.CalendarTimeProperties)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rcType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceExtended.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbView.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // periodControl
            // 
            resources.ApplyResources(this.periodControl, "periodControl");
            this.tableLayoutPanel.SetColumnSpan(this.periodControl, 4);
            this.periodControl.CurrentPeriodOnly = false;
            this.periodControl.CustomPeriodsVisible = true;
            this.periodControl.DateFrom = new System.DateTime(0L);
            this.periodControl.DateFromEnabled = true;
            this.periodControl.DateFromMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateFromMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateTo = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.periodControl.DateToEnabled = true;
            this.periodControl.DateToMaxValue = new System.DateTime(2300, 1, 1, 0, 0, 0, 0);
            this.periodControl.DateToMinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.periodControl.Name = "periodControl";
            this.periodControl.PeriodLabelVisible = true;
            this.periodControl.ShowCurrentPeriod = true;
            this.periodControl.ShowTime = false;
            this.periodControl.VerticalLayout = false;
            // 
            // gcCashBook
            // 
            resources.ApplyResources(this.gcCashBook, "gcCashBook");
            this.gcCashBook.ColumnsRemovingAvailable = true;
            this.gcCashBook.MainView = this.gvCashBook;
            this.gcCashBook.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gcCashBook.Name = "gcCashBook";
            this.gcCashBook.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.teSumRepositoryEditor,
            this.teTextRepositoryEditor,
            this.deDateRepositoryEditor,
            this.teDateTimeRepositoryEditor,
            this.rdeDateRepositoryEditor,
            this.rdeDateTimeRepositoryEditor});
            this.gcCashBook.RestoreLayout = true;
            this.gcCashBook.ShowAddMenuItem = false;
            this.gcCashBook.ShowClipboardMenu = true;
            this.gcCashBook.ShowContextMenu = false;
            this.gcCashBook.ShowDeleteMenuItem = false;
            this.gcCashBook.ShowEditMenuItem = false;
            this.gcCashBook.TabStop = false;
            this.gcCashBook.UseMultyColumnSortHelper = false;
            this.gcCashBook.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCashBook});
            this.gcCashBook.DoubleClick += new System.EventHandler(this.gcCashBook_DoubleClick);
            // 
            // gvCashBook
            // 
            this.gvCashBook.AllowCopy = true;
            this.gvCashBook.AllowCut = false;
            this.gvCashBook.AllowPaste = true;
            this.gvCashBook.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashBook.Appearance.FocusedCell.BackColor")));
            this.gvCashBook.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCashBook.Appearance.FocusedCell.ForeColor")));
            this.gvCashBook.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvCashBook.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvCashBook.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashBook.Appearance.FocusedRow.BackColor")));
            this.gvCashBook.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCashBook.Appearance.FocusedRow.ForeColor")));
            this.gvCashBook.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvCashBook.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvCashBook.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashBook.Appearance.HideSelectionRow.BackColor")));
            this.gvCashBook.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCashBook.Appearance.HideSelectionRow.ForeColor")));
            this.gvCashBook.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvCashBook.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvCashBook.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashBook.Appearance.HorzLine.BackColor")));
            this.gvCashBook.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCashBook.Appearance.HorzLine.ForeColor")));
            this.gvCashBook.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvCashBook.Appearance.HorzLine.Options.UseForeColor = true;
            this.gvCashBook.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashBook.Appearance.OddRow.BackColor")));
            this.gvCashBook.Appearance.OddRow.Options.UseBackColor = true;
            this.gvCashBook.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gvCashBook.Appearance.SelectedRow.BackColor")));
            this.gvCashBook.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gvCashBook.Appearance.SelectedRow.ForeColor")));
            this.gvCashBook.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvCashBook.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvCashBook.GridControl = this.gcCashBook;
            this.gvCashBook.Name = "gvCashBook";
            this.gvCashBook.OptionsCustomization.AllowColumnMoving = false;
            this.gvCashBook.OptionsCustomization.AllowFilter = false;
            this.gvCashBook.OptionsCustomization.AllowGroup = false;
            this.gvCashBook.OptionsMenu.EnableColumnMenu = false;
            this.gvCashBook.OptionsMenu.EnableFooterMenu = false;
            this.gvCashBook.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvCashBook.OptionsSelection.MultiSelect = true;
            this.gvCashBook.OptionsView.ColumnAutoWidth = false;
            this.gvCashBook.OptionsView.EnableAppearanceOddRow = true;
            this.gvCashBook.OptionsView.ShowAutoFilterRow = true;
            this.gvCashBook.OptionsView.ShowDetailButtons = false;
            this.gvCashBook.OptionsView.ShowGroupPanel = false;
            this.gvCashBook.FocusedDataRecordChanged += new System.EventHandler<Brarovo.UI.Common.Controls.BrarovoGrid.FocusedDataRecordChangedEventArgs>(this.gvCashBook_FocusedDataRecordChanged);
            this.gvCashBook.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvCashBook_RowCellStyle);
            this.gvCashBook.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvCashBook_RowStyle);
            this.gvCashBook.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvCashBook_CustomRowCellEdit);
            this.gvCashBook.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gvCashBook_ShowGridMenu);
            this.gvCashBook.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvCashBook_SelectionChanged);
            this.gvCashBook.ShownEditor += new System.EventHandler(this.gvCashBook_ShownEditor);
            this.gvCashBook.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gvCashBook_FocusedColumnChanged);
            this.gvCashBook.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvCashBook_CellValueChanged);
            this.gvCashBook.ColumnFilterChanged += new System.EventHandler(this.gvCashBook_ColumnFilterChanged);
            this.gvCashBook.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvCashBook_CustomUnboundColumnData);
            this.gvCashBook.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvCashBook_KeyDown);
            this.gvCashBook.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gvCashBook_KeyUp);
            this.gvCashBook.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvCashBook_ValidatingEditor);
            this.gvCashBook.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gvCashBook_InvalidValueException);
            // 
            // teSumRepositoryEditor
            // 
            resources.ApplyResources(this.teSumRepositoryEditor, "teSumRepositoryEditor");
            this.teSumRepositoryEditor.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("teSumRepositoryEditor.Mask.MaskType")));
            this.teSumRepositoryEditor.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("teSumRepositoryEditor.Mask.UseMaskAsDisplayFormat")));
            this.teSumRepositoryEditor.Name = "teSumRepositoryEditor";
            // 
            // teTextRepositoryEditor
            // 
            resources.ApplyResources(this.teTextRepositoryEditor, "teTextRepositoryEditor");
            this.teTextRepositoryEditor.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("teTextRepositoryEditor.Mask.UseMaskAsDisplayFormat")));
            this.teTextRepositoryEditor.Name = "teTextRepositoryEditor";
            // 
            // deDateRepositoryEditor
            // 
            resources.ApplyResources(this.deDateRepositoryEditor, "deDateRepositoryEditor");
            this.deDateRepositoryEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deDateRepositoryEditor.Buttons"))))});
            this.deDateRepositoryEditor.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDateRepositoryEditor.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("deDateRepositoryEditor.Mask.MaskType")));
            this.deDateRepositoryEditor.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("deDateRepositoryEditor.Mask.UseMaskAsDisplayFormat")));
            this.deDateRepositoryEditor.Name = "deDateRepositoryEditor";
            // 
            // teDateTimeRepositoryEditor
            // 
            resources.ApplyResources(this.teDateTimeRepositoryEditor, "teDateTimeRepositoryEditor");
            this.teDateTimeRepositoryEditor.Mask.EditMask = resources.GetString("teDateTimeRepositoryEditor.Mask.EditMask");
            this.teDateTimeRepositoryEditor.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("teDateTimeRepositoryEditor.Mask.MaskType")));
            this.teDateTimeRepositoryEditor.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("teDateTimeRepositoryEditor.Mask.UseMaskAsDisplayFormat")));
            this.teDateTimeRepositoryEditor.Name = "teDateTimeRepositoryEditor";
            // 
            // rdeDateRepositoryEditor
            // 
            this.rdeDateRepositoryEditor.AllowNull = true;
            this.rdeDateRepositoryEditor.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.rdeDateRepositoryEditor, "rdeDateRepositoryEditor");
            this.rdeDateRepositoryEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rdeDateRepositoryEditor.Buttons"))))});
            this.rdeDateRepositoryEditor.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rdeDateRepositoryEditor.CurrentPeriodOnly = true;
            this.rdeDateRepositoryEditor.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rdeDateRepositoryEditor.Mask.MaskType")));
            this.rdeDateRepositoryEditor.Name = "rdeDateRepositoryEditor";
            this.rdeDateRepositoryEditor.ShowClearButton = false;
            this.rdeDateRepositoryEditor.Validating += new System.ComponentModel.CancelEventHandler(this.CommonDateEditor_Validating);
            // 
            // rdeDateTimeRepositoryEditor
            // 
            this.rdeDateTimeRepositoryEditor.AllowNull = true;
            this.rdeDateTimeRepositoryEditor.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.rdeDateTimeRepositoryEditor, "rdeDateTimeRepositoryEditor");
            this.rdeDateTimeRepositoryEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rdeDateTimeRepositoryEditor.Buttons"))))});
            this.rdeDateTimeRepositoryEditor.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rdeDateTimeRepositoryEditor.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("rdeDateTimeRepositoryEditor.Mask.MaskType")));
            this.rdeDateTimeRepositoryEditor.Name = "rdeDateTimeRepositoryEditor";
            this.rdeDateTimeRepositoryEditor.ShowClearButton = false;
            this.rdeDateTimeRepositoryEditor.Validating += new System.ComponentModel.CancelEventHandler(this.CommonDateEditor_Validating);
            // 
            // sbSave
            // 
            resources.ApplyResources(this.sbSave, "sbSave");
            this.sbSave.Name = "sbSave";
            this.sbSave.Click += new System.EventHandler(this.sbSave_Click);
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.sbRefresh, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.cashBookActionsControl, 5, 0);
            this.tableLayoutPanel.Controls.Add(this.lbType, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.rcType, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.teSearch, 3, 1);
            this.tableLayoutPanel.Controls.Add(this.lbSearch, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.ceExtended, 6, 1);
            this.tableLayoutPanel.Controls.Add(this.cbView, 5, 1);
            this.tableLayoutPanel.Controls.Add(this.lbView, 4, 1);
            this.tableLayoutPanel.Controls.Add(this.buttonExportBankStatements, 8, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // sbRefresh
            // 
            resources.ApplyResources(this.sbRefresh, "sbRefresh");
            this.sbRefresh.Name = "sbRefresh";
            subscribedControlWrap1.SubscribedControl = this.periodControl;
            this.sbRefresh.SubscribedControls = new Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[] {
            subscribedControlWrap1};
            this.sbRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.sbRefresh.Click += new System.EventHandler(this.sbRefresh_Click);
            // 
            // cashBookActionsControl
            // 
            resources.ApplyResources(this.cashBookActionsControl, "cashBookActionsControl");
            this.cashBookActionsControl.Name = "cashBookActionsControl";
            this.cashBookActionsControl.ChangeAccount += new Brarovo.UI.Common.ChangeAccountHandler(this.userActionsControl_ChangeAccount);
            this.cashBookActionsControl.ExportToExcel += new Brarovo.UI.Common.ExportToExcelHandler(this.userActionsControl_ExportToExcel);
            this.cashBookActionsControl.SetPenalty += new Brarovo.UI.Common.SetPenaltyHandler(this.cashBookActionsControl_SetPenalty);
            this.cashBookActionsControl.SetBonus += new Brarovo.UI.Common.SetBonusHandler(this.cashBookActionsControl_SetBonus);
            this.cashBookActionsControl.IssueMoney += new Brarovo.UI.Common.IssueMoneyHandler(this.cashBookActionsControl_IssueMoney);
            this.cashBookActionsControl.RecieveMoney += new Brarovo.UI.Common.RecieveMoneyHandler(this.cashBookActionsControl_RecieveMoney);
            this.cashBookActionsControl.Recompute += new Brarovo.UI.Common.RecomputeHandler(this.cashBookActionsControl_Recompute);
            this.cashBookActionsControl.PrintWarrant += new System.Action(this.cashBookActionsControl_PrintWarrant);
            // 
            // lbType
            // 
            this.lbType.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbType.Appearance.Font")));
            this.lbType.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lbType, "lbType");
            this.lbType.Name = "lbType";
            // 
            // rcType
            // 
            this.rcType.EnterMoveNextControl = true;
            resources.ApplyResources(this.rcType, "rcType");
            this.rcType.Name = "rcType";
            this.rcType.Properties.AddIfNotExists = false;
            this.rcType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rcType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rcType.Properties.Buttons"))))});
            this.rcType.Properties.CurrentObject = null;
            this.rcType.Properties.DataModel = null;
            this.rcType.Properties.DropDownRows = 13;
            this.rcType.Properties.ExactNameDeletedITemsShow = true;
            this.rcType.Properties.FirstColumnWidth = 20;
            this.rcType.Properties.HotTrackItems = false;
            this.rcType.Properties.ImmediatePopup = true;
            this.rcType.Properties.NullText = resources.GetString("rcType.Properties.NullText");
            this.rcType.Properties.ShowAddButton = false;
            this.rcType.Properties.ShowEditButton = false;
            this.rcType.Properties.ShowFooter = false;
            this.rcType.Properties.ShowHeader = false;
            this.rcType.Properties.ShowPopupShadow = false;
            this.rcType.Properties.SortData = true;
            this.rcType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.rcType.Properties.ValidateOnEnterKey = true;
            this.rcType.EditValueChanged += new System.EventHandler(this.rcType_EditValueChanged);
            // 
            // teSearch
            // 
            resources.ApplyResources(this.teSearch, "teSearch");
            this.teSearch.Name = "teSearch";
            this.teSearch.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.teSearch.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("teSearch.Properties.Appearance.BackColor")));
            this.teSearch.Properties.Appearance.Options.UseBackColor = true;
            this.teSearch.TextChanged += new System.EventHandler(this.teSearch_TextChanged);
            this.teSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teSearch_KeyDown);
            // 
            // lbSearch
            // 
            this.lbSearch.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbSearch.Appearance.Font")));
            this.lbSearch.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lbSearch, "lbSearch");
            this.lbSearch.Name = "lbSearch";
            // 
            // ceExtended
            // 
            resources.ApplyResources(this.ceExtended, "ceExtended");
            this.ceExtended.Name = "ceExtended";
            this.ceExtended.Properties.Caption = resources.GetString("ceExtended.Properties.Caption");
            this.ceExtended.TabStop = false;
            // 
            // cbView
            // 
            resources.ApplyResources(this.cbView, "cbView");
            this.cbView.Name = "cbView";
            this.cbView.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbView.Properties.Buttons"))))});
            this.cbView.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbView.EditValueChanged += new System.EventHandler(this.cbView_EditValueChanged);
            this.cbView.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbView_EditValueChanging);
            this.cbView.Click += new System.EventHandler(this.cbView_Click);
            // 
            // lbView
            // 
            this.lbView.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbView.Appearance.Font")));
            this.lbView.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lbView, "lbView");
            this.lbView.Name = "lbView";
            // 
            // buttonExportBankStatements
            // 
            resources.ApplyResources(this.buttonExportBankStatements, "buttonExportBankStatements");
            this.buttonExportBankStatements.Name = "buttonExportBankStatements";
            this.buttonExportBankStatements.Click += new System.EventHandler(this.buttonExportBankStatements_Click);
            // 
            // lbDebitTitle
            // 
            this.lbDebitTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbDebitTitle.Appearance.Font")));
            this.lbDebitTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lbDebitTitle, "lbDebitTitle");
            this.lbDebitTitle.Name = "lbDebitTitle";
            // 
            // lbDebit
            // 
            resources.ApplyResources(this.lbDebit, "lbDebit");
            this.lbDebit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbDebit.Appearance.Font")));
            this.lbDebit.Appearance.Options.UseFont = true;
            this.lbDebit.Name = "lbDebit";
            // 
            // lbCreditTitle
            // 
            this.lbCreditTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbCreditTitle.Appearance.Font")));
            this.lbCreditTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lbCreditTitle, "lbCreditTitle");
            this.lbCreditTitle.Name = "lbCreditTitle";
            // 
            // lbCredit
            // 
            resources.ApplyResources(this.lbCredit, "lbCredit");
            this.lbCredit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbCredit.Appearance.Font")));
            this.lbCredit.Appearance.Options.UseFont = true;
            this.lbCredit.Name = "lbCredit";
            // 
            // lbBalanceTitle
            // 
            this.lbBalanceTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbBalanceTitle.Appearance.Font")));
            this.lbBalanceTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lbBalanceTitle, "lbBalanceTitle");
            this.lbBalanceTitle.Name = "lbBalanceTitle";
            // 
            // lbBalance
            // 
            resources.ApplyResources(this.lbBalance, "lbBalance");
            this.lbBalance.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbBalance.Appearance.Font")));
            this.lbBalance.Appearance.Options.UseFont = true;
            this.lbBalance.Name = "lbBalance";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lbDebitTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbBalance, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbSave, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbDebit, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbBalanceTitle, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbCreditTitle, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbCredit, 3, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // CashBook
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.gcCashBook);
            this.Name = "CashBook";
            resources.ApplyResources(this, "$this");
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CashBook_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.gcCashBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCashBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSumRepositoryEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTextRepositoryEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateRepositoryEditor.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateRepositoryEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDateTimeRepositoryEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdeDateRepositoryEditor.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdeDateRepositoryEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdeDateTimeRepositoryEditor.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdeDateTimeRepositoryEditor)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rcType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceExtended.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbView.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
