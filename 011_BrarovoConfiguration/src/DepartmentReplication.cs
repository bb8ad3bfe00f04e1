/*
 * Shows the replication settings of one mode (outgoing or incoming) in a grid, and lets the user
 * add, edit, delete or restore them through the master server service or pick one for the caller.
 * LoadData pulls ReplicationConfig entities from EntityManager, keeps those whose mode matches
 * controlMode, rebinds the grid and refocuses the previously selected Id. Grid focus and
 * data-source changes drive SetupCurentGUIState, which sets the buttons and binds the read-only
 * property panel in the right split pane to the focused row. Edits happen on a separate
 * DepartmentReplicationProperty inside a modal WizardControl, and every service call runs through
 * AsyncCallHelper. The list is rebuilt by the entity listener, the refresh handler or the
 * show-deleted toggle, not by the add, edit or delete paths themselves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Brarovo.Data;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.Framework.Windows;
using Brarovo.GuiCommon;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using System.Linq;

namespace Brarovo.Configuration
{
    /// <summary>
    /// A caller can recognise a valid choice by DialogResult.OK, which only buttonChoose_Click sets
    /// in code, and then read the chosen row with GetCurrentData.
    /// </summary>
    public class DepartmentReplication : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Read-only panel in splitContainer.Panel2 that shows the focused row; it is created only
        /// in the two-argument constructor.
        /// </summary>
        private DepartmentReplicationProperty replicationProp;
        /// <summary>
        /// Only rows whose ReplicationMode equals this value are listed, and wizard panels are
        /// built with it.
        /// </summary>
        private ReplicationMode controlMode;

        private IContainer components;
        private CheckEdit checkShowDeleted;
        private SimpleButton buttonEdit;
        private SimpleButton buttonDelete;
        private BrarovoGrid gridDepartmentReplication;
        private BrarovoGridView gridDepartmentReplicationView;
        private SplitContainerControl splitContainer;
        private ActiveButton buttonClose;
        private ActiveButton buttonChoose;
        private ActiveButton buttonClear;

        public DepartmentReplication()
        {
            InitializeComponent();
            // Any ReplicationConfig entity event reloads the whole list through UpdateDataList,
            // keeping focus on the selected Id where it still exists.
            EntityEventHelper.SubscribeEntityListener<ReplicationConfig>(this, UpdateDataList);
        }

        public DepartmentReplication(ReplicationMode cоntrolMode, ReplicationConfig selectedConfig)
            : this()
        {
            this.controlMode = cоntrolMode;
            // The panel must exist before LoadData below, because binding the grid raises
            // DataSourceChanged and SetupCurentGUIState reads replicationProp.
            replicationProp = new DepartmentReplicationProperty(cоntrolMode);
            
            replicationProp.Dock = DockStyle.Fill;
            
            replicationProp.ReplicationConfig = null;
            splitContainer.Panel2.Controls.Add(replicationProp);
            // This panel only displays; changes go through a separate panel inside the wizard.
            replicationProp.ReadOnly = true;
            // Any mode other than OUTCOMING gets the inbox title suffix.
            if (controlMode == ReplicationMode.OUTCOMING)
            {
                Text += Properties.Resources.DepartmentReplicationOutbox;
            }
            else
            {
                Text += Properties.Resources.DepartmentReplicationInbox;
            }
            // With a null selectedConfig the grid is still empty, so GetCurrentData yields null
            // and no row is refocused.
            LoadData(selectedConfig);                        
        }

        /// <summary>
        /// Returns null when nothing is focused or the focused handle is a group or other non-data
        /// row.
        /// </summary>
        public ReplicationConfig GetCurrentData()
        {
            int focusedRowHandle = gridDepartmentReplicationView.FocusedRowHandle;
            if (!gridDepartmentReplicationView.IsValidRowHandle(focusedRowHandle) || !gridDepartmentReplicationView.IsDataRow(focusedRowHandle))
            {
                return null;
            }
            return (ReplicationConfig)this.gridDepartmentReplicationView.GetRow(focusedRowHandle);
        }

        /// <summary>
        /// Rebuilds the grid and restores focus by Id; the return value is always true.
        /// </summary>
        private bool LoadData(ReplicationConfig currentConfigs)
        {
            if (currentConfigs == null)
            {
                // Read before DataSource is replaced, so it captures the row focused in the old
                // list.
                currentConfigs = GetCurrentData();
            }

            IList<ReplicationConfig> list;
            if (checkShowDeleted.Checked)
            {
                list = EntityManager.INSTANCE.GetAll<ReplicationConfig>();
            }
            else
            {
                list = EntityManager.INSTANCE.GetAllNotDeleted<ReplicationConfig>();
            }
            // Filtering here is by mode only; deleted rows were already left out above unless the
            // check box is on.
            List<ReplicationConfig> shList = new List<ReplicationConfig>();
            foreach (var sh in list)
            {
                if (sh.ReplicationMode == controlMode)
                {
                    shList.Add(sh);
                }
            }
                                    
            // BeginUpdate and EndUpdate suppress redrawing between the rebind and the refocus.
            gridDepartmentReplicationView.BeginUpdate();
            gridDepartmentReplication.DataSource = shList;
           
            if (currentConfigs != null)
            {
                // Falls back to index 0 when the Id is absent from the new list. With Ids 5, 7, 9
                // and a selected Id 9 the loop stops at i = 2; with Id 8 the first row is focused.
                int curIndex = 0;
                for (var i = 0; i < shList.Count; i++)
                {
                    if (currentConfigs.Id == shList[i].Id)
                    {
                        curIndex = i;
                        break;
                    }
                }
                                    
                // GetRowHandle maps the list index to the view's row handle, which differs from
                // the index once the view is sorted.
                gridDepartmentReplicationView.FocusedRowHandle = gridDepartmentReplicationView.GetRowHandle(curIndex);
            }
            gridDepartmentReplicationView.EndUpdate();
            return true;
        }

        private void UpdateDataList(object entity, EntityEventType eventType)
        {
            // The changed entity and event type are ignored; every event triggers a full reload.
            LoadData(null);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {

            // Opens a one-page wizard on a fresh ReplicationConfig and, on OK, sends it to the
            // master server; the grid is not touched here.
            var wiz = new WizardControl()
            {
                Text = Properties.Resources.DepartmentReplicationDataExchangeSettingsAdded
            };

            var repProp = new DepartmentReplicationProperty(controlMode);
            repProp.ReplicationConfig = new ReplicationConfig()
            {
                ReplicationSchedule = new ReplicationSchedule(false, true, false, null, null, false, null)

            };
            wiz.AddPage(repProp);
            
            var dialogResult = wiz.DoModal(this);
            
            if (dialogResult == DialogResult.OK)
            {
                var callHelper = new AsyncCallHelper<ReplicationMasterServerResult>()
                {
                    Message = string.Format(Properties.Resources.DepartmentReplicationWaitForNewDataExchangeSettingAdding, Environment.NewLine),
                    ErrorMessage = Properties.Resources.DepartmentReplicationNewDataExchangeSettingAddingFailed,
                    CancelMessage = string.Format(Properties.Resources.DepartmentReplicationDataExchangeSettingAddingHasBeenCanceled, Environment.NewLine)
                };

                var serviceCall = ServiceClientFactory.ReplicationMasterServerService.AddReplicationConfig(new ByValue<ReplicationConfig>(repProp.ReplicationConfig));
                // When Call returns false the method stops without a message of its own; the
                // helper was given the error and cancel texts.
                if (!callHelper.Call(serviceCall))
                {
                    return;
                }
                var result = callHelper.Value;
                // A completed call can still report failure; result.Message fills the second
                // format slot after a newline.
                if (!result.Success)
                {
                    GuiUtil.ShowMessageBox(this, string.Format(Properties.Resources.DepartmentReplicationNewDataExchangeSettingAddingError, Environment.NewLine, result.Message), GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);                
                }                                
            }
        }
        
        /// <summary>
        /// Edits the focused row in a modal wizard and sends it with UpdateReplicationConfig;
        /// nothing happens when no data row is focused.
        /// </summary>
        private void ConfigureCurrentData()
        {
            var store = GetCurrentData();
            if (store == null)
            {
                return;
            }
            var wiz = new WizardControl()
            {
                Text = Properties.Resources.DepartmentReplicationDataExchangeSettingEdit
            };

            var repProp = new DepartmentReplicationProperty(controlMode);
            // The wizard receives store.CreateCopy() rather than the grid's row object.
            repProp.ReplicationConfig = (ReplicationConfig) store.CreateCopy();
            wiz.AddPage(repProp);

            if (wiz.DoModal(this) == DialogResult.OK)
            {


                var callHelper = new AsyncCallHelper<ReplicationMasterServerResult>()
                {
                    Message = string.Format(Properties.Resources.DepartmentReplicationWaitForNewDataExchageSettingUpdate, Environment.NewLine),
                    ErrorMessage = Properties.Resources.DepartmentReplicationNewDataExchageSettingUpdateFailed,
                    CancelMessage = string.Format(Properties.Resources.DepartmentReplicationNewDataExchageSettingUpdateCanceled, Environment.NewLine)
                };

                var serviceCall = ServiceClientFactory.ReplicationMasterServerService.UpdateReplicationConfig(new ByValue<ReplicationConfig>(repProp.ReplicationConfig));
                if (!callHelper.Call(serviceCall))
                {
                    // This early return also skips the GUI refresh at the end.
                    return;
                }
                var result = callHelper.Value;
                if (!result.Success)
                {
                    GuiUtil.ShowMessageBox(this, string.Format(Properties.Resources.DepartmentReplicationNewDataExchageSettingUpdateError, Environment.NewLine, result.Message), GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }               
            }

            // Runs after both OK and Cancel to rebind the right-hand panel to the focused row.
            SetupCurentGUIState();
        }
        
        private void buttonEdit_Click(object sender, EventArgs e)
        {                    
            ConfigureCurrentData();
        }
        
        private void DeleteData(ReplicationConfig replicationConfig)
        {
            // A setting still referenced by department-specific entries is refused; the error
            // shows their count, e.g. 3.
            if (replicationConfig.DepartmentSpecific.Count > 0)
            {
                GuiUtil.ShowErrorMessage(this, String.Format(Properties.Resources.ErrorCandDeleteUsedSchedule, replicationConfig.DepartmentSpecific.Count));
                return;
            }
            if (GuiUtil.ShowConfirmationDialog(this, Properties.Resources.DepartmentReplicationSureToDeleteDataExchangeSetting, Properties.Resources.ConfirmationCaption, GuiCommon.Properties.Resources.YesButtonCaption) != DialogResult.Yes)
            {
                return;
            }
            var callHelper = new AsyncCallHelper<bool>()
            {
                Message = string.Format(Properties.Resources.DepartmentReplicationWaitForDataExchangeSettingDeletion, Environment.NewLine),
                ErrorMessage = Properties.Resources.DepartmentReplicationDataExchangeSettingDeletionFailed,
                CancelMessage = string.Format(Properties.Resources.DepartmentReplicationDataExchangeSettingDeletionCanceledByUser, Environment.NewLine)
            };

            // Only the Id is sent; a false Value means the service reported the setting as already
            // deleted or not found.
            var serviceCall = ServiceClientFactory.ReplicationMasterServerService.RemoveReplicationConfig(replicationConfig.Id);
            if (!callHelper.Call(serviceCall))
            {
                return;
            }
            if (!callHelper.Value)
            {
                GuiUtil.ShowMessageBox(this, Properties.Resources.DepartmentReplicationDataExchangeSettingDeletedOrNotFound, GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }                                    
        }

        /// <summary>
        /// Same flow as DeleteData for a deleted row, without the reference check, calling
        /// RestoreReplicationConfig.
        /// </summary>
        private void UndeleteData(ReplicationConfig replicationConfig)
        {
            if (GuiUtil.ShowConfirmationDialog(this, Properties.Resources.DepartmentReplicationSureToRestoreTheDataExchangeSetting, Properties.Resources.ConfirmationCaption, GuiCommon.Properties.Resources.YesButtonCaption) != DialogResult.Yes)
            {
                return;
            }
            var callHelper = new AsyncCallHelper<bool>()
            {
                Message = string.Format(Properties.Resources.DepartmentReplicationWaitForDataExchangeSettingRestore, Environment.NewLine),
                ErrorMessage = Properties.Resources.DepartmentReplicationDataExchangeSettingDeletionFailed,
                CancelMessage = string.Format(Properties.Resources.DepartmentReplicationDataExchangeSettingRestoreCanceledByUser, Environment.NewLine)
            };

            var serviceCall = ServiceClientFactory.ReplicationMasterServerService.RestoreReplicationConfig(replicationConfig.Id);
            if (!callHelper.Call(serviceCall))
            {
                return;
            }
            if (!callHelper.Value)
            {
                GuiUtil.ShowMessageBox(this, Properties.Resources.DepartmentReplicationDataExchangeSettingAlreadyRestoredOrNotFound, GuiCommon.Properties.Resources.ErrorMessageCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }         
        }

        /// <summary>
        /// One button serves both actions: the focused row's Deleted flag chooses restore or
        /// delete, matching the caption set in SetupCurentGUIState.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            var store = GetCurrentData();
            if (store == null)
            {
                return;
            }            
            if (store.Deleted)
            {
                UndeleteData(store);
            }
            else
            {
                DeleteData(store);                
            }
            // The GUI state is refreshed here only while deleted rows are shown.
            if (checkShowDeleted.Checked)
            {
                SetupCurentGUIState();
            }            
        }
        
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            LoadData(null);
        }
        
        /// <summary>
        /// buttonClear carries DialogResult.Ignore and buttonClose DialogResult.Cancel, set in
        /// InitializeComponent; both handlers just close.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Accepts only a focused, non-deleted row. The grid's DoubleClick is wired to this handler
        /// too, so double-clicking a row chooses it.
        /// </summary>
        private void buttonChoose_Click(object sender, EventArgs e)
        {
            if (GetCurrentData() == null)
            {
                GuiUtil.ShowMessageBox(this, Properties.Resources.DepartmentReplicationNoneSettingSelected, Properties.Resources.DepartmentReplicationAttention, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (GetCurrentData().Deleted)
            {
                GuiUtil.ShowErrorMessage(this, Properties.Resources.ErrorCantUseDeletedSchedule);
                return;
            }
            // Set before Close so the modal caller sees OK.
            DialogResult = DialogResult.OK;
            
            Close();
        }

        private void gridColumnView_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Enter in the grid opens the editor for the focused row.
            if (e.KeyChar == '\r')
            {
                ConfigureCurrentData();
            }
        }

        private void gridColumnView_DoubleClick(object sender, EventArgs e)
        {
            var eme = e as DXMouseEventArgs;
            var hitInfo = this.gridDepartmentReplicationView.CalcHitInfo(eme.Location);
            if ((hitInfo != null) && (hitInfo.IsValid) && (hitInfo.InRow) && (hitInfo.HitTest == GridHitTest.RowCell))
            {
                ConfigureCurrentData();
            }
        }

        private void checkShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            LoadData(null);
            // The column is found by field name "Deleted", so that FieldName in
            // InitializeComponent must stay the same.
            gridDepartmentReplicationView.Columns.ColumnByFieldName("Deleted").Visible = checkShowDeleted.Checked;
        }

        /// <summary>
        /// No row disables both buttons and hides the panel; a deleted row keeps Delete enabled as
        /// Restore but disables Edit.
        /// </summary>
        private void SetupCurentGUIState()
        {
            var data = GetCurrentData();
            if (data == null)
            {
                buttonEdit.Enabled = false;
                buttonDelete.Enabled = false;
                replicationProp.Visible = false;
                return;
            }
            replicationProp.Visible = true;
            if (data.Deleted)
            {
                buttonEdit.Enabled = false;
                buttonDelete.Text = GuiCommon.Properties.Resources.Restore;
            }
            else
            {
                buttonEdit.Enabled = true;
                buttonDelete.Text = GuiCommon.Properties.Resources.Delete;
            }
            buttonDelete.Enabled = true;
            // On each focus or data-source change the panel is rebound and then OnActivate(true)
            // is called.
            replicationProp.ReplicationConfig = GetCurrentData();
            replicationProp.OnActivate(true);
        }

        /// <summary>
        /// Also fires on every LoadData, which is why replicationProp must exist before the first
        /// load.
        /// </summary>
        private void gridDepartmentReplicationView_DataSourceChanged(object sender, EventArgs e)
        {
            SetupCurentGUIState();
        }

        private void gridDepartmentReplicationView_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
        {
            SetupCurentGUIState();
        }

        /// <summary>
        /// Builds the user menu from the focused row: Add always, Restore for a deleted row, Change
        /// and Delete otherwise. Items reuse the button handlers, so the same checks apply.
        /// </summary>
        private void gridDiscountSystemView_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            if (e.MenuType == GridMenuType.User)
            {
                GridViewMenu menu = e.Menu;

                var dataReceiving = GetCurrentData();
                menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(Properties.Resources.DepartmentReplicationToAdd, buttonAdd_Click));
                if (dataReceiving != null)
                {
                    if (dataReceiving.Deleted)
                    {
                        menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(GuiCommon.Properties.Resources.Restore, buttonDelete_Click));
                    }
                    else
                    {
                        menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(Properties.Resources.DepartmentReplicationChange, buttonEdit_Click));
                       
                        menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem(GuiCommon.Properties.Resources.Delete, buttonDelete_Click));
                    }
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches the form even while the grid has focus.
        /// </summary>
        private void DepartmentReplicationForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /// <summary>
        /// Releases the components container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only, with filtering, grouping and column menus off, and its two
        /// columns bind to the Name and Deleted properties of ReplicationConfig.
        /// </summary>
        private void InitializeComponent()
        {
            SimpleButton buttonAdd;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DepartmentReplication));
            DefaultMenuItemsFactory defaultMenuItemsFactory1 = new DefaultMenuItemsFactory();
            this.splitContainer = new SplitContainerControl();
            this.gridDepartmentReplication = new BrarovoGrid();
            this.gridDepartmentReplicationView = new BrarovoGridView();
            this.checkShowDeleted = new CheckEdit();
            this.buttonEdit = new SimpleButton();
            this.buttonDelete = new SimpleButton();
            this.buttonClose = new ActiveButton();
            this.buttonChoose = new ActiveButton();
            this.buttonClear = new ActiveButton();
            buttonAdd = new SimpleButton();
            GridColumn gridDiscountName = new GridColumn();
            GridColumn gridDeleted = new GridColumn();
            ((ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.SuspendLayout();
            ((ISupportInitialize)(this.gridDepartmentReplication)).BeginInit();
            ((ISupportInitialize)(this.gridDepartmentReplicationView)).BeginInit();
            ((ISupportInitialize)(this.checkShowDeleted.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonAdd
            // 
            resources.ApplyResources(buttonAdd, "buttonAdd");
            buttonAdd.Name = "buttonAdd";
            buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.FixedPanel = SplitFixedPanel.Panel2;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.gridDepartmentReplication);
            resources.ApplyResources(this.splitContainer.Panel1, "splitContainer.Panel1");
            resources.ApplyResources(this.splitContainer.Panel2, "splitContainer.Panel2");
            this.splitContainer.SplitterPosition = 401;
            // 
            // gridDepartmentReplication
            // 
            this.gridDepartmentReplication.ColumnsRemovingAvailable = false;
            resources.ApplyResources(this.gridDepartmentReplication, "gridDepartmentReplication");
            this.gridDepartmentReplication.MainView = this.gridDepartmentReplicationView;
            this.gridDepartmentReplication.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridDepartmentReplication.Name = "gridDepartmentReplication";
            this.gridDepartmentReplication.RestoreLayout = true;
            this.gridDepartmentReplication.ShowAddMenuItem = false;
            this.gridDepartmentReplication.ShowClipboardMenu = false;
            this.gridDepartmentReplication.ShowContextMenu = false;
            this.gridDepartmentReplication.ShowDeleteMenuItem = false;
            this.gridDepartmentReplication.ShowEditMenuItem = false;
            this.gridDepartmentReplication.UseMultyColumnSortHelper = false;
            this.gridDepartmentReplication.ViewCollection.AddRange(new BaseView[] {
            this.gridDepartmentReplicationView});
            // 
            // gridDepartmentReplicationView
            // 
            this.gridDepartmentReplicationView.AllowCopy = true;
            this.gridDepartmentReplicationView.AllowCut = true;
            this.gridDepartmentReplicationView.AllowPaste = true;
            this.gridDepartmentReplicationView.Appearance.FocusedCell.BackColor = ((Color)(resources.GetObject("gridDepartmentReplicationView.Appearance.FocusedCell.BackColor")));
            this.gridDepartmentReplicationView.Appearance.FocusedCell.ForeColor = ((Color)(resources.GetObject("gridDepartmentReplicationView.Appearance.FocusedCell.ForeColor")));
            this.gridDepartmentReplicationView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridDepartmentReplicationView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridDepartmentReplicationView.Appearance.FocusedCell.Options.UseTextOptions = true;
            this.gridDepartmentReplicationView.Appearance.FocusedCell.TextOptions.Trimming = Trimming.EllipsisCharacter;
            this.gridDepartmentReplicationView.Appearance.FocusedRow.BackColor = ((Color)(resources.GetObject("gridDepartmentReplicationView.Appearance.FocusedRow.BackColor")));
            this.gridDepartmentReplicationView.Appearance.FocusedRow.ForeColor = ((Color)(resources.GetObject("gridDepartmentReplicationView.Appearance.FocusedRow.ForeColor")));
            this.gridDepartmentReplicationView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridDepartmentReplicationView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridDepartmentReplicationView.Appearance.FocusedRow.Options.UseTextOptions = true;
            this.gridDepartmentReplicationView.Appearance.FocusedRow.TextOptions.Trimming = Trimming.EllipsisCharacter;
            this.gridDepartmentReplicationView.Appearance.HideSelectionRow.BackColor = ((Color)(resources.GetObject("gridDepartmentReplicationView.Appearance.HideSelectionRow.BackColor")));
            this.gridDepartmentReplicationView.Appearance.HideSelectionRow.ForeColor = ((Color)(resources.GetObject("gridDepartmentReplicationView.Appearance.HideSelectionRow.ForeColor")));
            this.gridDepartmentReplicationView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridDepartmentReplicationView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridDepartmentReplicationView.Appearance.HorzLine.BackColor = ((Color)(resources.GetObject("gridDepartmentReplicationView.Appearance.HorzLine.BackColor")));
            this.gridDepartmentReplicationView.Appearance.HorzLine.ForeColor = ((Color)(resources.GetObject("gridDepartmentReplicationView.Appearance.HorzLine.ForeColor")));
            this.gridDepartmentReplicationView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridDepartmentReplicationView.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridDepartmentReplicationView.Appearance.OddRow.BackColor = ((Color)(resources.GetObject("gridDepartmentReplicationView.Appearance.OddRow.BackColor")));
            this.gridDepartmentReplicationView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridDepartmentReplicationView.Appearance.Row.Options.UseTextOptions = true;
            this.gridDepartmentReplicationView.Appearance.Row.TextOptions.Trimming = Trimming.EllipsisCharacter;
            this.gridDepartmentReplicationView.Appearance.SelectedRow.BackColor = ((Color)(resources.GetObject("gridDepartmentReplicationView.Appearance.SelectedRow.BackColor")));
            this.gridDepartmentReplicationView.Appearance.SelectedRow.ForeColor = ((Color)(resources.GetObject("gridDepartmentReplicationView.Appearance.SelectedRow.ForeColor")));
            this.gridDepartmentReplicationView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridDepartmentReplicationView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridDepartmentReplicationView.Appearance.SelectedRow.Options.UseTextOptions = true;
            this.gridDepartmentReplicationView.Appearance.SelectedRow.TextOptions.Trimming = Trimming.EllipsisCharacter;
            this.gridDepartmentReplicationView.Columns.AddRange(new GridColumn[] {
            gridDiscountName,
            gridDeleted});
            this.gridDepartmentReplicationView.ExcelExportGridHeader = null;
            this.gridDepartmentReplicationView.GridControl = this.gridDepartmentReplication;
            this.gridDepartmentReplicationView.Name = "gridDepartmentReplicationView";
            this.gridDepartmentReplicationView.OptionsBehavior.Editable = false;
            this.gridDepartmentReplicationView.OptionsCustomization.AllowFilter = false;
            this.gridDepartmentReplicationView.OptionsCustomization.AllowGroup = false;
            this.gridDepartmentReplicationView.OptionsDetail.AllowZoomDetail = false;
            this.gridDepartmentReplicationView.OptionsDetail.EnableMasterViewMode = false;
            this.gridDepartmentReplicationView.OptionsDetail.ShowDetailTabs = false;
            this.gridDepartmentReplicationView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridDepartmentReplicationView.OptionsFilter.AllowMRUFilterList = false;
            this.gridDepartmentReplicationView.OptionsMenu.EnableColumnMenu = false;
            this.gridDepartmentReplicationView.OptionsMenu.EnableFooterMenu = false;
            this.gridDepartmentReplicationView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridDepartmentReplicationView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridDepartmentReplicationView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridDepartmentReplicationView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridDepartmentReplicationView.OptionsView.EnableAppearanceOddRow = true;
            this.gridDepartmentReplicationView.OptionsView.ShowDetailButtons = false;
            this.gridDepartmentReplicationView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.gridDepartmentReplicationView.OptionsView.ShowGroupPanel = false;
            this.gridDepartmentReplicationView.OptionsView.ShowIndicator = false;
            this.gridDepartmentReplicationView.FocusedDataRecordChanged += new EventHandler<FocusedDataRecordChangedEventArgs>(this.gridDepartmentReplicationView_FocusedDataRecordChanged);
            this.gridDepartmentReplicationView.ShowGridMenu += new GridMenuEventHandler(this.gridDiscountSystemView_ShowGridMenu);
            this.gridDepartmentReplicationView.KeyPress += new KeyPressEventHandler(this.gridColumnView_KeyPress);
            this.gridDepartmentReplicationView.DoubleClick += new EventHandler(this.buttonChoose_Click);
            this.gridDepartmentReplicationView.DataSourceChanged += new EventHandler(this.gridDepartmentReplicationView_DataSourceChanged);
            // 
            // gridDiscountName
            // 
            resources.ApplyResources(gridDiscountName, "gridDiscountName");
            gridDiscountName.FieldName = "Name";
            gridDiscountName.Name = "gridDiscountName";
            gridDiscountName.OptionsColumn.AllowEdit = false;
            gridDiscountName.OptionsColumn.AllowFocus = false;
            gridDiscountName.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridDiscountName.OptionsColumn.FixedWidth = true;
            gridDiscountName.OptionsColumn.ReadOnly = true;
            gridDiscountName.OptionsFilter.AllowAutoFilter = false;
            gridDiscountName.OptionsFilter.AllowFilter = false;
            gridDiscountName.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridDeleted
            // 
            resources.ApplyResources(gridDeleted, "gridDeleted");
            gridDeleted.FieldName = "Deleted";
            gridDeleted.Name = "gridDeleted";
            gridDeleted.OptionsColumn.AllowEdit = false;
            gridDeleted.OptionsColumn.AllowFocus = false;
            gridDeleted.OptionsColumn.AllowSort = DefaultBoolean.True;
            gridDeleted.OptionsColumn.FixedWidth = true;
            gridDeleted.OptionsColumn.ReadOnly = true;
            // 
            // checkShowDeleted
            // 
            resources.ApplyResources(this.checkShowDeleted, "checkShowDeleted");
            this.checkShowDeleted.Name = "checkShowDeleted";
            this.checkShowDeleted.Properties.Caption = resources.GetString("checkShowDeleted.Properties.Caption");
            this.checkShowDeleted.CheckedChanged += new EventHandler(this.checkShowDeleted_CheckedChanged);
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Click += new EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.SubscribedControls = null;
            this.buttonClose.Type = ActiveButtonType.SensitiveButton;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // buttonChoose
            // 
            resources.ApplyResources(this.buttonChoose, "buttonChoose");
            this.buttonChoose.Name = "buttonChoose";
            this.buttonChoose.SubscribedControls = null;
            this.buttonChoose.Type = ActiveButtonType.SensitiveButton;
            this.buttonChoose.Click += new EventHandler(this.buttonChoose_Click);
            // 
            // buttonClear
            // 
            resources.ApplyResources(this.buttonClear, "buttonClear");
            this.buttonClear.DialogResult = DialogResult.Ignore;
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.SubscribedControls = null;
            this.buttonClear.Type = ActiveButtonType.SensitiveButton;
            this.buttonClear.Click += new EventHandler(this.buttonClear_Click);
            // 
            // DepartmentReplication
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.checkShowDeleted);
            this.Controls.Add(this.buttonClear);
            this.Controls.Add(this.buttonChoose);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(buttonAdd);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DepartmentReplication";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.KeyDown += new KeyEventHandler(this.DepartmentReplicationForm_KeyDown);
            ((ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((ISupportInitialize)(this.gridDepartmentReplication)).EndInit();
            ((ISupportInitialize)(this.gridDepartmentReplicationView)).EndInit();
            ((ISupportInitialize)(this.checkShowDeleted.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        
    }
}
