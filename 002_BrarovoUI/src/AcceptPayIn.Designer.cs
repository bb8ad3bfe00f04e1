using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using Brarovo.UI.Common.Controls.BrarovoGrid;

namespace Brarovo.UI
{
    partial class AcceptPayIn
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AcceptPayIn));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DefaultMenuItemsFactory defaultMenuItemsFactory1 = new DefaultMenuItemsFactory();
            this.textEditSum = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnAddAccount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.completionAccount = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnAddAgent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.completionAgent = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.gridPayIn = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewPayIn = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.columnOK = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnEditableComment = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnConception = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.completionConception = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            this.columnCashFlowCategory = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.completionCashFlowCategory = new Brarovo.UI.Common.RepositoryItemBrarovoCompletion();
            label2 = new System.Windows.Forms.Label();
            this.columnTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnCashier = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnAuth = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnComment = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnAgent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.columnGroupAccount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAgent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPayIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPayIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionConception)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCashFlowCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // columnTime
            // 
            this.columnTime.AppearanceHeader.Options.UseTextOptions = true;
            this.columnTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnTime.AutoFillDown = true;
            resources.ApplyResources(this.columnTime, "columnTime");
            this.columnTime.FieldName = "Time";
            this.columnTime.Name = "columnTime";
            this.columnTime.OptionsColumn.AllowEdit = false;
            this.columnTime.OptionsColumn.AllowFocus = false;
            this.columnTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnTime.OptionsColumn.ReadOnly = true;
            this.columnTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnTime.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnTime.Summary"))), resources.GetString("columnTime.Summary1"), resources.GetString("columnTime.Summary2"))});
            // 
            // columnCashier
            // 
            this.columnCashier.AppearanceHeader.Options.UseTextOptions = true;
            this.columnCashier.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnCashier.AutoFillDown = true;
            resources.ApplyResources(this.columnCashier, "columnCashier");
            this.columnCashier.FieldName = "Cashier";
            this.columnCashier.Name = "columnCashier";
            this.columnCashier.OptionsColumn.AllowEdit = false;
            this.columnCashier.OptionsColumn.AllowFocus = false;
            this.columnCashier.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnCashier.OptionsColumn.ReadOnly = true;
            this.columnCashier.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnAuth
            // 
            this.columnAuth.AppearanceHeader.Options.UseTextOptions = true;
            this.columnAuth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnAuth.AutoFillDown = true;
            resources.ApplyResources(this.columnAuth, "columnAuth");
            this.columnAuth.FieldName = "Auth";
            this.columnAuth.Name = "columnAuth";
            this.columnAuth.OptionsColumn.AllowEdit = false;
            this.columnAuth.OptionsColumn.AllowFocus = false;
            this.columnAuth.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnAuth.OptionsColumn.ReadOnly = true;
            this.columnAuth.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnType
            // 
            this.columnType.AppearanceHeader.Options.UseTextOptions = true;
            this.columnType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnType.AutoFillDown = true;
            resources.ApplyResources(this.columnType, "columnType");
            this.columnType.FieldName = "Type";
            this.columnType.Name = "columnType";
            this.columnType.OptionsColumn.AllowEdit = false;
            this.columnType.OptionsColumn.AllowFocus = false;
            this.columnType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnType.OptionsColumn.ReadOnly = true;
            this.columnType.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnComment
            // 
            this.columnComment.AppearanceHeader.Options.UseTextOptions = true;
            this.columnComment.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnComment.AutoFillDown = true;
            resources.ApplyResources(this.columnComment, "columnComment");
            this.columnComment.FieldName = "Comment";
            this.columnComment.Name = "columnComment";
            this.columnComment.OptionsColumn.AllowEdit = false;
            this.columnComment.OptionsColumn.AllowFocus = false;
            this.columnComment.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnComment.OptionsColumn.ReadOnly = true;
            this.columnComment.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnSum
            // 
            this.columnSum.AppearanceCell.Options.UseTextOptions = true;
            this.columnSum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.columnSum.AppearanceHeader.Options.UseTextOptions = true;
            this.columnSum.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnSum.AutoFillDown = true;
            resources.ApplyResources(this.columnSum, "columnSum");
            this.columnSum.ColumnEdit = this.textEditSum;
            this.columnSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnSum.FieldName = "Sum";
            this.columnSum.Name = "columnSum";
            this.columnSum.OptionsColumn.AllowEdit = false;
            this.columnSum.OptionsColumn.AllowFocus = false;
            this.columnSum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnSum.OptionsColumn.ReadOnly = true;
            this.columnSum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.columnSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnSum.Summary"))), resources.GetString("columnSum.Summary1"), resources.GetString("columnSum.Summary2"))});
            // 
            // textEditSum
            // 
            this.textEditSum.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.textEditSum, "textEditSum");
            this.textEditSum.Mask.EditMask = resources.GetString("textEditSum.Mask.EditMask");
            this.textEditSum.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditSum.Mask.MaskType")));
            this.textEditSum.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditSum.Mask.UseMaskAsDisplayFormat")));
            this.textEditSum.Name = "textEditSum";
            // 
            // columnAgent
            // 
            this.columnAgent.AppearanceHeader.Options.UseTextOptions = true;
            this.columnAgent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnAgent.AutoFillDown = true;
            resources.ApplyResources(this.columnAgent, "columnAgent");
            this.columnAgent.FieldName = "Agent";
            this.columnAgent.Name = "columnAgent";
            this.columnAgent.OptionsColumn.AllowEdit = false;
            this.columnAgent.OptionsColumn.AllowFocus = false;
            this.columnAgent.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnAgent.OptionsColumn.ReadOnly = true;
            this.columnAgent.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnGroupAccount
            // 
            resources.ApplyResources(this.columnGroupAccount, "columnGroupAccount");
            this.columnGroupAccount.FieldName = "OriginalPayAccount";
            this.columnGroupAccount.Name = "columnGroupAccount";
            this.columnGroupAccount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // columnAddAccount
            // 
            resources.ApplyResources(this.columnAddAccount, "columnAddAccount");
            this.columnAddAccount.ColumnEdit = this.completionAccount;
            this.columnAddAccount.FieldName = "PayAccount";
            this.columnAddAccount.Name = "columnAddAccount";
            this.columnAddAccount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.columnAddAccount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnAddAccount.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionAccount
            // 
            this.completionAccount.AddIfNotExists = false;
            this.completionAccount.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.completionAccount, "completionAccount");
            this.completionAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccount.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAccount.Buttons1"))), resources.GetString("completionAccount.Buttons2"), ((int)(resources.GetObject("completionAccount.Buttons3"))), ((bool)(resources.GetObject("completionAccount.Buttons4"))), ((bool)(resources.GetObject("completionAccount.Buttons5"))), ((bool)(resources.GetObject("completionAccount.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionAccount.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionAccount.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("completionAccount.Buttons9"), resources.GetObject("completionAccount.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionAccount.Buttons11"))), ((bool)(resources.GetObject("completionAccount.Buttons12"))))});
            this.completionAccount.CurrentObject = null;
            this.completionAccount.DataModel = null;
            this.completionAccount.DropDownRows = 13;
            this.completionAccount.ExactNameDeletedITemsShow = true;
            this.completionAccount.FirstColumnWidth = 20;
            this.completionAccount.HotTrackItems = false;
            this.completionAccount.ImmediatePopup = true;
            this.completionAccount.Name = "completionAccount";
            this.completionAccount.ShowAddButton = true;
            this.completionAccount.ShowEditButton = true;
            this.completionAccount.ShowFooter = false;
            this.completionAccount.ShowHeader = false;
            this.completionAccount.ShowPopupShadow = false;
            this.completionAccount.SortData = true;
            this.completionAccount.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionAccount.ValidateOnEnterKey = true;
            this.completionAccount.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.completionAccount_EditValueChanging);
            // 
            // columnAddAgent
            // 
            resources.ApplyResources(this.columnAddAgent, "columnAddAgent");
            this.columnAddAgent.ColumnEdit = this.completionAgent;
            this.columnAddAgent.FieldName = "PayAgent";
            this.columnAddAgent.Name = "columnAddAgent";
            this.columnAddAgent.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnAddAgent.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionAgent
            // 
            this.completionAgent.AddIfNotExists = false;
            this.completionAgent.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionAgent, "completionAgent");
            this.completionAgent.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAgent.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionAgent.Buttons1"))), resources.GetString("completionAgent.Buttons2"), ((int)(resources.GetObject("completionAgent.Buttons3"))), ((bool)(resources.GetObject("completionAgent.Buttons4"))), ((bool)(resources.GetObject("completionAgent.Buttons5"))), ((bool)(resources.GetObject("completionAgent.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("completionAgent.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("completionAgent.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("completionAgent.Buttons9"), resources.GetObject("completionAgent.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("completionAgent.Buttons11"))), ((bool)(resources.GetObject("completionAgent.Buttons12"))))});
            this.completionAgent.CurrentObject = null;
            this.completionAgent.DataModel = null;
            this.completionAgent.DropDownRows = 13;
            this.completionAgent.ExactNameDeletedITemsShow = true;
            this.completionAgent.FirstColumnWidth = 20;
            this.completionAgent.HotTrackItems = false;
            this.completionAgent.ImmediatePopup = true;
            this.completionAgent.Name = "completionAgent";
            this.completionAgent.ShowAddButton = true;
            this.completionAgent.ShowEditButton = true;
            this.completionAgent.ShowFooter = false;
            this.completionAgent.ShowHeader = false;
            this.completionAgent.ShowPopupShadow = false;
            this.completionAgent.SortData = true;
            this.completionAgent.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionAgent.ValidateOnEnterKey = true;
            // 
            // gridPayIn
            // 
            resources.ApplyResources(this.gridPayIn, "gridPayIn");
            this.gridPayIn.ColumnsRemovingAvailable = true;
            this.gridPayIn.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridPayIn.MainView = this.gridViewPayIn;
            this.gridPayIn.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridPayIn.Name = "gridPayIn";
            this.gridPayIn.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.textEditSum,
            this.completionAccount,
            this.completionAgent,
            this.completionConception,
            this.completionCashFlowCategory});
            this.gridPayIn.RestoreLayout = true;
            this.gridPayIn.ShowAddMenuItem = false;
            this.gridPayIn.ShowClipboardMenu = false;
            this.gridPayIn.ShowContextMenu = false;
            this.gridPayIn.ShowDeleteMenuItem = false;
            this.gridPayIn.ShowEditMenuItem = false;
            this.gridPayIn.UseMultyColumnSortHelper = false;
            this.gridPayIn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPayIn});
            // 
            // gridViewPayIn
            // 
            this.gridViewPayIn.Appearance.BandPanel.Options.UseFont = true;
            this.gridViewPayIn.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayIn.Appearance.FocusedCell.BackColor")));
            this.gridViewPayIn.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayIn.Appearance.FocusedCell.ForeColor")));
            this.gridViewPayIn.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewPayIn.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewPayIn.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayIn.Appearance.FocusedRow.BackColor")));
            this.gridViewPayIn.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayIn.Appearance.FocusedRow.ForeColor")));
            this.gridViewPayIn.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewPayIn.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewPayIn.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayIn.Appearance.HideSelectionRow.BackColor")));
            this.gridViewPayIn.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayIn.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewPayIn.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPayIn.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPayIn.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayIn.Appearance.HorzLine.BackColor")));
            this.gridViewPayIn.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayIn.Appearance.HorzLine.ForeColor")));
            this.gridViewPayIn.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewPayIn.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewPayIn.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayIn.Appearance.OddRow.BackColor")));
            this.gridViewPayIn.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewPayIn.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayIn.Appearance.SelectedRow.BackColor")));
            this.gridViewPayIn.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayIn.Appearance.SelectedRow.ForeColor")));
            this.gridViewPayIn.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewPayIn.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewPayIn.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
            this.gridViewPayIn.ColumnPanelRowHeight = 32;
            this.gridViewPayIn.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.columnTime,
            this.columnCashier,
            this.columnAuth,
            this.columnType,
            this.columnComment,
            this.columnSum,
            this.columnAgent,
            this.columnOK,
            this.columnEditableComment,
            this.columnConception,
            this.columnCashFlowCategory,
            this.columnAddAgent,
            this.columnAddAccount,
            this.columnGroupAccount});
            this.gridViewPayIn.CustomizationFormBounds = new System.Drawing.Rectangle(806, 314, 217, 198);
            this.gridViewPayIn.GridControl = this.gridPayIn;
            resources.ApplyResources(this.gridViewPayIn, "gridViewPayIn");
            this.gridViewPayIn.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewPayIn.GroupSummary"))), resources.GetString("gridViewPayIn.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewPayIn.GroupSummary2"))), resources.GetString("gridViewPayIn.GroupSummary3"))});
            this.gridViewPayIn.Name = "gridViewPayIn";
            this.gridViewPayIn.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.gridViewPayIn.OptionsBehavior.SmartVertScrollBar = false;
            this.gridViewPayIn.OptionsCustomization.AllowFilter = false;
            this.gridViewPayIn.OptionsCustomization.AllowGroup = false;
            this.gridViewPayIn.OptionsDetail.AllowZoomDetail = false;
            this.gridViewPayIn.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPayIn.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPayIn.OptionsDetail.SmartDetailExpand = false;
            this.gridViewPayIn.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewPayIn.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewPayIn.OptionsLayout.LayoutVersion = "2.0";
            this.gridViewPayIn.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPayIn.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPayIn.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPayIn.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewPayIn.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewPayIn.OptionsNavigation.UseAdvHorzNavigation = false;
            this.gridViewPayIn.OptionsNavigation.UseAdvVertNavigation = false;
            this.gridViewPayIn.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewPayIn.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.gridViewPayIn.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridViewPayIn.OptionsView.ShowDetailButtons = false;
            this.gridViewPayIn.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPayIn.OptionsView.ShowFooter = true;
            this.gridViewPayIn.OptionsView.ShowGroupPanel = false;
            this.gridViewPayIn.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPayIn.RowHeight = 16;
            this.gridViewPayIn.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewPayIn_CustomDrawCell);
            this.gridViewPayIn.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewPayIn_ShowingEditor);
            this.gridViewPayIn.HiddenEditor += new System.EventHandler(this.gridViewPayIn_HiddenEditor);
            this.gridViewPayIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewPayIn_MouseDown);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand1, "gridBand1");
            this.gridBand1.Columns.Add(this.columnTime);
            this.gridBand1.Columns.Add(this.columnCashier);
            this.gridBand1.Columns.Add(this.columnAuth);
            this.gridBand1.Columns.Add(this.columnType);
            this.gridBand1.Columns.Add(this.columnComment);
            this.gridBand1.Columns.Add(this.columnSum);
            this.gridBand1.Columns.Add(this.columnAgent);
            this.gridBand1.OptionsBand.AllowHotTrack = false;
            this.gridBand1.OptionsBand.AllowMove = false;
            this.gridBand1.OptionsBand.AllowPress = false;
            this.gridBand1.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand1.VisibleIndex = 0;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBand2, "gridBand2");
            this.gridBand2.Columns.Add(this.columnOK);
            this.gridBand2.Columns.Add(this.columnEditableComment);
            this.gridBand2.Columns.Add(this.columnConception);
            this.gridBand2.Columns.Add(this.columnCashFlowCategory);
            this.gridBand2.Columns.Add(this.columnAddAgent);
            this.gridBand2.Columns.Add(this.columnAddAccount);
            this.gridBand2.OptionsBand.AllowHotTrack = false;
            this.gridBand2.OptionsBand.AllowMove = false;
            this.gridBand2.OptionsBand.AllowPress = false;
            this.gridBand2.OptionsBand.ShowInCustomizationForm = false;
            this.gridBand2.VisibleIndex = 1;
            // 
            // columnOK
            // 
            resources.ApplyResources(this.columnOK, "columnOK");
            this.columnOK.Name = "columnOK";
            this.columnOK.OptionsColumn.AllowEdit = false;
            this.columnOK.OptionsColumn.FixedWidth = true;
            // 
            // columnEditableComment
            // 
            resources.ApplyResources(this.columnEditableComment, "columnEditableComment");
            this.columnEditableComment.FieldName = "EditableComment";
            this.columnEditableComment.Name = "columnEditableComment";
            // 
            // columnConception
            // 
            resources.ApplyResources(this.columnConception, "columnConception");
            this.columnConception.ColumnEdit = this.completionConception;
            this.columnConception.FieldName = "Conception";
            this.columnConception.Name = "columnConception";
            this.columnConception.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.columnConception.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnConception.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionConception
            // 
            this.completionConception.AddIfNotExists = false;
            this.completionConception.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionConception, "completionConception");
            this.completionConception.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionConception.Buttons"))))});
            this.completionConception.CurrentObject = null;
            this.completionConception.DataModel = null;
            this.completionConception.DropDownRows = 13;
            this.completionConception.ExactNameDeletedITemsShow = true;
            this.completionConception.FirstColumnWidth = 20;
            this.completionConception.HotTrackItems = false;
            this.completionConception.ImmediatePopup = true;
            this.completionConception.Name = "completionConception";
            this.completionConception.ShowAddButton = false;
            this.completionConception.ShowEditButton = false;
            this.completionConception.ShowFooter = false;
            this.completionConception.ShowHeader = false;
            this.completionConception.ShowPopupShadow = false;
            this.completionConception.SortData = true;
            this.completionConception.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionConception.ValidateOnEnterKey = true;
            // 
            // columnCashFlowCategory
            // 
            resources.ApplyResources(this.columnCashFlowCategory, "columnCashFlowCategory");
            this.columnCashFlowCategory.ColumnEdit = this.completionCashFlowCategory;
            this.columnCashFlowCategory.FieldName = "CashFlowCategory";
            this.columnCashFlowCategory.Name = "columnCashFlowCategory";
            this.columnCashFlowCategory.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.columnCashFlowCategory.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.columnCashFlowCategory.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // completionCashFlowCategory
            // 
            this.completionCashFlowCategory.AddIfNotExists = false;
            this.completionCashFlowCategory.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.completionCashFlowCategory, "completionCashFlowCategory");
            this.completionCashFlowCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("completionCashFlowCategory.Buttons"))))});
            this.completionCashFlowCategory.CurrentObject = null;
            this.completionCashFlowCategory.DataModel = null;
            this.completionCashFlowCategory.DropDownRows = 13;
            this.completionCashFlowCategory.ExactNameDeletedITemsShow = true;
            this.completionCashFlowCategory.FirstColumnWidth = 20;
            this.completionCashFlowCategory.HotTrackItems = false;
            this.completionCashFlowCategory.ImmediatePopup = true;
            this.completionCashFlowCategory.Name = "completionCashFlowCategory";
            this.completionCashFlowCategory.ShowAddButton = false;
            this.completionCashFlowCategory.ShowEditButton = false;
            this.completionCashFlowCategory.ShowFooter = false;
            this.completionCashFlowCategory.ShowHeader = false;
            this.completionCashFlowCategory.ShowPopupShadow = false;
            this.completionCashFlowCategory.SortData = true;
            this.completionCashFlowCategory.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.completionCashFlowCategory.ValidateOnEnterKey = true;
            // 
            // AcceptPayIn
            // 
            this.Controls.Add(this.gridPayIn);
            this.Controls.Add(label2);
            this.Name = "AcceptPayIn";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.textEditSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionAgent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPayIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPayIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionConception)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completionCashFlowCategory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Common.Controls.BrarovoGrid.BrarovoGrid gridPayIn;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView gridViewPayIn;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textEditSum;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private Common.RepositoryItemBrarovoCompletion completionAccount;
        private Common.RepositoryItemBrarovoCompletion completionAgent;
        private Common.RepositoryItemBrarovoCompletion completionConception;
        private Common.RepositoryItemBrarovoCompletion completionCashFlowCategory;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnOK;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnEditableComment;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnAddAccount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnAddAgent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnTime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnCashier;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnAuth;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnComment;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnAgent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnGroupAccount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnConception;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn columnCashFlowCategory;
    }
}
