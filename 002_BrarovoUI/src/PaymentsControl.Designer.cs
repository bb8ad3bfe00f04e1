namespace Brarovo.UI
{
    partial class PaymentsControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentsControl));
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory brarovoGrid_manager = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            this.gridOrderTransactions = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            this.gridViewPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnOpenTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPaymentTypeGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPayTypes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFinalSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCardType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCardUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAuth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.panelBottom = new DevExpress.XtraEditors.PanelControl();
            this.buttonCloseWithoutSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSaveChanges = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEditPayment = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridOrderTransactions
            // 
            this.gridOrderTransactions.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridOrderTransactions, "gridOrderTransactions");
            this.gridOrderTransactions.MainView = this.gridViewPayments;
            this.gridOrderTransactions.MenuItemsFactory = brarovoGrid_manager;
            this.gridOrderTransactions.Name = "gridOrderTransactions";
            this.gridOrderTransactions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1});
            this.gridOrderTransactions.RestoreLayout = true;
            this.gridOrderTransactions.ShowAddMenuItem = false;
            this.gridOrderTransactions.ShowClipboardMenu = false;
            this.gridOrderTransactions.ShowContextMenu = true;
            this.gridOrderTransactions.ShowDeleteMenuItem = false;
            this.gridOrderTransactions.ShowEditMenuItem = false;
            this.gridOrderTransactions.UseFieldChooser = true;
            this.gridOrderTransactions.UseMultyColumnSortHelper = false;
            this.gridOrderTransactions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPayments});
            // 
            // gridViewPayments
            // 
            this.gridViewPayments.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.FocusedCell.BackColor")));
            this.gridViewPayments.Appearance.FocusedCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.FocusedCell.ForeColor")));
            this.gridViewPayments.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewPayments.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewPayments.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.FocusedRow.BackColor")));
            this.gridViewPayments.Appearance.FocusedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.FocusedRow.ForeColor")));
            this.gridViewPayments.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewPayments.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewPayments.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.gridViewPayments.Appearance.GroupPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.gridViewPayments.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.HideSelectionRow.BackColor")));
            this.gridViewPayments.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewPayments.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPayments.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPayments.Appearance.HorzLine.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.HorzLine.BackColor")));
            this.gridViewPayments.Appearance.HorzLine.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.HorzLine.ForeColor")));
            this.gridViewPayments.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewPayments.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewPayments.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.OddRow.BackColor")));
            this.gridViewPayments.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewPayments.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.SelectedRow.BackColor")));
            this.gridViewPayments.Appearance.SelectedRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPayments.Appearance.SelectedRow.ForeColor")));
            this.gridViewPayments.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewPayments.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewPayments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOpenTime,
            this.gridColumnPaymentTypeGroup,
            this.gridColumnPayTypes,
            this.gridColumnFinalSum,
            this.gridColumnCard,
            this.gridColumnCardType,
            this.gridColumnCardUser,
            this.gridColumnAuth,
            this.gridColumnComment});
            this.gridViewPayments.GridControl = this.gridOrderTransactions;
            this.gridViewPayments.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
            resources.ApplyResources(this.gridViewPayments, "gridViewPayments");
            this.gridViewPayments.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewPayments.GroupSummary"))), resources.GetString("gridViewPayments.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewPayments.GroupSummary2"))), resources.GetString("gridViewPayments.GroupSummary3")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridViewPayments.GroupSummary4"))), resources.GetString("gridViewPayments.GroupSummary5"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridViewPayments.GroupSummary6"))), resources.GetString("gridViewPayments.GroupSummary7"))});
            this.gridViewPayments.Name = "gridViewPayments";
            this.gridViewPayments.OptionsCustomization.AllowFilter = false;
            this.gridViewPayments.OptionsDetail.AllowZoomDetail = false;
            this.gridViewPayments.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPayments.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPayments.OptionsDetail.SmartDetailExpand = false;
            this.gridViewPayments.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewPayments.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewPayments.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPayments.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPayments.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewPayments.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPayments.OptionsView.ColumnAutoWidth = false;
            this.gridViewPayments.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewPayments.OptionsView.ShowDetailButtons = false;
            this.gridViewPayments.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPayments.DoubleClick += new System.EventHandler(this.gridViewPayments_DoubleClick);
            // 
            // gridColumnOpenTime
            // 
            this.gridColumnOpenTime.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOpenTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumnOpenTime, "gridColumnOpenTime");
            this.gridColumnOpenTime.DisplayFormat.FormatString = "g";
            this.gridColumnOpenTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnOpenTime.FieldName = "OpenDateTime";
            this.gridColumnOpenTime.MinWidth = 40;
            this.gridColumnOpenTime.Name = "gridColumnOpenTime";
            this.gridColumnOpenTime.OptionsColumn.AllowEdit = false;
            this.gridColumnOpenTime.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOpenTime.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnOpenTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnOpenTime.OptionsColumn.ReadOnly = true;
            this.gridColumnOpenTime.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnOpenTime.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnOpenTime.OptionsFilter.AllowFilter = false;
            this.gridColumnOpenTime.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnOpenTime.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnPaymentTypeGroup
            // 
            resources.ApplyResources(this.gridColumnPaymentTypeGroup, "gridColumnPaymentTypeGroup");
            this.gridColumnPaymentTypeGroup.FieldName = "PaymentTypeGroup";
            this.gridColumnPaymentTypeGroup.Name = "gridColumnPaymentTypeGroup";
            this.gridColumnPaymentTypeGroup.OptionsColumn.AllowEdit = false;
            this.gridColumnPaymentTypeGroup.OptionsColumn.ReadOnly = true;
            this.gridColumnPaymentTypeGroup.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnPaymentTypeGroup.OptionsFilter.AllowFilter = false;
            this.gridColumnPaymentTypeGroup.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnPaymentTypeGroup.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnPayTypes
            // 
            this.gridColumnPayTypes.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnPayTypes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumnPayTypes, "gridColumnPayTypes");
            this.gridColumnPayTypes.FieldName = "PayTypes";
            this.gridColumnPayTypes.MinWidth = 40;
            this.gridColumnPayTypes.Name = "gridColumnPayTypes";
            this.gridColumnPayTypes.OptionsColumn.AllowEdit = false;
            this.gridColumnPayTypes.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPayTypes.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnPayTypes.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnPayTypes.OptionsColumn.ReadOnly = true;
            this.gridColumnPayTypes.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnPayTypes.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnPayTypes.OptionsFilter.AllowFilter = false;
            this.gridColumnPayTypes.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnPayTypes.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnFinalSum
            // 
            this.gridColumnFinalSum.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnFinalSum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.gridColumnFinalSum, "gridColumnFinalSum");
            this.gridColumnFinalSum.DisplayFormat.FormatString = "n2";
            this.gridColumnFinalSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnFinalSum.FieldName = "Sum";
            this.gridColumnFinalSum.MinWidth = 30;
            this.gridColumnFinalSum.Name = "gridColumnFinalSum";
            this.gridColumnFinalSum.OptionsColumn.AllowEdit = false;
            this.gridColumnFinalSum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnFinalSum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnFinalSum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnFinalSum.OptionsColumn.ReadOnly = true;
            this.gridColumnFinalSum.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnFinalSum.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnFinalSum.OptionsFilter.AllowFilter = false;
            this.gridColumnFinalSum.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnFinalSum.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnFinalSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridColumnFinalSum.Summary"))))});
            // 
            // gridColumnCard
            // 
            this.gridColumnCard.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCard.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumnCard, "gridColumnCard");
            this.gridColumnCard.FieldName = "Card";
            this.gridColumnCard.MinWidth = 30;
            this.gridColumnCard.Name = "gridColumnCard";
            this.gridColumnCard.OptionsColumn.AllowEdit = false;
            this.gridColumnCard.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnCard.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnCard.OptionsColumn.ReadOnly = true;
            this.gridColumnCard.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnCard.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnCard.OptionsFilter.AllowFilter = false;
            this.gridColumnCard.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnCard.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnCardType
            // 
            resources.ApplyResources(this.gridColumnCardType, "gridColumnCardType");
            this.gridColumnCardType.FieldName = "CardType";
            this.gridColumnCardType.Name = "gridColumnCardType";
            this.gridColumnCardType.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnCardUser
            // 
            this.gridColumnCardUser.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnCardUser.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumnCardUser, "gridColumnCardUser");
            this.gridColumnCardUser.FieldName = "CardUser";
            this.gridColumnCardUser.MinWidth = 40;
            this.gridColumnCardUser.Name = "gridColumnCardUser";
            this.gridColumnCardUser.OptionsColumn.AllowEdit = false;
            this.gridColumnCardUser.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnCardUser.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnCardUser.OptionsColumn.ReadOnly = true;
            this.gridColumnCardUser.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnCardUser.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnCardUser.OptionsFilter.AllowFilter = false;
            this.gridColumnCardUser.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnCardUser.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnAuth
            // 
            this.gridColumnAuth.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnAuth.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumnAuth, "gridColumnAuth");
            this.gridColumnAuth.FieldName = "AuthUser";
            this.gridColumnAuth.MinWidth = 40;
            this.gridColumnAuth.Name = "gridColumnAuth";
            this.gridColumnAuth.OptionsColumn.AllowEdit = false;
            this.gridColumnAuth.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnAuth.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnAuth.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnAuth.OptionsColumn.ReadOnly = true;
            this.gridColumnAuth.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnAuth.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnAuth.OptionsFilter.AllowFilter = false;
            this.gridColumnAuth.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnAuth.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnComment
            // 
            resources.ApplyResources(this.gridColumnComment, "gridColumnComment");
            this.gridColumnComment.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gridColumnComment.FieldName = "Comment";
            this.gridColumnComment.Name = "gridColumnComment";
            this.gridColumnComment.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnComment.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnComment.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemMemoExEdit1
            // 
            resources.ApplyResources(this.repositoryItemMemoExEdit1, "repositoryItemMemoExEdit1");
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemMemoExEdit1.Buttons"))))});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonCloseWithoutSave);
            this.panelBottom.Controls.Add(this.buttonSaveChanges);
            this.panelBottom.Controls.Add(this.buttonEditPayment);
            resources.ApplyResources(this.panelBottom, "panelBottom");
            this.panelBottom.Name = "panelBottom";
            // 
            // buttonCloseWithoutSave
            // 
            resources.ApplyResources(this.buttonCloseWithoutSave, "buttonCloseWithoutSave");
            this.buttonCloseWithoutSave.Name = "buttonCloseWithoutSave";
            this.buttonCloseWithoutSave.Click += new System.EventHandler(this.buttonCloseWithoutSave_Click);
            // 
            // buttonSaveChanges
            // 
            resources.ApplyResources(this.buttonSaveChanges, "buttonSaveChanges");
            this.buttonSaveChanges.Name = "buttonSaveChanges";
            this.buttonSaveChanges.Click += new System.EventHandler(this.buttonSaveChanges_Click);
            // 
            // buttonEditPayment
            // 
            resources.ApplyResources(this.buttonEditPayment, "buttonEditPayment");
            this.buttonEditPayment.Name = "buttonEditPayment";
            this.buttonEditPayment.Click += new System.EventHandler(this.buttonEditPayment_Click);
            // 
            // PaymentsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridOrderTransactions);
            this.Controls.Add(this.panelBottom);
            this.Name = "PaymentsControl";
            ((System.ComponentModel.ISupportInitialize)(this.gridOrderTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottom)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

		protected Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridOrderTransactions;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridViewPayments;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpenTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFinalSum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPayTypes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCard;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCardType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCardUser;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuth;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPaymentTypeGroup;
        private DevExpress.XtraEditors.PanelControl panelBottom;
        private DevExpress.XtraEditors.SimpleButton buttonEditPayment;
        private DevExpress.XtraEditors.SimpleButton buttonSaveChanges;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnComment;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.SimpleButton buttonCloseWithoutSave;
    }
}
