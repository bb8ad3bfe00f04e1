/*
 * Shows the cash registers whose driver is pure virtual in a DevExpress grid, with the token and
 * expiry time the agent service returns for each, and lets the user issue or remove that token
 * from a button cell. LoadData rebuilds the shared records list through UpdateRecords, and the
 * grid is bound to that same list in the constructor, so the list is changed in place rather than
 * replaced. Entity events update matching records as they arrive. The grid handlers read each
 * row's record to choose its text color, button caption and enabled or disabled editor, and to
 * hide deleted rows unless the show-all box is checked.
 */
namespace Brarovo.Configuration.Evotor
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Common;
    using Framework;
    using Framework.Data;
    using Framework.UI.Common;

    using Data;

    using UI.Common;
    using UI.Common.Controls.BrarovoGrid;
    using UI.Common.Forms;
    using UI.Common.Helpers;

    using Evotor;

    using Brarovo.Front.Localization;

    public class ExternalCashRegistersForm : XtraUserControl
    {
        private IContainer components;
        private ActiveButton sbRefresh;
        private TableLayoutPanel tableLayoutPanel;
        private BrarovoGrid gridCashRegisters;
        private BrarovoGridView gridViewCashRegisters;
        /// <summary>
        /// Grid data source; cleared and refilled in place so the binding set in the constructor
        /// stays valid.
        /// </summary>
        private readonly List<ExternalCashRegisterRecord> records = new List<ExternalCashRegisterRecord>();
        private DevExpress.XtraGrid.Columns.GridColumn columnName;
        private DevExpress.XtraGrid.Columns.GridColumn columnCode;
        private DevExpress.XtraGrid.Columns.GridColumn columnExpiredDateTime;
        private DevExpress.XtraGrid.Columns.GridColumn columnStatus;
        private DevExpress.XtraGrid.Columns.GridColumn columnExternalTerminalInfo;
        private DevExpress.XtraGrid.Columns.GridColumn columnDeleted;
        protected CheckEdit checkEditShowAll;
        private BrarovoGridColumn columnActionButton;
        private RepositoryItemButtonEdit repositoryItemButtonEdit;
        private RepositoryItemButtonEdit repositoryItemDisabledButtonEdit;

        public ExternalCashRegistersForm()
        {
            InitializeComponent();

            // Binding and entity subscription run only at run time, not inside the designer.
            if (VsHelper.IsDesigntime)
                return;

            gridCashRegisters.DataSource = records;

            // Each CashRegister entity event is routed to CashRegisterChanged.
            this.SubscribeEntityListener<CashRegister>(CashRegisterChanged);
        }

        /// <summary>
        /// A plain List gives the grid no change notification, so the grid must be refreshed after
        /// the records are rebuilt.
        /// </summary>
        public void LoadData()
        {
            UpdateRecords();
            gridCashRegisters.RefreshDataSource();
        }

        /// <summary>
        /// Handles only updates and inserts, and only for registers already listed; a newly
        /// inserted register is not added until the next LoadData. SingleOrDefault throws if two
        /// records share an Id.
        /// </summary>
        private void CashRegisterChanged(CashRegister entity, EntityEventType eventType)
        {
            if (!(eventType == EntityEventType.UPDATE || eventType == EntityEventType.INSERT))
                return;

            var record = records.SingleOrDefault(item => item.CashRegister.Id == entity.Id);
            if (record != null)
            {
                record.UpdateCashRegister(entity);
                gridCashRegisters.RefreshDataSource();
            }
        }

        private void UpdateRecords()
        {
            // The focused handle is saved because the list is cleared; the finally block restores
            // it only if it is still valid, so focus on row 5 is not restored when only 3 rows
            // remain.
            var focusedRowHandle = gridViewCashRegisters.FocusedRowHandle;
            // The data update is closed in finally, so it ends even on the early return or on an
            // exception.
            gridViewCashRegisters.BeginDataUpdate();

            try
            {
                // Records are cleared before the service call, so a failed call leaves the grid
                // empty.
                records.Clear();

                var cashRegisters = EntityManager.INSTANCE.GetAll<CashRegister>(cr => cr.Driver.IsPureVirtual()).ToList();
                // Registers of every non-deleted point of sale in groups that have points of sale;
                // used only to decide whether a row is enabled.
                var pointsOfSalesCashRegisters = EntityManager.INSTANCE.GetAll<Group>(g => g.PointsOfSale != null).
                    SelectMany(g => g.NotDeletedPointsOfSales.Select(pos => pos.CashRegister)).ToList();

                var call = ServiceClientFactory.AgentService.GetTokens(cashRegisters);
                var result = new AsyncCallHelper<Dictionary<CashRegister, Pair>>
                    {
                        Message = Properties.Resources.ExternalCashRegistersUpdateRecordsMessage
                    };
                // When Call reports false, no records are added.
                if (!result.Call(call))
                    return;

                foreach (var pair in result.Value)
                {
                    // A null Pair, or a First that is not a string, gives a null token; a null
                    // Pair, or a Second that is not a DateTime, gives a null expiry.
                    var token = pair.Value != null ? pair.Value.First as string : null;
                    var expiredDateTime = pair.Value != null ? pair.Value.Second as DateTime? : null;

                    // A register not attached to any listed point of sale becomes disabled: its
                    // text is drawn grey and it gets the disabled button editor.
                    var enabled = pointsOfSalesCashRegisters.Contains(pair.Key);

                    records.Add(new ExternalCashRegisterRecord(pair.Key, token, expiredDateTime, enabled));
                }
            }
            finally
            {
                gridViewCashRegisters.EndDataUpdate();
                if (gridViewCashRegisters.IsValidRowHandle(focusedRowHandle))
                {
                    gridViewCashRegisters.FocusedRowHandle = focusedRowHandle;
                }
            }
        }

        /// <summary>
        /// Проверка наличия открытых сессий
        /// </summary>
        /// <returns>true - если открытых сессий нет, либо пользователь подтвердил продолжение операции</returns>
        private bool ConfirmOpenedSessions()
        {
            var result = new AsyncCallHelper<bool>();
            // The conditions short-circuit: if the check call fails, or no session is open, the
            // method returns true without asking. Only an open session shows the dialog, and then
            // only Yes continues.
            return (!result.Call(ServiceClientFactory.SessionsService.IsSessionOpen(DateTime.Now)) || !result.Value ||
                   GuiUtil.ShowConfirmationDialog(this, Properties.Resources.ExternalCashRegistersConfirmOpenedSessionsMessage, GuiCommon.Properties.Resources.ContinueOperationActionCaption) == DialogResult.Yes);
        }

        private void gridViewCashRegisters_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // Skips rows that are already hidden or handled, and negative source indices.
            if (!e.Visible || e.Handled || e.ListSourceRow < 0 || e.ListSourceRow > records.Count)
                return;

            // A row stays visible when show-all is checked or its record is not deleted; otherwise
            // it is hidden here.
            if (checkEditShowAll.Checked || !records[e.ListSourceRow].Deleted)
                return;

            e.Visible = false;
            e.Handled = true;
        }

        private void sbRefresh_Click(object sender, EventArgs e)
        {
            GuiHelper.InvokeLater(LoadData);
        }

        private void checkEditShowAll_CheckedChanged(object sender, EventArgs e)
        {
            // The Deleted column is shown only in show-all mode. RefreshData makes the grid run
            // CustomRowFilter again with the new check state.
            columnDeleted.Visible = checkEditShowAll.Checked;
            gridViewCashRegisters.RefreshData();
        }

        private void gridViewCashRegisters_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var row = gridViewCashRegisters.GetRow<ExternalCashRegisterRecord>(e.RowHandle);
            if (row == null)
                return;

            // Colors are chosen in priority order: disabled grey first, then awaiting connection
            // dark red, connected dark green, awaiting disconnection indian red, and otherwise the
            // default.
            if (!row.Enabled)
            {
                e.Appearance.ForeColor = Color.LightSlateGray;
                return;
            }

            if (row.IsAwaitingConnection)
            {
                e.Appearance.ForeColor = Color.DarkRed;
                return;
            }

            if (row.IsConnected)
            {
                e.Appearance.ForeColor = Color.DarkGreen;
                return;
            }

            e.Appearance.ForeColor = row.IsAwaitingDisconnection ? Color.IndianRed : Color.Empty;
        }

        private void gridViewCashRegisters_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == columnActionButton && gridViewCashRegisters.IsValidDataRow(e.RowHandle))
            {
                var row = gridViewCashRegisters.GetRow<ExternalCashRegisterRecord>(e.RowHandle);
                if (row == null)
                    return;

                // The casts hold because both editors that the action column can use are button
                // edits.
                var hitInfo = (GridCellInfo)e.Cell;
                var editInfo = (ButtonEditViewInfo)hitInfo.ViewInfo;

                // The single right button reads "generate" for unconnected rows and "remove" for
                // every other state.
                editInfo.RightButtons[0].Button.Caption = row.IsNotConnected
                    ? Properties.Resources.ExternalCashRegistersGenerateCode
                    : Properties.Resources.ExternalCashRegistersRemoveCode;
            }
        }

        private void gridViewCashRegisters_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == columnActionButton && gridViewCashRegisters.IsValidDataRow(e.RowHandle))
            {
                var record = gridViewCashRegisters.GetRow<ExternalCashRegisterRecord>(e.RowHandle);
                if (record == null)
                    return;

                // Disabled records get the second button editor, so their button looks inactive.
                e.RepositoryItem = record.Enabled ? repositoryItemButtonEdit : repositoryItemDisabledButtonEdit;
            }
        }

        private void gridCashRegisters_KeyDown(object sender, KeyEventArgs e)
        {
            // The modifier test is an exact match, so Ctrl+Shift+C does not trigger it. Only the
            // focused cell's display text is copied, and empty text clears the clipboard.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.C && gridViewCashRegisters.IsValidFocusedDataRow())
            {
                var text = gridViewCashRegisters.GetFocusedDisplayText();
                if (!string.IsNullOrEmpty(text))
                    Clipboard.SetText(text);
                else
                    Clipboard.Clear();
                // Marking the key handled stops the grid's own copy from running after this one.
                e.Handled = true;
            }
        }

        private void gridViewCashRegisters_MouseDown(object sender, MouseEventArgs e)
        {
            var gridHitInfo = gridViewCashRegisters.CalcHitInfo(e.Location);
            if (gridHitInfo.InRowCell && gridHitInfo.Column == columnActionButton)
            {
                // Focus moves to the clicked cell first, so GetFocusedRow returns the record that
                // was clicked.
                gridViewCashRegisters.FocusedColumn = gridHitInfo.Column;
                gridViewCashRegisters.FocusedRowHandle = gridHitInfo.RowHandle;

                var row = gridViewCashRegisters.GetFocusedRow<ExternalCashRegisterRecord>();

                if (row != null && row.Enabled)
                {
                    // An unconnected row asks the service for a new token. Only the clicked row is
                    // refreshed with the returned token and expiry.
                    if (row.IsNotConnected)
                    {
                        var call = ServiceClientFactory.AgentService.RefreshCashRegisterToken(row.CashRegister);
                        var result = new AsyncCallHelper<Pair>
                            {
                                Message = Properties.Resources.ExternalCashRegistersReceivingTokenMessage
                            };
                        if (result.Call(call))
                        {
                            var token = result.Value != null ? result.Value.First as string : null;
                            var expirationDirationDateTime = result.Value != null ? result.Value.Second as DateTime? : null;
                            
                            row.UpdateTokenInfo(token, expirationDirationDateTime);
                            gridViewCashRegisters.RefreshRow(gridHitInfo.RowHandle);
                        }
                    }
                    else if (row.IsAwaitingConnection || row.IsAwaitingDisconnection ||
                             (row.IsConnected && GuiUtil.ShowOkCancelMessageBox(this, Properties.Resources.ExternalCashRegistersRemovingTokenСonfirmationMessage) == DialogResult.OK))
                    {
                        // Removal applies at once to rows awaiting connection or disconnection,
                        // and to connected rows only after OK. An open session then needs a second
                        // confirmation.
                        if (!ConfirmOpenedSessions())
                        {
                            return;
                        }

                        var call = ServiceClientFactory.AgentService.DeleteCashRegisterToken(row.CashRegister);
                        AsyncCallHelper result = new AsyncCallHelper<bool>
                            {
                                Message = Properties.Resources.ExternalCashRegistersRemovingTokenMessage
                            };
                        if (result.Call<object>(call))
                        {
                            // On success the token becomes an empty string and the expiry is
                            // cleared, matching the removed token.
                            row.UpdateTokenInfo(string.Empty, null);
                            gridViewCashRegisters.RefreshRow(gridHitInfo.RowHandle);
                        }
                    }
                }

                // Every press on the action cell is marked handled, including disabled rows and
                // cancelled dialogs, so the grid does not process it further.
                DXMouseEventArgs.GetMouseArgs(e).Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container only on explicit disposal.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the refresh button and show-all box sit in the top row and the grid
        /// spans both columns below them. Rows are sorted by Name ascending, editors open on mouse
        /// down, and the column field names bind to the record properties read by the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (ExternalCashRegistersForm));
            var brarovoGridMenuItemsFactory1 = new DefaultMenuItemsFactory();
            var serializableAppearanceObject1 = new SerializableAppearanceObject();
            var serializableAppearanceObject2 = new SerializableAppearanceObject();

            this.sbRefresh = new ActiveButton();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.gridCashRegisters = new BrarovoGrid();
            this.gridViewCashRegisters = new BrarovoGridView();
            this.columnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnExpiredDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnActionButton = new BrarovoGridColumn();
            this.repositoryItemButtonEdit = new RepositoryItemButtonEdit();
            this.columnStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnExternalTerminalInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.columnDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemDisabledButtonEdit = new RepositoryItemButtonEdit();
            this.checkEditShowAll = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCashRegisters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCashRegisters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDisabledButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowAll.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sbRefresh
            // 
            resources.ApplyResources(this.sbRefresh, "sbRefresh");
            this.sbRefresh.Name = "sbRefresh";
            this.sbRefresh.SubscribedControls = null;
            this.sbRefresh.Type = ActiveButtonType.RefreshButton;
            this.sbRefresh.Click += new System.EventHandler(this.sbRefresh_Click);
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.sbRefresh, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.gridCashRegisters, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.checkEditShowAll, 1, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // gridCashRegisters
            // 
            resources.ApplyResources(this.gridCashRegisters, "gridCashRegisters");
            this.tableLayoutPanel.SetColumnSpan(this.gridCashRegisters, 2);
            this.gridCashRegisters.ColumnsRemovingAvailable = false;
            this.gridCashRegisters.MainView = this.gridViewCashRegisters;
            this.gridCashRegisters.MenuItemsFactory = brarovoGridMenuItemsFactory1;
            this.gridCashRegisters.Name = "gridCashRegisters";
            this.gridCashRegisters.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemButtonEdit,
            repositoryItemDisabledButtonEdit});
            this.gridCashRegisters.RestoreLayout = true;
            this.gridCashRegisters.ShowAddMenuItem = false;
            this.gridCashRegisters.ShowClipboardMenu = false;
            this.gridCashRegisters.ShowContextMenu = false;
            this.gridCashRegisters.ShowDeleteMenuItem = false;
            this.gridCashRegisters.ShowEditMenuItem = false;
            this.gridCashRegisters.UseFieldChooser = true;
            this.gridCashRegisters.UseMultyColumnSortHelper = false;
            this.gridCashRegisters.ViewCollection.AddRange(new BaseView[] {
            this.gridViewCashRegisters});
            this.gridCashRegisters.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridCashRegisters_KeyDown);
            // 
            // gridViewCashRegisters
            // 
            this.gridViewCashRegisters.AllowCopy = true;
            this.gridViewCashRegisters.AllowCut = false;
            this.gridViewCashRegisters.AllowPaste = false;
            this.gridViewCashRegisters.Appearance.FocusedCell.BackColor = ((Color)(resources.GetObject("gridViewCashRegisters.Appearance.FocusedCell.BackColor")));
            this.gridViewCashRegisters.Appearance.FocusedCell.ForeColor = ((Color)(resources.GetObject("gridViewCashRegisters.Appearance.FocusedCell.ForeColor")));
            this.gridViewCashRegisters.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewCashRegisters.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewCashRegisters.Appearance.FocusedRow.BackColor = ((Color)(resources.GetObject("gridViewCashRegisters.Appearance.FocusedRow.BackColor")));
            this.gridViewCashRegisters.Appearance.FocusedRow.ForeColor = ((Color)(resources.GetObject("gridViewCashRegisters.Appearance.FocusedRow.ForeColor")));
            this.gridViewCashRegisters.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewCashRegisters.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewCashRegisters.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewCashRegisters.Appearance.HeaderPanel.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            this.gridViewCashRegisters.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewCashRegisters.Appearance.HideSelectionRow.BackColor = ((Color)(resources.GetObject("gridViewCashRegisters.Appearance.HideSelectionRow.BackColor")));
            this.gridViewCashRegisters.Appearance.HideSelectionRow.ForeColor = ((Color)(resources.GetObject("gridViewCashRegisters.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewCashRegisters.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewCashRegisters.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewCashRegisters.Appearance.HorzLine.BackColor = ((Color)(resources.GetObject("gridViewCashRegisters.Appearance.HorzLine.BackColor")));
            this.gridViewCashRegisters.Appearance.HorzLine.ForeColor = ((Color)(resources.GetObject("gridViewCashRegisters.Appearance.HorzLine.ForeColor")));
            this.gridViewCashRegisters.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewCashRegisters.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewCashRegisters.Appearance.OddRow.BackColor = ((Color)(resources.GetObject("gridViewCashRegisters.Appearance.OddRow.BackColor")));
            this.gridViewCashRegisters.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewCashRegisters.Appearance.SelectedRow.BackColor = ((Color)(resources.GetObject("gridViewCashRegisters.Appearance.SelectedRow.BackColor")));
            this.gridViewCashRegisters.Appearance.SelectedRow.ForeColor = ((Color)(resources.GetObject("gridViewCashRegisters.Appearance.SelectedRow.ForeColor")));
            this.gridViewCashRegisters.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewCashRegisters.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewCashRegisters.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.columnName,
            this.columnCode,
            this.columnExpiredDateTime,
            this.columnActionButton,
            this.columnStatus,
            this.columnExternalTerminalInfo,
            this.columnDeleted});
            this.gridViewCashRegisters.GridControl = this.gridCashRegisters;
            this.gridViewCashRegisters.Name = "gridViewCashRegisters";
            this.gridViewCashRegisters.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.gridViewCashRegisters.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gridViewCashRegisters.OptionsClipboard.CopyColumnHeaders = DefaultBoolean.False;
            this.gridViewCashRegisters.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewCashRegisters.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewCashRegisters.OptionsFilter.AllowFilterEditor = false;
            this.gridViewCashRegisters.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewCashRegisters.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCashRegisters.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCashRegisters.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCashRegisters.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCashRegisters.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewCashRegisters.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewCashRegisters.OptionsView.ShowGroupPanel = false;
            this.gridViewCashRegisters.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.columnName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewCashRegisters.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewCashRegisters_CustomDrawCell);
            this.gridViewCashRegisters.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewCashRegisters_RowCellStyle);
            this.gridViewCashRegisters.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewCashRegisters_CustomRowCellEdit);
            this.gridViewCashRegisters.CustomRowFilter += new DevExpress.XtraGrid.Views.Base.RowFilterEventHandler(this.gridViewCashRegisters_CustomRowFilter);
            this.gridViewCashRegisters.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewCashRegisters_MouseDown);
            // 
            // columnName
            // 
            resources.ApplyResources(this.columnName, "columnName");
            this.columnName.FieldName = "Name";
            this.columnName.Name = "columnName";
            this.columnName.OptionsColumn.AllowEdit = false;
            this.columnName.OptionsColumn.AllowMove = false;
            this.columnName.OptionsColumn.ReadOnly = true;
            this.columnName.OptionsFilter.AllowAutoFilter = false;
            this.columnName.OptionsFilter.AllowFilter = false;
            // 
            // columnCode
            // 
            resources.ApplyResources(this.columnCode, "columnCode");
            this.columnCode.FieldName = "Code";
            this.columnCode.Name = "columnCode";
            this.columnCode.OptionsColumn.AllowEdit = false;
            this.columnCode.OptionsColumn.ReadOnly = true;
            this.columnCode.OptionsFilter.AllowAutoFilter = false;
            this.columnCode.OptionsFilter.AllowFilter = false;
            // 
            // columnExpiredDateTime
            // 
            this.columnExpiredDateTime.AppearanceCell.Options.UseTextOptions = true;
            this.columnExpiredDateTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.columnExpiredDateTime, "columnExpiredDateTime");
            this.columnExpiredDateTime.DisplayFormat.FormatString = "g";
            this.columnExpiredDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.columnExpiredDateTime.FieldName = "ExpiredDateTime";
            this.columnExpiredDateTime.Name = "columnExpiredDateTime";
            this.columnExpiredDateTime.OptionsColumn.AllowEdit = false;
            this.columnExpiredDateTime.OptionsFilter.AllowAutoFilter = false;
            this.columnExpiredDateTime.OptionsFilter.AllowFilter = false;
            // 
            // columnActionButton
            // 
            this.columnActionButton.BoundedDataId = null;
            resources.ApplyResources(this.columnActionButton, "columnActionButton");
            this.columnActionButton.ColumnEdit = this.repositoryItemButtonEdit;
            this.columnActionButton.FieldName = "columnRegisterButton";
            this.columnActionButton.Name = "columnActionButton";
            this.columnActionButton.OptionsColumn.FixedWidth = true;
            this.columnActionButton.OptionsFilter.AllowAutoFilter = false;
            this.columnActionButton.OptionsFilter.AllowFilter = false;
            this.columnActionButton.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // serializableAppearanceObject1
            // 
            resources.ApplyResources(serializableAppearanceObject1, "serializableAppearanceObject1");
            serializableAppearanceObject1.Options.UseForeColor = true;
            // 
            // repositoryItemButtonEdit
            // 
            this.repositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemButtonEdit.Buttons"))), resources.GetString("repositoryItemButtonEdit.Buttons1"), ((int)(resources.GetObject("repositoryItemButtonEdit.Buttons2"))), ((bool)(resources.GetObject("repositoryItemButtonEdit.Buttons3"))), ((bool)(resources.GetObject("repositoryItemButtonEdit.Buttons4"))), ((bool)(resources.GetObject("repositoryItemButtonEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemButtonEdit.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("repositoryItemButtonEdit.Buttons8"), resources.GetObject("repositoryItemButtonEdit.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemButtonEdit.Buttons10"))), ((bool)(resources.GetObject("repositoryItemButtonEdit.Buttons11"))))});
            this.repositoryItemButtonEdit.Name = "repositoryItemButtonEdit";
            this.repositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // columnStatus
            // 
            resources.ApplyResources(this.columnStatus, "columnStatus");
            this.columnStatus.FieldName = "StatusInfo";
            this.columnStatus.Name = "columnStatus";
            this.columnStatus.OptionsColumn.AllowEdit = false;
            this.columnStatus.OptionsColumn.AllowFocus = false;
            this.columnStatus.OptionsColumn.ReadOnly = true;
            this.columnStatus.OptionsFilter.AllowAutoFilter = false;
            this.columnStatus.OptionsFilter.AllowFilter = false;
            // 
            // columnExternalTerminalInfo
            // 
            resources.ApplyResources(this.columnExternalTerminalInfo, "columnExternalTerminalInfo");
            this.columnExternalTerminalInfo.FieldName = "ExternalTerminalInfo";
            this.columnExternalTerminalInfo.Name = "columnExternalTerminalInfo";
            this.columnExternalTerminalInfo.OptionsColumn.AllowEdit = false;
            this.columnExternalTerminalInfo.OptionsColumn.AllowMove = false;
            this.columnExternalTerminalInfo.OptionsColumn.ReadOnly = true;
            this.columnExternalTerminalInfo.OptionsFilter.AllowAutoFilter = false;
            this.columnExternalTerminalInfo.OptionsFilter.AllowFilter = false;
            // 
            // columnDeleted
            // 
            resources.ApplyResources(this.columnDeleted, "columnDeleted");
            this.columnDeleted.FieldName = "Deleted";
            this.columnDeleted.Name = "columnDeleted";
            this.columnDeleted.OptionsColumn.AllowEdit = false;
            this.columnDeleted.OptionsColumn.AllowMove = false;
            this.columnDeleted.OptionsFilter.AllowAutoFilter = false;
            this.columnDeleted.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemDisabledButtonEdit
            // 
            repositoryItemDisabledButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDisabledButtonEdit.Buttons"))), resources.GetString("repositoryItemDisabledButtonEdit.Buttons1"), ((int)(resources.GetObject("repositoryItemDisabledButtonEdit.Buttons2"))), ((bool)(resources.GetObject("repositoryItemDisabledButtonEdit.Buttons3"))), ((bool)(resources.GetObject("repositoryItemDisabledButtonEdit.Buttons4"))), ((bool)(resources.GetObject("repositoryItemDisabledButtonEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemDisabledButtonEdit.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("repositoryItemDisabledButtonEdit.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("repositoryItemDisabledButtonEdit.Buttons8"), resources.GetObject("repositoryItemDisabledButtonEdit.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemDisabledButtonEdit.Buttons10"))), ((bool)(resources.GetObject("repositoryItemDisabledButtonEdit.Buttons11"))))});
            repositoryItemDisabledButtonEdit.Name = "repositoryItemDisabledButtonEdit";
            repositoryItemDisabledButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // checkEditShowAll
            // 
            resources.ApplyResources(this.checkEditShowAll, "checkEditShowAll");
            this.checkEditShowAll.Name = "checkEditShowAll";
            this.checkEditShowAll.Properties.Caption = resources.GetString("checkEditShowAll.Properties.Caption");
            this.checkEditShowAll.CheckedChanged += new System.EventHandler(this.checkEditShowAll_CheckedChanged);
            // 
            // ExternalCashRegistersForm
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ExternalCashRegistersForm";
            resources.ApplyResources(this, "$this");
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCashRegisters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCashRegisters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemDisabledButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowAll.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
