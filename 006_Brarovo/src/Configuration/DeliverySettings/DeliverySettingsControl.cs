/*
 * Lets the user edit delivery settings held in a DeliverySettingsModel and save them through a
 * DeliverySettingsController. The constructor fills the combo boxes and sets editor limits, and
 * then LoadData must be called to supply the controller and model. LoadData binds the model and
 * its cities, regions and cancel-cause lists to binding sources, which feed the editors and grids.
 * Cancel-cause changes go through the controller, while region deletion flags are set directly on
 * the row models. Binding-source events keep the enabled and visible state of buttons and editors
 * in step with the focused row and the model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Properties;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration.DeliverySettings
{
    public class DeliverySettingsControl : XtraUserControl, Framework.Common.ICheckForClose
    {
        #region Fields

        /// <summary>
        /// Both fields stay null until LoadData runs. Every handler and CheckForClose reads them,
        /// so no user action can be handled before LoadData has been called.
        /// </summary>
        private DeliverySettingsController controller;
        private DeliverySettingsModel model;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ComboBoxEdit comboDeliveryBillPoint;
        private DevExpress.XtraEditors.LabelControl labelDeliveryBillPoint;
        private DevExpress.XtraEditors.GroupControl groupControlDeliveryRegions;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridDeliveryRegions;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewDeliveryRegions;
        private DevExpress.XtraEditors.GroupControl groupControlDeliveryCancelCauses;
        private DevExpress.XtraEditors.CheckEdit chkShowDeletedCancelCauses;
        private DevExpress.XtraEditors.SimpleButton btnAddNewCancelCause;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid gridDeliveryCancelCauses;
        private Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView gridViewDeliveryCancelCause;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryProblemCancelCauseName;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelCauseDeleted;
        private DevExpress.XtraEditors.SimpleButton btnDeleteCancelCause;
        private DevExpress.XtraEditors.SimpleButton btnRestoreCancelCause;
        private DevExpress.XtraEditors.SimpleButton buttonSaveAndClose;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TimeEdit timeEditDefaultSelfServiceDeliveryDuration;
        private DevExpress.XtraEditors.ComboBoxEdit comboDeliverySettingsServiceType;
        private DevExpress.XtraEditors.LabelControl labelDeliverySettingsServiceType;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookupEditDefaultCity;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditDefaultCityView;
        private DevExpress.XtraGrid.Columns.GridColumn colCityName;
        private DevExpress.XtraEditors.LabelControl labelDefaultCity;
        private DevExpress.XtraEditors.ComboBoxEdit comboDeliveryStickerPoint;
        private DevExpress.XtraEditors.LabelControl labelDeliveryStickerPoint;
        private DevExpress.XtraEditors.ComboBoxEdit comboDeliveryServicePrintPoint;
        private DevExpress.XtraEditors.LabelControl labelDeliveryServicePrintPoint;
        private DevExpress.XtraEditors.GroupControl groupControlDeliveryBillPoint;
        private DevExpress.XtraEditors.GroupControl groupControlDefaultDeliveryDuration;
        private DevExpress.XtraEditors.GroupControl groupControlDeliverySettingsServiceType;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
        private System.Windows.Forms.BindingSource citiesBindingSource;
        private System.Windows.Forms.BindingSource regionsBindingSource;
        private System.Windows.Forms.BindingSource cancelCausesBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnEditCancelCause;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionDeleted;
        private DevExpress.XtraEditors.CheckEdit chkShowDeletedRegions;
        private DevExpress.XtraEditors.SimpleButton btnEditRegion;
        private DevExpress.XtraEditors.SimpleButton btnDeleteRegion;
        private DevExpress.XtraEditors.SimpleButton btnAddNewRegion;
        private DevExpress.XtraEditors.SimpleButton btnRestoreRegion;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryRegionName;
        private DevExpress.XtraEditors.ComboBoxEdit comboDeliveryNumberGenerationOption;
        private DevExpress.XtraEditors.LabelControl labelDeliveryNumberGenerationOption;
        private DevExpress.XtraEditors.CheckEdit beepOnDeliveriesUpdate;
        private DevExpress.XtraEditors.GroupControl groupControlMobileCourierSettings;
        private DevExpress.XtraEditors.SpinEdit spinEditTimeLifeOfCourierRoutes;
        private DevExpress.XtraEditors.LabelControl labelControlTimeLifeOfCourierRoutes1;
        private DevExpress.XtraEditors.CheckEdit checkEditMarketionSourceRequired;
        private DevExpress.XtraEditors.SpinEdit spinRangeAroundAddressForApplyDeliveryValidation;
        private DevExpress.XtraEditors.CheckEdit chkValidateCourierLocationOnCompleteDelivery;
        private DevExpress.XtraEditors.LabelControl labelProcessPayment;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDeliveryPaymentTimeOption;
        private DevExpress.XtraEditors.CheckEdit chkShowTimeToCookNotification;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDeliveryInvoiceFormat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinEditDeliveryBillCount;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SpinEdit spinEditMobileUpdateFrequency;
        private DevExpress.XtraEditors.LabelControl labelmobileUpdateFrequency;
        private DevExpress.XtraLayout.LayoutControl layoutControlSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit checkShowAlertTimerInMobile;
        private DevExpress.XtraEditors.CheckEdit chkProcessExternalPrepayOnAddition;
        private DevExpress.XtraEditors.GroupControl groupControlCities;
        private DevExpress.XtraEditors.LabelControl labelControlDeliveryCities;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCities;
        private Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit comboBoxCities;
        private DevExpress.XtraEditors.LabelControl labelSourceKeysAllowedToCreateInknownStreets;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDefaultPaymentType;
        private DevExpress.XtraEditors.LabelControl labelDefaultPaymentType;
        private DevExpress.XtraEditors.CheckEdit chkCreateSelfServiceDeliveryWithoutCustomer;
        private DevExpress.XtraEditors.CheckEdit chkCreateDeliveryWithKitchenWorkload;
        private DevExpress.XtraEditors.TextEdit txtSourceKeysAllowedToCreateInknownStreets;

        #endregion

        #region Constructor and control conditions

        /// <summary>
        /// Runs InitializeComponent first, because every editor touched below is created there.
        /// </summary>
        public DeliverySettingsControl()
        {
            InitializeComponent();
            
            // This must come after InitializeComponent, so its limits replace the range the
            // designer gives the spin editor (1 to 365) with 100 to 10000.
            SetEditorsLimitations();
            comboDeliveryBillPoint.Properties.Items.AddRange(DeliveryBillPrintTimeOption.VALUES.ToList());
            comboDeliveryServicePrintPoint.Properties.Items.AddRange(DeliveryServicePrintTimeOption.VALUES.ToList());
            comboDeliveryStickerPoint.Properties.Items.AddRange(DeliveryStickerPrintTimeOption.VALUES.ToList());
            comboDeliverySettingsServiceType.Properties.Items.AddRange(DeliverySettingsServiceType.VALUES.ToList());
            comboDeliveryNumberGenerationOption.Properties.Items.AddRange(DeliveryNumberGenerationOption.VALUES.ToList());
            comboBoxDeliveryPaymentTimeOption.Properties.Items.AddRange(DeliveryPaymentTimeOption.VALUES.ToList());
            // Offers only payment types that are not deleted, that belong to the CASH or CARD
            // group, that are not hidden in front and whose processing type is not EXTERNAL.
            var paymentTypes = EntityManager.INSTANCE.GetAllNotDeleted<PaymentType>(pt =>
                    pt.PaymentGroup.In(PaymentGroup.CASH, PaymentGroup.CARD) &&
                    !pt.HideInFront &&
                    pt.PaymentProcessingType != PaymentProcessingType.EXTERNAL);

            comboBoxDefaultPaymentType.Properties.Items.AddRange(paymentTypes);
            comboBoxDeliveryInvoiceFormat.Properties.Items.AddRange(DeliveryInvoiceFormat.VALUES.ToList());

            // The label text depends on the regional feature. The bound text box and its model
            // property are the same in both cases.
            var isUaeEnabled = RegionalFeatureIdExtensions.IsFeatureAllowed(RegionalFeatureId.UAE_ADDRESSING_SYSTEM);
            labelSourceKeysAllowedToCreateInknownStreets.Text = isUaeEnabled
                ? Brarovo.GuiCommon.Properties.Resources.SourceKeysAllowedToCreateInknownUaeStreets
                : Brarovo.GuiCommon.Properties.Resources.SourceKeysAllowedToCreateInknownStreets;
        }

        private void SetEditorsLimitations()
        {
            // The 25-character limit applies only when the Name column's real editor is a
            // RepositoryItemTextEdit. With any other editor, no limit is set.
            var gridTextEditor = gridViewDeliveryRegions.Columns["Name"].RealColumnEdit as RepositoryItemTextEdit;
            if (gridTextEditor != null)
            {
                gridTextEditor.MaxLength = 25;
            }
            
            spinRangeAroundAddressForApplyDeliveryValidation.Properties.MinValue = 100;
            spinRangeAroundAddressForApplyDeliveryValidation.Properties.MaxValue = 10000;
        }

        /// <summary>
        /// Recomputes the enabled state from the model, not from the editors. The handlers call it
        /// again when ServiceType or the courier-location check changes.
        /// </summary>
        private void UpdateControlsEnabled()
        {
            // Self-service duration can be edited for any service type except COURIER_ONLY.
            timeEditDefaultSelfServiceDeliveryDuration.Enabled = model.ServiceType != DeliverySettingsServiceType.COURIER_ONLY;
            // The range editor follows the model flag, so it is disabled while courier location
            // validation is off.
            spinRangeAroundAddressForApplyDeliveryValidation.Enabled = model.IsValidateCourierLocationOnCompleteDelivery;
            // The chained assignment gives Visible and Enabled the same value, and CallSync waits
            // for the setup service's answer each time this method runs.
            chkCreateSelfServiceDeliveryWithoutCustomer.Enabled = chkCreateSelfServiceDeliveryWithoutCustomer.Visible = ServiceClientFactory.BrarovoSetupService.IsEnableToCreateDeliveryWithoutCustomer().CallSync();
        }

        #endregion

        #region Control data

        /// <summary>
        /// Throws ArgumentNullException for either null argument before it changes any state. Each
        /// call subscribes the handlers below again.
        /// </summary>
        public void LoadData(DeliverySettingsController deliverySettingsController, DeliverySettingsModel deliverySettingsModel)
        {
            if (deliverySettingsController == null)
            {
                throw new ArgumentNullException(@"deliverySettingsController");
            }
            if (deliverySettingsModel == null)
            {
                throw new ArgumentNullException(@"deliverySettingsModel");
            }
            controller = deliverySettingsController;
            model = deliverySettingsModel;

            // Mono's BindingSource drops the data member the designer gives before the data source and
            // would list the model itself: the model's lists are bound themselves, first.
            citiesBindingSource.DataSource = model.Cities;
            // Each list binding source is pointed directly at the model's list, so a grid's
            // list-source row index matches the index in the model's list. The CustomRowFilter
            // handlers depend on this.
            regionsBindingSource.DataSource = model.DeliveryRegions;
            cancelCausesBindingSource.DataSource = model.CancelCauses;
            bindingSource.DataSource = model;

            // The initial state is set by hand before the handlers are attached, because no
            // ListChanged or CurrentChanged event has fired yet.
            UpdateControlsEnabled();
            UpdateRegionsButtonsState();
            UpdateCancelCauseButtonsState();

            bindingSource.ListChanged += bindingSource_ListChanged;
            regionsBindingSource.ListChanged += regionsBindingSource_ListChanged;
            regionsBindingSource.CurrentChanged += regionsBindingSource_CurrentChanged;
            cancelCausesBindingSource.ListChanged += cancelCausesBindingSource_ListChanged;
            cancelCausesBindingSource.CurrentChanged += cancelCausesBindingSource_CurrentChanged;
        }

        #endregion

        #region Cancel causes grid event handlers

        /// <summary>
        /// With no focused row, Edit and Delete are disabled and Restore is hidden. Otherwise Edit
        /// is allowed unless the cause is Reserved, and Delete and Restore swap visibility with the
        /// Deleted flag. Delete stays disabled for System causes.
        /// </summary>
        private void UpdateCancelCauseButtonsState()
        {
            var row = gridViewDeliveryCancelCause.GetFocusedRow<CancelCauseModel>();

            if (row == null)
            {
                btnEditCancelCause.Enabled = false;

                btnDeleteCancelCause.Visible = true;
                btnDeleteCancelCause.Enabled = false;

                btnRestoreCancelCause.Visible = false;
                return;
            }

            btnEditCancelCause.Enabled = !row.Reserved;

            btnRestoreCancelCause.Visible = row.Deleted;
            btnDeleteCancelCause.Visible = !row.Deleted;
            btnDeleteCancelCause.Enabled = !row.System;
        }

        /// <summary>
        /// Shows the Deleted column only while deleted causes are listed. RefreshData re-runs
        /// CustomRowFilter so the new setting takes effect.
        /// </summary>
        private void chkShowDeletedCancelCause_CheckedChanged(object sender, EventArgs e)
        {
            colCancelCauseDeleted.Visible = chkShowDeletedCancelCauses.Checked;
            gridViewDeliveryCancelCause.RefreshData();
            UpdateCancelCauseButtonsState();
        }

        /// <summary>
        /// Adds items only for data rows (handle at least 0), not for headers or group rows. Each
        /// item's lambda captures the clicked cause.
        /// </summary>
        private void gridViewDeliveryCancelCause_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.Menu != null && e.HitInfo.RowHandle >= 0)
            {
                var cause = gridViewDeliveryCancelCause.GetRow<CancelCauseModel>(e.HitInfo.RowHandle);
                // Delete or Restore is enabled for causes that are neither Reserved nor System.
                // Deleting also needs more than one non-deleted cause. For example, with 2 active
                // causes the count is 2, which is above 1, so the item is enabled. With 1 active
                // cause it is disabled. Restoring has no count rule.
                var setDeletedItem = new DXMenuItem(
                    cause.Deleted ? Resources.Restore : Resources.Delete,
                    (o, args) => controller.SetCancelCauseDeletionState(model, cause, !cause.Deleted))
                {
                    Enabled =
                        !cause.Reserved && !cause.System &&
                        (cause.Deleted || model.CancelCauses.Count(c => !c.Deleted) > 1)
                };

                ((DXSubMenuItem)e.Menu).Items.Add(setDeletedItem);

                // Edit is offered for every row but is disabled for Reserved causes, the same rule
                // the Edit button and double-click follow.
                var editItem = new DXMenuItem(
                    Resources.Edit,
                    (o, args) => controller.EditCancelCause(model, cause)) { Enabled = !cause.Reserved };

                ((DXSubMenuItem)e.Menu).Items.Add(editItem);
            }
        }

        /// <summary>
        /// Passes a new CancelCauseModel built from the model to the controller's edit flow.
        /// RefreshData then re-applies the deleted-row filter.
        /// </summary>
        private void btnAddNewCancelCause_Click(object sender, EventArgs e)
        {
            controller.EditCancelCause(model, new CancelCauseModel(model));
            gridViewDeliveryCancelCause.RefreshData();
        }

        private void btnEditCancelCause_Click(object sender, EventArgs e)
        {
            var row = gridViewDeliveryCancelCause.GetFocusedRow<CancelCauseModel>();
            if (row != null)
            {
                controller.EditCancelCause(model, row);
            }
        }

        private void btnDeleteCancelCause_Click(object sender, EventArgs e)
        {
            SetSelectedCancelCauseDeletionState();
        }

        private void btnRestoreCancelCause_Click(object sender, EventArgs e)
        {
            SetSelectedCancelCauseDeletionState(delete: false);
        }

        /// <summary>
        /// The controller returns false when it refuses the change. That shows the error message
        /// and leaves the row as it was. With no focused row, nothing happens.
        /// </summary>
        private void SetSelectedCancelCauseDeletionState(bool delete = true)
        {
            var row = gridViewDeliveryCancelCause.GetFocusedRow<CancelCauseModel>();
            if (row != null &&
                !controller.SetCancelCauseDeletionState(model, row, delete))
            {
                GuiUtil.ShowErrorMessage(this, Brarovo.Configuration.Properties.Resources.RestorauntPropsNotDeletedDeliveryCancelCauseWithSameNameExistsErrorMessage,
                    Resources.ErrorMessageCaption);
            }
        }

        /// <summary>
        /// Hit-testing at the mouse position limits editing to double-clicks on a row cell, so
        /// clicks on headers or empty space are ignored.
        /// </summary>
        private void gridDeliveryCancelCauses_DoubleClick(object sender, EventArgs e)
        {
            var hitInfo = gridViewDeliveryCancelCause
                .CalcHitInfo(((Control)sender).PointToClient(Control.MousePosition));
            if (hitInfo.InRowCell)
            {
                var cause = gridViewDeliveryCancelCause.GetRow<CancelCauseModel>(hitInfo.RowHandle);
                if (cause == null || cause.Reserved)
                {
                    return;
                }
                controller.EditCancelCause(model, cause);
            }
        }

        /// <summary>
        /// The Delete key acts only on causes that are not already deleted, so it never restores a
        /// cause.
        /// </summary>
        private void gridDeliveryCancelCauses_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                var cause = gridViewDeliveryCancelCause.GetFocusedRow<CancelCauseModel>();
                if (cause != null && !cause.Deleted)
                {
                    SetSelectedCancelCauseDeletionState();
                }
            }
        }

        /// <summary>
        /// Hides deleted causes unless the checkbox is checked. Setting Handled makes the grid use
        /// this answer. Rows not handled here pass through the default filtering.
        /// </summary>
        private void gridViewDeliveryCancelCause_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            if (model.CancelCauses[e.ListSourceRow].Deleted && !chkShowDeletedCancelCauses.Checked)
            {
                e.Visible = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reserved causes are drawn with gray text to show they are read-only. A null row means
        /// the handle is not a data row.
        /// </summary>
        private void gridViewDeliveryCancelCause_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var cancelCause = gridViewDeliveryCancelCause.GetRow<CancelCauseModel>(e.RowHandle);
            if (cancelCause == null)
            {
                return;
            }

            if (cancelCause.Reserved)
            {
                e.Appearance.ForeColor = Color.Gray;
            }
        }

        #endregion

        #region Regions grid event handlers

        /// <summary>
        /// Works like the cancel-cause version, except that no region flag restricts it: Edit and
        /// Delete are enabled whenever a row has focus.
        /// </summary>
        private void UpdateRegionsButtonsState()
        {
            var row = gridViewDeliveryRegions.GetFocusedRow<DeliveryRegionModel>();

            if (row == null)
            {
                btnEditRegion.Enabled = false;

                btnDeleteRegion.Visible = true;
                btnDeleteRegion.Enabled = false;

                btnRestoreRegion.Visible = false;
                return;
            }

            btnEditRegion.Enabled = true;

            btnRestoreRegion.Visible = row.Deleted;
            btnDeleteRegion.Visible = !row.Deleted;
            btnDeleteRegion.Enabled = true;
        }

        private void chkShowDeletedRegions_CheckedChanged(object sender, EventArgs e)
        {
            colRegionDeleted.Visible = chkShowDeletedRegions.Checked;
            gridViewDeliveryRegions.RefreshData();
            UpdateRegionsButtonsState();
        }

        /// <summary>
        /// The controller adds the empty region to the model. RefreshData makes the grid show it
        /// under the current deleted-row filter.
        /// </summary>
        private void btnAddNewRegion_Click(object sender, EventArgs e)
        {
            controller.AddEmptyRegion(model);
            gridViewDeliveryRegions.RefreshData();
        }

        /// <summary>
        /// Unlike the cancel-cause grid, the Delete key sets Deleted even when the focused region
        /// is already deleted.
        /// </summary>
        private void gridDeliveryRegions_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                SetSelectedRegionDeletionState();
            }
        }

        private void btnDeleteRegion_Click(object sender, EventArgs e)
        {
            SetSelectedRegionDeletionState();
        }

        private void btnRestoreRegion_Click(object sender, EventArgs e)
        {
            SetSelectedRegionDeletionState(delete: false);
        }

        /// <summary>
        /// Writes the flag straight to the row model, without the controller. The row leaves the
        /// view only when the filter runs again.
        /// </summary>
        private void SetSelectedRegionDeletionState(bool delete = true)
        {
            var region = gridViewDeliveryRegions.GetFocusedRow<DeliveryRegionModel>();
            if (region != null)
            {
                region.Deleted = delete;
            }
        }

        /// <summary>
        /// Opens the grid's inline editor on the focused cell, because region names are edited in
        /// place with the 25-character limit set in SetEditorsLimitations.
        /// </summary>
        private void btnEditRegion_Click(object sender, EventArgs e)
        {
            gridViewDeliveryRegions.ShowEditor();
        }

        /// <summary>
        /// Same filtering rule as for cancel causes, but driven by the regions checkbox and indexed
        /// into model.DeliveryRegions.
        /// </summary>
        private void gridViewDeliveryRegions_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            if (model.DeliveryRegions[e.ListSourceRow].Deleted && !chkShowDeletedRegions.Checked)
            {
                e.Visible = false;
                e.Handled = true;
            }
        }

        #endregion

        #region Data control

        /// <summary>
        /// Reacts only to property changes on the model item. Other list changes, and change events
        /// that carry no property descriptor, are ignored.
        /// </summary>
        private void bindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged || e.PropertyDescriptor == null)
            {
                return;
            }
            
            // Only a ServiceType change affects enabled state from this path. The courier-location
            // flag is handled by its checkbox's CheckedChanged handler.
            if (e.PropertyDescriptor.DisplayName == @"ServiceType")
            {
                UpdateControlsEnabled();
            }
        }

        /// <summary>
        /// Both list and focus changes can change the focused row or its Deleted flag, so each
        /// refreshes the region buttons.
        /// </summary>
        private void regionsBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            UpdateRegionsButtonsState();
        }

        private void regionsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            UpdateRegionsButtonsState();
        }

        /// <summary>
        /// Keeps the cancel-cause buttons in line with list edits and focus moves, in the same way
        /// as the region handlers.
        /// </summary>
        private void cancelCausesBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            UpdateCancelCauseButtonsState();
        }

        private void cancelCausesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            UpdateCancelCauseButtonsState();
        }

        #endregion

        #region Control command handlers

        /// <summary>
        /// The tab stays open when Save does not succeed, so the user keeps the edited values.
        /// </summary>
        private void buttonSaveAndClose_Click(object sender, EventArgs e)
        {
            if (controller.Save(model).Succeed)
            {
                Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        /// <summary>
        /// Closing removes the current tab through TabManager. This hides the inherited Close name
        /// within this class.
        /// </summary>
        private void Close()
        {
            TabManager.INSTANCE.DeleteCurrentTab();
        }

        #endregion

        #region ICheckForClose implementation

        /// <summary>
        /// Returns true when the model has no changes. Otherwise it asks the user about unsaved
        /// data and allows closing only on Yes. LoadData must have run, because model is read here.
        /// </summary>
        public bool CheckForClose()
        {
            return !model.IsChanged || GuiUtil.ContinueWithUnsavedData(MainFormInstance.MainForm) == DialogResult.Yes;
        }

        #endregion

        /// <summary>
        /// Re-evaluates enabled state so the range editor follows the validation checkbox.
        /// </summary>
        private void chkValidateCourierLocationOnCompleteDelivery_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControlsEnabled();
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer's component container, which owns the binding sources and error
        /// provider, before base disposal.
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
        /// Creates all editors and wires their bindings, handlers and layout. It must run before
        /// any other code here touches a control.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.LabelControl labelDefaultSelfServiceDeliveryDuration;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliverySettingsControl));
            DevExpress.XtraEditors.LabelControl labelControl1;
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory1 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory defaultMenuItemsFactory2 = new Brarovo.UI.Common.Controls.BrarovoGrid.DefaultMenuItemsFactory();
            colDeliveryRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControlDeliveryBillPoint = new DevExpress.XtraEditors.GroupControl();
            labelSourceKeysAllowedToCreateInknownStreets = new DevExpress.XtraEditors.LabelControl();
            chkProcessExternalPrepayOnAddition = new DevExpress.XtraEditors.CheckEdit();
            bindingSource = new System.Windows.Forms.BindingSource(components);
            label1 = new System.Windows.Forms.Label();
            spinEditDeliveryBillCount = new DevExpress.XtraEditors.SpinEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            comboBoxDeliveryInvoiceFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            chkShowTimeToCookNotification = new DevExpress.XtraEditors.CheckEdit();
            comboBoxDefaultPaymentType = new DevExpress.XtraEditors.ComboBoxEdit();
            labelDefaultPaymentType = new DevExpress.XtraEditors.LabelControl();
            comboBoxDeliveryPaymentTimeOption = new DevExpress.XtraEditors.ComboBoxEdit();
            labelProcessPayment = new DevExpress.XtraEditors.LabelControl();
            beepOnDeliveriesUpdate = new DevExpress.XtraEditors.CheckEdit();
            comboDeliveryNumberGenerationOption = new DevExpress.XtraEditors.ComboBoxEdit();
            labelDeliveryNumberGenerationOption = new DevExpress.XtraEditors.LabelControl();
            comboDeliveryServicePrintPoint = new DevExpress.XtraEditors.ComboBoxEdit();
            labelDeliveryServicePrintPoint = new DevExpress.XtraEditors.LabelControl();
            comboDeliveryStickerPoint = new DevExpress.XtraEditors.ComboBoxEdit();
            labelDeliveryStickerPoint = new DevExpress.XtraEditors.LabelControl();
            comboDeliveryBillPoint = new DevExpress.XtraEditors.ComboBoxEdit();
            labelDeliveryBillPoint = new DevExpress.XtraEditors.LabelControl();
            chkCreateSelfServiceDeliveryWithoutCustomer = new DevExpress.XtraEditors.CheckEdit();
            groupControlDefaultDeliveryDuration = new DevExpress.XtraEditors.GroupControl();
            chkCreateDeliveryWithKitchenWorkload = new DevExpress.XtraEditors.CheckEdit();
            timeEditDefaultSelfServiceDeliveryDuration = new DevExpress.XtraEditors.TimeEdit();
            gridLookupEditDefaultCity = new DevExpress.XtraEditors.GridLookUpEdit();
            citiesBindingSource = new System.Windows.Forms.BindingSource(components);
            gridLookUpEditDefaultCityView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCityName = new DevExpress.XtraGrid.Columns.GridColumn();
            labelDefaultCity = new DevExpress.XtraEditors.LabelControl();
            groupControlDeliverySettingsServiceType = new DevExpress.XtraEditors.GroupControl();
            checkEditMarketionSourceRequired = new DevExpress.XtraEditors.CheckEdit();
            comboDeliverySettingsServiceType = new DevExpress.XtraEditors.ComboBoxEdit();
            labelDeliverySettingsServiceType = new DevExpress.XtraEditors.LabelControl();
            groupControlDeliveryRegions = new DevExpress.XtraEditors.GroupControl();
            btnDeleteRegion = new DevExpress.XtraEditors.SimpleButton();
            btnRestoreRegion = new DevExpress.XtraEditors.SimpleButton();
            chkShowDeletedRegions = new DevExpress.XtraEditors.CheckEdit();
            btnEditRegion = new DevExpress.XtraEditors.SimpleButton();
            btnAddNewRegion = new DevExpress.XtraEditors.SimpleButton();
            gridDeliveryRegions = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            regionsBindingSource = new System.Windows.Forms.BindingSource(components);
            gridViewDeliveryRegions = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            colRegionDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControlDeliveryCancelCauses = new DevExpress.XtraEditors.GroupControl();
            btnEditCancelCause = new DevExpress.XtraEditors.SimpleButton();
            chkShowDeletedCancelCauses = new DevExpress.XtraEditors.CheckEdit();
            btnAddNewCancelCause = new DevExpress.XtraEditors.SimpleButton();
            gridDeliveryCancelCauses = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGrid();
            cancelCausesBindingSource = new System.Windows.Forms.BindingSource(components);
            gridViewDeliveryCancelCause = new Brarovo.UI.Common.Controls.BrarovoGrid.BrarovoGridView();
            colDeliveryProblemCancelCauseName = new DevExpress.XtraGrid.Columns.GridColumn();
            colCancelCauseDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            btnDeleteCancelCause = new DevExpress.XtraEditors.SimpleButton();
            btnRestoreCancelCause = new DevExpress.XtraEditors.SimpleButton();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            buttonSaveAndClose = new DevExpress.XtraEditors.SimpleButton();
            buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            groupControlMobileCourierSettings = new DevExpress.XtraEditors.GroupControl();
            checkShowAlertTimerInMobile = new DevExpress.XtraEditors.CheckEdit();
            spinEditMobileUpdateFrequency = new DevExpress.XtraEditors.SpinEdit();
            labelmobileUpdateFrequency = new DevExpress.XtraEditors.LabelControl();
            spinRangeAroundAddressForApplyDeliveryValidation = new DevExpress.XtraEditors.SpinEdit();
            chkValidateCourierLocationOnCompleteDelivery = new DevExpress.XtraEditors.CheckEdit();
            spinEditTimeLifeOfCourierRoutes = new DevExpress.XtraEditors.SpinEdit();
            labelControlTimeLifeOfCourierRoutes1 = new DevExpress.XtraEditors.LabelControl();
            layoutControlSettings = new DevExpress.XtraLayout.LayoutControl();
            groupControlCities = new DevExpress.XtraEditors.GroupControl();
            comboBoxCities = new Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit();
            labelControlDeliveryCities = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlCities = new DevExpress.XtraLayout.LayoutControlItem();
            txtSourceKeysAllowedToCreateInknownStreets = new DevExpress.XtraEditors.TextEdit();
            labelDefaultSelfServiceDeliveryDuration = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)groupControlDeliveryBillPoint).BeginInit();
            groupControlDeliveryBillPoint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkProcessExternalPrepayOnAddition.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditDeliveryBillCount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxDeliveryInvoiceFormat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTimeToCookNotification.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxDefaultPaymentType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxDeliveryPaymentTimeOption.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)beepOnDeliveriesUpdate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboDeliveryNumberGenerationOption.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboDeliveryServicePrintPoint.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboDeliveryStickerPoint.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboDeliveryBillPoint.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkCreateSelfServiceDeliveryWithoutCustomer.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControlDefaultDeliveryDuration).BeginInit();
            groupControlDefaultDeliveryDuration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkCreateDeliveryWithKitchenWorkload.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)timeEditDefaultSelfServiceDeliveryDuration.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridLookupEditDefaultCity.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)citiesBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEditDefaultCityView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControlDeliverySettingsServiceType).BeginInit();
            groupControlDeliverySettingsServiceType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditMarketionSourceRequired.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboDeliverySettingsServiceType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControlDeliveryRegions).BeginInit();
            groupControlDeliveryRegions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkShowDeletedRegions.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridDeliveryRegions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)regionsBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDeliveryRegions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControlDeliveryCancelCauses).BeginInit();
            groupControlDeliveryCancelCauses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkShowDeletedCancelCauses.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridDeliveryCancelCauses).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cancelCausesBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDeliveryCancelCause).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControlMobileCourierSettings).BeginInit();
            groupControlMobileCourierSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkShowAlertTimerInMobile.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditMobileUpdateFrequency.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinRangeAroundAddressForApplyDeliveryValidation.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkValidateCourierLocationOnCompleteDelivery.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spinEditTimeLifeOfCourierRoutes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlSettings).BeginInit();
            layoutControlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControlCities).BeginInit();
            groupControlCities.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxCities.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlCities).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSourceKeysAllowedToCreateInknownStreets.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelDefaultSelfServiceDeliveryDuration
            // 
            resources.ApplyResources(labelDefaultSelfServiceDeliveryDuration, "labelDefaultSelfServiceDeliveryDuration");
            labelDefaultSelfServiceDeliveryDuration.Name = "labelDefaultSelfServiceDeliveryDuration";
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // colDeliveryRegionName
            // 
            resources.ApplyResources(colDeliveryRegionName, "colDeliveryRegionName");
            colDeliveryRegionName.FieldName = "Name";
            colDeliveryRegionName.Name = "colDeliveryRegionName";
            colDeliveryRegionName.OptionsColumn.AllowMove = false;
            colDeliveryRegionName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            colDeliveryRegionName.OptionsFilter.AllowAutoFilter = false;
            colDeliveryRegionName.OptionsFilter.AllowFilter = false;
            // 
            // groupControlDeliveryBillPoint
            // 
            groupControlDeliveryBillPoint.Controls.Add(labelSourceKeysAllowedToCreateInknownStreets);
            groupControlDeliveryBillPoint.Controls.Add(chkProcessExternalPrepayOnAddition);
            groupControlDeliveryBillPoint.Controls.Add(label1);
            groupControlDeliveryBillPoint.Controls.Add(spinEditDeliveryBillCount);
            groupControlDeliveryBillPoint.Controls.Add(labelControl3);
            groupControlDeliveryBillPoint.Controls.Add(comboBoxDeliveryInvoiceFormat);
            groupControlDeliveryBillPoint.Controls.Add(labelControl2);
            groupControlDeliveryBillPoint.Controls.Add(chkShowTimeToCookNotification);
            groupControlDeliveryBillPoint.Controls.Add(comboBoxDefaultPaymentType);
            groupControlDeliveryBillPoint.Controls.Add(labelDefaultPaymentType);
            groupControlDeliveryBillPoint.Controls.Add(comboBoxDeliveryPaymentTimeOption);
            groupControlDeliveryBillPoint.Controls.Add(labelProcessPayment);
            groupControlDeliveryBillPoint.Controls.Add(beepOnDeliveriesUpdate);
            groupControlDeliveryBillPoint.Controls.Add(comboDeliveryNumberGenerationOption);
            groupControlDeliveryBillPoint.Controls.Add(labelDeliveryNumberGenerationOption);
            groupControlDeliveryBillPoint.Controls.Add(comboDeliveryServicePrintPoint);
            groupControlDeliveryBillPoint.Controls.Add(labelDeliveryServicePrintPoint);
            groupControlDeliveryBillPoint.Controls.Add(comboDeliveryStickerPoint);
            groupControlDeliveryBillPoint.Controls.Add(labelDeliveryStickerPoint);
            groupControlDeliveryBillPoint.Controls.Add(comboDeliveryBillPoint);
            groupControlDeliveryBillPoint.Controls.Add(labelDeliveryBillPoint);
            groupControlDeliveryBillPoint.Controls.Add(txtSourceKeysAllowedToCreateInknownStreets);
            resources.ApplyResources(groupControlDeliveryBillPoint, "groupControlDeliveryBillPoint");
            groupControlDeliveryBillPoint.Name = "groupControlDeliveryBillPoint";
            groupControlDeliveryBillPoint.ShowCaption = false;
            // 
            // labelSourceKeysAllowedToCreateInknownStreets
            // 
            resources.ApplyResources(labelSourceKeysAllowedToCreateInknownStreets, "labelSourceKeysAllowedToCreateInknownStreets");
            labelSourceKeysAllowedToCreateInknownStreets.Name = "labelSourceKeysAllowedToCreateInknownStreets";
            // 
            // chkProcessExternalPrepayOnAddition
            // 
            chkProcessExternalPrepayOnAddition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "ProcessExternalPrepayOnAddition", true));
            resources.ApplyResources(chkProcessExternalPrepayOnAddition, "chkProcessExternalPrepayOnAddition");
            chkProcessExternalPrepayOnAddition.Name = "chkProcessExternalPrepayOnAddition";
            chkProcessExternalPrepayOnAddition.Properties.AutoWidth = true;
            chkProcessExternalPrepayOnAddition.Properties.Caption = resources.GetString("chkProcessExternalPrepayOnAddition.Properties.Caption");
            // 
            // bindingSource
            // 
            bindingSource.DataSource = typeof(DeliverySettingsModel);
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // spinEditDeliveryBillCount
            // 
            spinEditDeliveryBillCount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "DeliveryBillCount", true));
            resources.ApplyResources(spinEditDeliveryBillCount, "spinEditDeliveryBillCount");
            spinEditDeliveryBillCount.Name = "spinEditDeliveryBillCount";
            spinEditDeliveryBillCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinEditDeliveryBillCount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinEditDeliveryBillCount.Properties.Mask.EditMask = resources.GetString("spinEditDeliveryBillCount.Properties.Mask.EditMask");
            spinEditDeliveryBillCount.Properties.MaxLength = 1;
            spinEditDeliveryBillCount.Properties.MaxValue = new decimal(new int[] { 5, 0, 0, 0 });
            spinEditDeliveryBillCount.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelControl3
            // 
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            // 
            // comboBoxDeliveryInvoiceFormat
            // 
            comboBoxDeliveryInvoiceFormat.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "DeliveryInvoiceFormat", true));
            resources.ApplyResources(comboBoxDeliveryInvoiceFormat, "comboBoxDeliveryInvoiceFormat");
            comboBoxDeliveryInvoiceFormat.Name = "comboBoxDeliveryInvoiceFormat";
            comboBoxDeliveryInvoiceFormat.Properties.AutoComplete = false;
            comboBoxDeliveryInvoiceFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxDeliveryInvoiceFormat.Properties.Buttons"))});
            comboBoxDeliveryInvoiceFormat.Properties.DropDownRows = 4;
            comboBoxDeliveryInvoiceFormat.Properties.Sorted = true;
            comboBoxDeliveryInvoiceFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // chkShowTimeToCookNotification
            // 
            chkShowTimeToCookNotification.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "ShowTimeToCookNotification", true));
            resources.ApplyResources(chkShowTimeToCookNotification, "chkShowTimeToCookNotification");
            chkShowTimeToCookNotification.Name = "chkShowTimeToCookNotification";
            chkShowTimeToCookNotification.Properties.AutoWidth = true;
            chkShowTimeToCookNotification.Properties.Caption = resources.GetString("chkShowTimeToCookNotification.Properties.Caption");
            // 
            // comboBoxDefaultPaymentType
            // 
            comboBoxDefaultPaymentType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "DefaultPaymentType", true));
            resources.ApplyResources(comboBoxDefaultPaymentType, "comboBoxDefaultPaymentType");
            comboBoxDefaultPaymentType.Name = "comboBoxDefaultPaymentType";
            comboBoxDefaultPaymentType.Properties.AutoComplete = false;
            comboBoxDefaultPaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxDefaultPaymentType.Properties.Buttons"))});
            comboBoxDefaultPaymentType.Properties.DropDownRows = 4;
            comboBoxDefaultPaymentType.Properties.Sorted = true;
            comboBoxDefaultPaymentType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelDefaultPaymentType
            // 
            resources.ApplyResources(labelDefaultPaymentType, "labelDefaultPaymentType");
            labelDefaultPaymentType.Name = "labelDefaultPaymentType";
            // 
            // comboBoxDeliveryPaymentTimeOption
            // 
            comboBoxDeliveryPaymentTimeOption.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "DeliveryPaymentTimeOption", true));
            resources.ApplyResources(comboBoxDeliveryPaymentTimeOption, "comboBoxDeliveryPaymentTimeOption");
            comboBoxDeliveryPaymentTimeOption.Name = "comboBoxDeliveryPaymentTimeOption";
            comboBoxDeliveryPaymentTimeOption.Properties.AutoComplete = false;
            comboBoxDeliveryPaymentTimeOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxDeliveryPaymentTimeOption.Properties.Buttons"))});
            comboBoxDeliveryPaymentTimeOption.Properties.DropDownRows = 4;
            comboBoxDeliveryPaymentTimeOption.Properties.Sorted = true;
            comboBoxDeliveryPaymentTimeOption.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelProcessPayment
            // 
            resources.ApplyResources(labelProcessPayment, "labelProcessPayment");
            labelProcessPayment.Name = "labelProcessPayment";
            // 
            // beepOnDeliveriesUpdate
            // 
            beepOnDeliveriesUpdate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "BeepOnDeliveriesUpdate", true));
            resources.ApplyResources(beepOnDeliveriesUpdate, "beepOnDeliveriesUpdate");
            beepOnDeliveriesUpdate.Name = "beepOnDeliveriesUpdate";
            beepOnDeliveriesUpdate.Properties.AutoWidth = true;
            beepOnDeliveriesUpdate.Properties.Caption = resources.GetString("beepOnDeliveriesUpdate.Properties.Caption");
            // 
            // comboDeliveryNumberGenerationOption
            // 
            comboDeliveryNumberGenerationOption.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "DeliveryNumberGenerationOption", true));
            resources.ApplyResources(comboDeliveryNumberGenerationOption, "comboDeliveryNumberGenerationOption");
            comboDeliveryNumberGenerationOption.Name = "comboDeliveryNumberGenerationOption";
            comboDeliveryNumberGenerationOption.Properties.AutoComplete = false;
            comboDeliveryNumberGenerationOption.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboDeliveryNumberGenerationOption.Properties.Buttons"))});
            comboDeliveryNumberGenerationOption.Properties.DropDownRows = 4;
            comboDeliveryNumberGenerationOption.Properties.Sorted = true;
            comboDeliveryNumberGenerationOption.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelDeliveryNumberGenerationOption
            // 
            resources.ApplyResources(labelDeliveryNumberGenerationOption, "labelDeliveryNumberGenerationOption");
            labelDeliveryNumberGenerationOption.Name = "labelDeliveryNumberGenerationOption";
            // 
            // comboDeliveryServicePrintPoint
            // 
            comboDeliveryServicePrintPoint.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "DeliveryServicePrintTimeOption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(comboDeliveryServicePrintPoint, "comboDeliveryServicePrintPoint");
            comboDeliveryServicePrintPoint.Name = "comboDeliveryServicePrintPoint";
            comboDeliveryServicePrintPoint.Properties.AutoComplete = false;
            comboDeliveryServicePrintPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboDeliveryServicePrintPoint.Properties.Buttons"))});
            comboDeliveryServicePrintPoint.Properties.DropDownRows = 4;
            comboDeliveryServicePrintPoint.Properties.Sorted = true;
            comboDeliveryServicePrintPoint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelDeliveryServicePrintPoint
            // 
            resources.ApplyResources(labelDeliveryServicePrintPoint, "labelDeliveryServicePrintPoint");
            labelDeliveryServicePrintPoint.Name = "labelDeliveryServicePrintPoint";
            // 
            // comboDeliveryStickerPoint
            // 
            comboDeliveryStickerPoint.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "DeliveryStickerPrintTimeOption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(comboDeliveryStickerPoint, "comboDeliveryStickerPoint");
            comboDeliveryStickerPoint.Name = "comboDeliveryStickerPoint";
            comboDeliveryStickerPoint.Properties.AutoComplete = false;
            comboDeliveryStickerPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboDeliveryStickerPoint.Properties.Buttons"))});
            comboDeliveryStickerPoint.Properties.DropDownRows = 4;
            comboDeliveryStickerPoint.Properties.Sorted = true;
            comboDeliveryStickerPoint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelDeliveryStickerPoint
            // 
            resources.ApplyResources(labelDeliveryStickerPoint, "labelDeliveryStickerPoint");
            labelDeliveryStickerPoint.Name = "labelDeliveryStickerPoint";
            // 
            // comboDeliveryBillPoint
            // 
            comboDeliveryBillPoint.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "DeliveryBillPrintTimeOption", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(comboDeliveryBillPoint, "comboDeliveryBillPoint");
            comboDeliveryBillPoint.Name = "comboDeliveryBillPoint";
            comboDeliveryBillPoint.Properties.AutoComplete = false;
            comboDeliveryBillPoint.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboDeliveryBillPoint.Properties.Buttons"))});
            comboDeliveryBillPoint.Properties.DropDownRows = 4;
            comboDeliveryBillPoint.Properties.Sorted = true;
            comboDeliveryBillPoint.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelDeliveryBillPoint
            // 
            resources.ApplyResources(labelDeliveryBillPoint, "labelDeliveryBillPoint");
            labelDeliveryBillPoint.Name = "labelDeliveryBillPoint";
            // 
            // chkCreateSelfServiceDeliveryWithoutCustomer
            // 
            chkCreateSelfServiceDeliveryWithoutCustomer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "CreateSelfServiceDeliveryWithoutCustomer", true));
            resources.ApplyResources(chkCreateSelfServiceDeliveryWithoutCustomer, "chkCreateSelfServiceDeliveryWithoutCustomer");
            chkCreateSelfServiceDeliveryWithoutCustomer.Name = "chkCreateSelfServiceDeliveryWithoutCustomer";
            chkCreateSelfServiceDeliveryWithoutCustomer.Properties.AutoWidth = true;
            chkCreateSelfServiceDeliveryWithoutCustomer.Properties.Caption = resources.GetString("chkCreateSelfServiceDeliveryWithoutCustomer.Properties.Caption");
            // 
            // groupControlDefaultDeliveryDuration
            // 
            groupControlDefaultDeliveryDuration.Controls.Add(chkCreateDeliveryWithKitchenWorkload);
            groupControlDefaultDeliveryDuration.Controls.Add(chkCreateSelfServiceDeliveryWithoutCustomer);
            groupControlDefaultDeliveryDuration.Controls.Add(labelDefaultSelfServiceDeliveryDuration);
            groupControlDefaultDeliveryDuration.Controls.Add(timeEditDefaultSelfServiceDeliveryDuration);
            resources.ApplyResources(groupControlDefaultDeliveryDuration, "groupControlDefaultDeliveryDuration");
            groupControlDefaultDeliveryDuration.Name = "groupControlDefaultDeliveryDuration";
            groupControlDefaultDeliveryDuration.ShowCaption = false;
            // 
            // chkCreateDeliveryWithKitchenWorkload
            // 
            chkCreateDeliveryWithKitchenWorkload.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "CreateDeliveryWithKitchenWorkload", true));
            resources.ApplyResources(chkCreateDeliveryWithKitchenWorkload, "chkCreateDeliveryWithKitchenWorkload");
            chkCreateDeliveryWithKitchenWorkload.Name = "chkCreateDeliveryWithKitchenWorkload";
            chkCreateDeliveryWithKitchenWorkload.Properties.AutoWidth = true;
            chkCreateDeliveryWithKitchenWorkload.Properties.Caption = resources.GetString("chkCreateDeliveryWithKitchenWorkload.Properties.Caption");
            // 
            // timeEditDefaultSelfServiceDeliveryDuration
            // 
            timeEditDefaultSelfServiceDeliveryDuration.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "DefaultSelfServiceDeliveryDuration", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(timeEditDefaultSelfServiceDeliveryDuration, "timeEditDefaultSelfServiceDeliveryDuration");
            timeEditDefaultSelfServiceDeliveryDuration.Name = "timeEditDefaultSelfServiceDeliveryDuration";
            timeEditDefaultSelfServiceDeliveryDuration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            timeEditDefaultSelfServiceDeliveryDuration.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            timeEditDefaultSelfServiceDeliveryDuration.Properties.Mask.EditMask = resources.GetString("timeEditDefaultSelfServiceDeliveryDuration.Properties.Mask.EditMask");
            // 
            // gridLookupEditDefaultCity
            // 
            gridLookupEditDefaultCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "DefaultCity", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(gridLookupEditDefaultCity, "gridLookupEditDefaultCity");
            gridLookupEditDefaultCity.Name = "gridLookupEditDefaultCity";
            gridLookupEditDefaultCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("gridLookupEditDefaultCity.Properties.Buttons"))});
            gridLookupEditDefaultCity.Properties.DataSource = citiesBindingSource;
            gridLookupEditDefaultCity.Properties.NullText = resources.GetString("gridLookupEditDefaultCity.Properties.NullText");
            gridLookupEditDefaultCity.Properties.View = gridLookUpEditDefaultCityView;
            // 
            // citiesBindingSource
            // 
            citiesBindingSource.DataMember = "Cities";
            citiesBindingSource.DataSource = bindingSource;
            // 
            // gridLookUpEditDefaultCityView
            // 
            gridLookUpEditDefaultCityView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colCityName});
            gridLookUpEditDefaultCityView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridLookUpEditDefaultCityView.Name = "gridLookUpEditDefaultCityView";
            gridLookUpEditDefaultCityView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEditDefaultCityView.OptionsView.ShowColumnHeaders = false;
            gridLookUpEditDefaultCityView.OptionsView.ShowGroupPanel = false;
            gridLookUpEditDefaultCityView.OptionsView.ShowIndicator = false;
            gridLookUpEditDefaultCityView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colCityName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colCityName
            // 
            resources.ApplyResources(colCityName, "colCityName");
            colCityName.FieldName = "Name";
            colCityName.Name = "colCityName";
            // 
            // labelDefaultCity
            // 
            resources.ApplyResources(labelDefaultCity, "labelDefaultCity");
            labelDefaultCity.Name = "labelDefaultCity";
            // 
            // groupControlDeliverySettingsServiceType
            // 
            groupControlDeliverySettingsServiceType.Controls.Add(checkEditMarketionSourceRequired);
            groupControlDeliverySettingsServiceType.Controls.Add(comboDeliverySettingsServiceType);
            groupControlDeliverySettingsServiceType.Controls.Add(labelDeliverySettingsServiceType);
            resources.ApplyResources(groupControlDeliverySettingsServiceType, "groupControlDeliverySettingsServiceType");
            groupControlDeliverySettingsServiceType.Name = "groupControlDeliverySettingsServiceType";
            groupControlDeliverySettingsServiceType.ShowCaption = false;
            // 
            // checkEditMarketionSourceRequired
            // 
            checkEditMarketionSourceRequired.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "MarketingSourceRequired", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(checkEditMarketionSourceRequired, "checkEditMarketionSourceRequired");
            checkEditMarketionSourceRequired.Name = "checkEditMarketionSourceRequired";
            checkEditMarketionSourceRequired.Properties.AutoWidth = true;
            checkEditMarketionSourceRequired.Properties.Caption = resources.GetString("checkEditMarketionSourceRequired.Properties.Caption");
            // 
            // comboDeliverySettingsServiceType
            // 
            comboDeliverySettingsServiceType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "ServiceType", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(comboDeliverySettingsServiceType, "comboDeliverySettingsServiceType");
            comboDeliverySettingsServiceType.Name = "comboDeliverySettingsServiceType";
            comboDeliverySettingsServiceType.Properties.AutoComplete = false;
            comboDeliverySettingsServiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboDeliverySettingsServiceType.Properties.Buttons"))});
            comboDeliverySettingsServiceType.Properties.DropDownRows = 4;
            comboDeliverySettingsServiceType.Properties.Sorted = true;
            comboDeliverySettingsServiceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelDeliverySettingsServiceType
            // 
            resources.ApplyResources(labelDeliverySettingsServiceType, "labelDeliverySettingsServiceType");
            labelDeliverySettingsServiceType.Name = "labelDeliverySettingsServiceType";
            // 
            // groupControlDeliveryRegions
            // 
            groupControlDeliveryRegions.Controls.Add(btnDeleteRegion);
            groupControlDeliveryRegions.Controls.Add(btnRestoreRegion);
            groupControlDeliveryRegions.Controls.Add(chkShowDeletedRegions);
            groupControlDeliveryRegions.Controls.Add(btnEditRegion);
            groupControlDeliveryRegions.Controls.Add(btnAddNewRegion);
            groupControlDeliveryRegions.Controls.Add(gridDeliveryRegions);
            resources.ApplyResources(groupControlDeliveryRegions, "groupControlDeliveryRegions");
            groupControlDeliveryRegions.Name = "groupControlDeliveryRegions";
            // 
            // btnDeleteRegion
            // 
            resources.ApplyResources(btnDeleteRegion, "btnDeleteRegion");
            btnDeleteRegion.Name = "btnDeleteRegion";
            btnDeleteRegion.Click += btnDeleteRegion_Click;
            // 
            // btnRestoreRegion
            // 
            resources.ApplyResources(btnRestoreRegion, "btnRestoreRegion");
            btnRestoreRegion.Name = "btnRestoreRegion";
            btnRestoreRegion.Click += btnRestoreRegion_Click;
            // 
            // chkShowDeletedRegions
            // 
            resources.ApplyResources(chkShowDeletedRegions, "chkShowDeletedRegions");
            chkShowDeletedRegions.Name = "chkShowDeletedRegions";
            chkShowDeletedRegions.Properties.Caption = resources.GetString("chkShowDeletedRegions.Properties.Caption");
            chkShowDeletedRegions.CheckedChanged += chkShowDeletedRegions_CheckedChanged;
            // 
            // btnEditRegion
            // 
            resources.ApplyResources(btnEditRegion, "btnEditRegion");
            btnEditRegion.Name = "btnEditRegion";
            btnEditRegion.Click += btnEditRegion_Click;
            // 
            // btnAddNewRegion
            // 
            resources.ApplyResources(btnAddNewRegion, "btnAddNewRegion");
            btnAddNewRegion.Name = "btnAddNewRegion";
            btnAddNewRegion.Click += btnAddNewRegion_Click;
            // 
            // gridDeliveryRegions
            // 
            resources.ApplyResources(gridDeliveryRegions, "gridDeliveryRegions");
            gridDeliveryRegions.ColumnsRemovingAvailable = false;
            gridDeliveryRegions.Cursor = System.Windows.Forms.Cursors.Default;
            gridDeliveryRegions.DataSource = regionsBindingSource;
            gridDeliveryRegions.EmbeddedNavigator.Margin = (System.Windows.Forms.Padding)resources.GetObject("gridDeliveryRegions.EmbeddedNavigator.Margin");
            gridDeliveryRegions.MainView = gridViewDeliveryRegions;
            gridDeliveryRegions.MenuItemsFactory = defaultMenuItemsFactory1;
            gridDeliveryRegions.Name = "gridDeliveryRegions";
            gridDeliveryRegions.RestoreLayout = true;
            gridDeliveryRegions.SaveLayout = false;
            gridDeliveryRegions.ShowAddMenuItem = false;
            gridDeliveryRegions.ShowClipboardMenu = false;
            gridDeliveryRegions.ShowContextMenu = false;
            gridDeliveryRegions.ShowDeleteMenuItem = false;
            gridDeliveryRegions.ShowEditMenuItem = false;
            gridDeliveryRegions.UseMultyColumnSortHelper = false;
            gridDeliveryRegions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gridViewDeliveryRegions});
            gridDeliveryRegions.KeyUp += gridDeliveryRegions_KeyUp;
            // 
            // regionsBindingSource
            // 
            regionsBindingSource.DataMember = "DeliveryRegions";
            regionsBindingSource.DataSource = bindingSource;
            // 
            // gridViewDeliveryRegions
            // 
            gridViewDeliveryRegions.AllowCopy = false;
            gridViewDeliveryRegions.AllowCut = false;
            gridViewDeliveryRegions.AllowPaste = false;
            gridViewDeliveryRegions.Appearance.FocusedCell.BackColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryRegions.Appearance.FocusedCell.BackColor");
            gridViewDeliveryRegions.Appearance.FocusedCell.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryRegions.Appearance.FocusedCell.ForeColor");
            gridViewDeliveryRegions.Appearance.FocusedCell.Options.UseBackColor = true;
            gridViewDeliveryRegions.Appearance.FocusedCell.Options.UseForeColor = true;
            gridViewDeliveryRegions.Appearance.FocusedRow.BackColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryRegions.Appearance.FocusedRow.BackColor");
            gridViewDeliveryRegions.Appearance.FocusedRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryRegions.Appearance.FocusedRow.ForeColor");
            gridViewDeliveryRegions.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewDeliveryRegions.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewDeliveryRegions.Appearance.HideSelectionRow.BackColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryRegions.Appearance.HideSelectionRow.BackColor");
            gridViewDeliveryRegions.Appearance.HideSelectionRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryRegions.Appearance.HideSelectionRow.ForeColor");
            gridViewDeliveryRegions.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewDeliveryRegions.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewDeliveryRegions.Appearance.HorzLine.BackColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryRegions.Appearance.HorzLine.BackColor");
            gridViewDeliveryRegions.Appearance.HorzLine.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryRegions.Appearance.HorzLine.ForeColor");
            gridViewDeliveryRegions.Appearance.HorzLine.Options.UseBackColor = true;
            gridViewDeliveryRegions.Appearance.HorzLine.Options.UseForeColor = true;
            gridViewDeliveryRegions.Appearance.OddRow.BackColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryRegions.Appearance.OddRow.BackColor");
            gridViewDeliveryRegions.Appearance.OddRow.Options.UseBackColor = true;
            gridViewDeliveryRegions.Appearance.SelectedRow.BackColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryRegions.Appearance.SelectedRow.BackColor");
            gridViewDeliveryRegions.Appearance.SelectedRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryRegions.Appearance.SelectedRow.ForeColor");
            gridViewDeliveryRegions.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewDeliveryRegions.Appearance.SelectedRow.Options.UseForeColor = true;
            gridViewDeliveryRegions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colDeliveryRegionName,
                colRegionDeleted});
            gridViewDeliveryRegions.ExcelExportGridHeader = null;
            gridViewDeliveryRegions.GridControl = gridDeliveryRegions;
            gridViewDeliveryRegions.Name = "gridViewDeliveryRegions";
            gridViewDeliveryRegions.OptionsCustomization.AllowColumnMoving = false;
            gridViewDeliveryRegions.OptionsFilter.AllowColumnMRUFilterList = false;
            gridViewDeliveryRegions.OptionsFilter.AllowFilterEditor = false;
            gridViewDeliveryRegions.OptionsFilter.AllowMRUFilterList = false;
            gridViewDeliveryRegions.OptionsMenu.EnableColumnMenu = false;
            gridViewDeliveryRegions.OptionsMenu.EnableFooterMenu = false;
            gridViewDeliveryRegions.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewDeliveryRegions.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDeliveryRegions.OptionsView.ColumnAutoWidth = false;
            gridViewDeliveryRegions.OptionsView.EnableAppearanceOddRow = true;
            gridViewDeliveryRegions.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridViewDeliveryRegions.OptionsView.ShowGroupPanel = false;
            gridViewDeliveryRegions.CustomRowFilter += gridViewDeliveryRegions_CustomRowFilter;
            // 
            // colRegionDeleted
            // 
            resources.ApplyResources(colRegionDeleted, "colRegionDeleted");
            colRegionDeleted.FieldName = "Deleted";
            colRegionDeleted.Name = "colRegionDeleted";
            colRegionDeleted.OptionsColumn.AllowMove = false;
            colRegionDeleted.OptionsFilter.AllowAutoFilter = false;
            colRegionDeleted.OptionsFilter.AllowFilter = false;
            // 
            // groupControlDeliveryCancelCauses
            // 
            groupControlDeliveryCancelCauses.Controls.Add(btnEditCancelCause);
            groupControlDeliveryCancelCauses.Controls.Add(chkShowDeletedCancelCauses);
            groupControlDeliveryCancelCauses.Controls.Add(btnAddNewCancelCause);
            groupControlDeliveryCancelCauses.Controls.Add(gridDeliveryCancelCauses);
            groupControlDeliveryCancelCauses.Controls.Add(btnDeleteCancelCause);
            groupControlDeliveryCancelCauses.Controls.Add(btnRestoreCancelCause);
            resources.ApplyResources(groupControlDeliveryCancelCauses, "groupControlDeliveryCancelCauses");
            groupControlDeliveryCancelCauses.Name = "groupControlDeliveryCancelCauses";
            // 
            // btnEditCancelCause
            // 
            resources.ApplyResources(btnEditCancelCause, "btnEditCancelCause");
            btnEditCancelCause.Name = "btnEditCancelCause";
            btnEditCancelCause.Click += btnEditCancelCause_Click;
            // 
            // chkShowDeletedCancelCauses
            // 
            resources.ApplyResources(chkShowDeletedCancelCauses, "chkShowDeletedCancelCauses");
            chkShowDeletedCancelCauses.Name = "chkShowDeletedCancelCauses";
            chkShowDeletedCancelCauses.Properties.Caption = resources.GetString("chkShowDeletedCancelCauses.Properties.Caption");
            chkShowDeletedCancelCauses.CheckedChanged += chkShowDeletedCancelCause_CheckedChanged;
            // 
            // btnAddNewCancelCause
            // 
            resources.ApplyResources(btnAddNewCancelCause, "btnAddNewCancelCause");
            btnAddNewCancelCause.Name = "btnAddNewCancelCause";
            btnAddNewCancelCause.Click += btnAddNewCancelCause_Click;
            // 
            // gridDeliveryCancelCauses
            // 
            resources.ApplyResources(gridDeliveryCancelCauses, "gridDeliveryCancelCauses");
            gridDeliveryCancelCauses.ColumnsRemovingAvailable = false;
            gridDeliveryCancelCauses.Cursor = System.Windows.Forms.Cursors.Default;
            gridDeliveryCancelCauses.DataSource = cancelCausesBindingSource;
            gridDeliveryCancelCauses.EmbeddedNavigator.Margin = (System.Windows.Forms.Padding)resources.GetObject("gridDeliveryCancelCauses.EmbeddedNavigator.Margin");
            gridDeliveryCancelCauses.MainView = gridViewDeliveryCancelCause;
            gridDeliveryCancelCauses.MenuItemsFactory = defaultMenuItemsFactory2;
            gridDeliveryCancelCauses.Name = "gridDeliveryCancelCauses";
            gridDeliveryCancelCauses.RestoreLayout = true;
            gridDeliveryCancelCauses.SaveLayout = false;
            gridDeliveryCancelCauses.ShowAddMenuItem = false;
            gridDeliveryCancelCauses.ShowClipboardMenu = false;
            gridDeliveryCancelCauses.ShowContextMenu = false;
            gridDeliveryCancelCauses.ShowDeleteMenuItem = false;
            gridDeliveryCancelCauses.ShowEditMenuItem = false;
            gridDeliveryCancelCauses.UseMultyColumnSortHelper = false;
            gridDeliveryCancelCauses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gridViewDeliveryCancelCause});
            gridDeliveryCancelCauses.DoubleClick += gridDeliveryCancelCauses_DoubleClick;
            gridDeliveryCancelCauses.KeyUp += gridDeliveryCancelCauses_KeyUp;
            // 
            // cancelCausesBindingSource
            // 
            cancelCausesBindingSource.DataMember = "CancelCauses";
            cancelCausesBindingSource.DataSource = bindingSource;
            // 
            // gridViewDeliveryCancelCause
            // 
            gridViewDeliveryCancelCause.AllowCopy = false;
            gridViewDeliveryCancelCause.AllowCut = false;
            gridViewDeliveryCancelCause.AllowPaste = false;
            gridViewDeliveryCancelCause.Appearance.FocusedCell.BackColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryCancelCause.Appearance.FocusedCell.BackColor");
            gridViewDeliveryCancelCause.Appearance.FocusedCell.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryCancelCause.Appearance.FocusedCell.ForeColor");
            gridViewDeliveryCancelCause.Appearance.FocusedCell.Options.UseBackColor = true;
            gridViewDeliveryCancelCause.Appearance.FocusedCell.Options.UseForeColor = true;
            gridViewDeliveryCancelCause.Appearance.FocusedRow.BackColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryCancelCause.Appearance.FocusedRow.BackColor");
            gridViewDeliveryCancelCause.Appearance.FocusedRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryCancelCause.Appearance.FocusedRow.ForeColor");
            gridViewDeliveryCancelCause.Appearance.FocusedRow.Options.UseBackColor = true;
            gridViewDeliveryCancelCause.Appearance.FocusedRow.Options.UseForeColor = true;
            gridViewDeliveryCancelCause.Appearance.HideSelectionRow.BackColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryCancelCause.Appearance.HideSelectionRow.BackColor");
            gridViewDeliveryCancelCause.Appearance.HideSelectionRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryCancelCause.Appearance.HideSelectionRow.ForeColor");
            gridViewDeliveryCancelCause.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridViewDeliveryCancelCause.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridViewDeliveryCancelCause.Appearance.HorzLine.BackColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryCancelCause.Appearance.HorzLine.BackColor");
            gridViewDeliveryCancelCause.Appearance.HorzLine.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryCancelCause.Appearance.HorzLine.ForeColor");
            gridViewDeliveryCancelCause.Appearance.HorzLine.Options.UseBackColor = true;
            gridViewDeliveryCancelCause.Appearance.HorzLine.Options.UseForeColor = true;
            gridViewDeliveryCancelCause.Appearance.OddRow.BackColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryCancelCause.Appearance.OddRow.BackColor");
            gridViewDeliveryCancelCause.Appearance.OddRow.Options.UseBackColor = true;
            gridViewDeliveryCancelCause.Appearance.SelectedRow.BackColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryCancelCause.Appearance.SelectedRow.BackColor");
            gridViewDeliveryCancelCause.Appearance.SelectedRow.ForeColor = (System.Drawing.Color)resources.GetObject("gridViewDeliveryCancelCause.Appearance.SelectedRow.ForeColor");
            gridViewDeliveryCancelCause.Appearance.SelectedRow.Options.UseBackColor = true;
            gridViewDeliveryCancelCause.Appearance.SelectedRow.Options.UseForeColor = true;
            gridViewDeliveryCancelCause.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colDeliveryProblemCancelCauseName,
                colCancelCauseDeleted});
            gridViewDeliveryCancelCause.ExcelExportGridHeader = null;
            gridViewDeliveryCancelCause.GridControl = gridDeliveryCancelCauses;
            gridViewDeliveryCancelCause.Name = "gridViewDeliveryCancelCause";
            gridViewDeliveryCancelCause.OptionsBehavior.Editable = false;
            gridViewDeliveryCancelCause.OptionsCustomization.AllowColumnMoving = false;
            gridViewDeliveryCancelCause.OptionsFilter.AllowColumnMRUFilterList = false;
            gridViewDeliveryCancelCause.OptionsFilter.AllowFilterEditor = false;
            gridViewDeliveryCancelCause.OptionsFilter.AllowMRUFilterList = false;
            gridViewDeliveryCancelCause.OptionsMenu.EnableColumnMenu = false;
            gridViewDeliveryCancelCause.OptionsMenu.EnableFooterMenu = false;
            gridViewDeliveryCancelCause.OptionsMenu.EnableGroupPanelMenu = false;
            gridViewDeliveryCancelCause.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewDeliveryCancelCause.OptionsView.ColumnAutoWidth = false;
            gridViewDeliveryCancelCause.OptionsView.EnableAppearanceOddRow = true;
            gridViewDeliveryCancelCause.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridViewDeliveryCancelCause.OptionsView.ShowGroupPanel = false;
            gridViewDeliveryCancelCause.CustomDrawCell += gridViewDeliveryCancelCause_CustomDrawCell;
            gridViewDeliveryCancelCause.PopupMenuShowing += gridViewDeliveryCancelCause_PopupMenuShowing;
            gridViewDeliveryCancelCause.CustomRowFilter += gridViewDeliveryCancelCause_CustomRowFilter;
            // 
            // colDeliveryProblemCancelCauseName
            // 
            resources.ApplyResources(colDeliveryProblemCancelCauseName, "colDeliveryProblemCancelCauseName");
            colDeliveryProblemCancelCauseName.FieldName = "Name";
            colDeliveryProblemCancelCauseName.Name = "colDeliveryProblemCancelCauseName";
            colDeliveryProblemCancelCauseName.OptionsColumn.AllowMove = false;
            colDeliveryProblemCancelCauseName.OptionsFilter.AllowAutoFilter = false;
            colDeliveryProblemCancelCauseName.OptionsFilter.AllowFilter = false;
            // 
            // colCancelCauseDeleted
            // 
            resources.ApplyResources(colCancelCauseDeleted, "colCancelCauseDeleted");
            colCancelCauseDeleted.FieldName = "Deleted";
            colCancelCauseDeleted.Name = "colCancelCauseDeleted";
            colCancelCauseDeleted.OptionsColumn.AllowMove = false;
            colCancelCauseDeleted.OptionsFilter.AllowAutoFilter = false;
            colCancelCauseDeleted.OptionsFilter.AllowFilter = false;
            // 
            // btnDeleteCancelCause
            // 
            resources.ApplyResources(btnDeleteCancelCause, "btnDeleteCancelCause");
            btnDeleteCancelCause.Name = "btnDeleteCancelCause";
            btnDeleteCancelCause.Click += btnDeleteCancelCause_Click;
            // 
            // btnRestoreCancelCause
            // 
            resources.ApplyResources(btnRestoreCancelCause, "btnRestoreCancelCause");
            btnRestoreCancelCause.Name = "btnRestoreCancelCause";
            btnRestoreCancelCause.Click += btnRestoreCancelCause_Click;
            // 
            // panelControl1
            // 
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(panelControl2);
            panelControl1.Name = "panelControl1";
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(buttonSaveAndClose);
            panelControl2.Controls.Add(buttonCancel);
            resources.ApplyResources(panelControl2, "panelControl2");
            panelControl2.Name = "panelControl2";
            // 
            // buttonSaveAndClose
            // 
            resources.ApplyResources(buttonSaveAndClose, "buttonSaveAndClose");
            buttonSaveAndClose.Name = "buttonSaveAndClose";
            buttonSaveAndClose.Click += buttonSaveAndClose_Click;
            // 
            // buttonCancel
            // 
            buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(buttonCancel, "buttonCancel");
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Click += buttonCancel_Click;
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            errorProvider.DataSource = bindingSource;
            // 
            // groupControlMobileCourierSettings
            // 
            groupControlMobileCourierSettings.Controls.Add(checkShowAlertTimerInMobile);
            groupControlMobileCourierSettings.Controls.Add(spinEditMobileUpdateFrequency);
            groupControlMobileCourierSettings.Controls.Add(labelmobileUpdateFrequency);
            groupControlMobileCourierSettings.Controls.Add(spinRangeAroundAddressForApplyDeliveryValidation);
            groupControlMobileCourierSettings.Controls.Add(labelControl1);
            groupControlMobileCourierSettings.Controls.Add(chkValidateCourierLocationOnCompleteDelivery);
            groupControlMobileCourierSettings.Controls.Add(spinEditTimeLifeOfCourierRoutes);
            groupControlMobileCourierSettings.Controls.Add(labelControlTimeLifeOfCourierRoutes1);
            resources.ApplyResources(groupControlMobileCourierSettings, "groupControlMobileCourierSettings");
            groupControlMobileCourierSettings.Name = "groupControlMobileCourierSettings";
            // 
            // checkShowAlertTimerInMobile
            // 
            checkShowAlertTimerInMobile.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "ShowAlertTimerInMobile", true));
            resources.ApplyResources(checkShowAlertTimerInMobile, "checkShowAlertTimerInMobile");
            checkShowAlertTimerInMobile.Name = "checkShowAlertTimerInMobile";
            checkShowAlertTimerInMobile.Properties.AutoWidth = true;
            checkShowAlertTimerInMobile.Properties.Caption = resources.GetString("checkShowAlertTimerInMobile.Properties.Caption");
            // 
            // spinEditMobileUpdateFrequency
            // 
            spinEditMobileUpdateFrequency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "MobileDeliveryUpdateFrequency", true));
            resources.ApplyResources(spinEditMobileUpdateFrequency, "spinEditMobileUpdateFrequency");
            spinEditMobileUpdateFrequency.Name = "spinEditMobileUpdateFrequency";
            spinEditMobileUpdateFrequency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinEditMobileUpdateFrequency.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinEditMobileUpdateFrequency.Properties.Mask.EditMask = resources.GetString("spinEditMobileUpdateFrequency.Properties.Mask.EditMask");
            spinEditMobileUpdateFrequency.Properties.MaxLength = 4;
            spinEditMobileUpdateFrequency.Properties.MaxValue = new decimal(new int[] { 3600, 0, 0, 0 });
            spinEditMobileUpdateFrequency.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelmobileUpdateFrequency
            // 
            resources.ApplyResources(labelmobileUpdateFrequency, "labelmobileUpdateFrequency");
            labelmobileUpdateFrequency.Name = "labelmobileUpdateFrequency";
            // 
            // spinRangeAroundAddressForApplyDeliveryValidation
            // 
            spinRangeAroundAddressForApplyDeliveryValidation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "RangeAroundAddressForCompleteDelivery", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(spinRangeAroundAddressForApplyDeliveryValidation, "spinRangeAroundAddressForApplyDeliveryValidation");
            spinRangeAroundAddressForApplyDeliveryValidation.Name = "spinRangeAroundAddressForApplyDeliveryValidation";
            spinRangeAroundAddressForApplyDeliveryValidation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinRangeAroundAddressForApplyDeliveryValidation.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinRangeAroundAddressForApplyDeliveryValidation.Properties.Mask.EditMask = resources.GetString("spinRangeAroundAddressForApplyDeliveryValidation.Properties.Mask.EditMask");
            spinRangeAroundAddressForApplyDeliveryValidation.Properties.MaxLength = 6;
            spinRangeAroundAddressForApplyDeliveryValidation.Properties.MaxValue = new decimal(new int[] { 365, 0, 0, 0 });
            spinRangeAroundAddressForApplyDeliveryValidation.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkValidateCourierLocationOnCompleteDelivery
            // 
            chkValidateCourierLocationOnCompleteDelivery.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "IsValidateCourierLocationOnCompleteDelivery", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(chkValidateCourierLocationOnCompleteDelivery, "chkValidateCourierLocationOnCompleteDelivery");
            chkValidateCourierLocationOnCompleteDelivery.Name = "chkValidateCourierLocationOnCompleteDelivery";
            chkValidateCourierLocationOnCompleteDelivery.Properties.AutoWidth = true;
            chkValidateCourierLocationOnCompleteDelivery.Properties.Caption = resources.GetString("chkValidateCourierLocationOnCompleteDelivery.Properties.Caption");
            chkValidateCourierLocationOnCompleteDelivery.CheckedChanged += chkValidateCourierLocationOnCompleteDelivery_CheckedChanged;
            // 
            // spinEditTimeLifeOfCourierRoutes
            // 
            spinEditTimeLifeOfCourierRoutes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "TimeLifeOfCourierRoutes", true));
            resources.ApplyResources(spinEditTimeLifeOfCourierRoutes, "spinEditTimeLifeOfCourierRoutes");
            spinEditTimeLifeOfCourierRoutes.Name = "spinEditTimeLifeOfCourierRoutes";
            spinEditTimeLifeOfCourierRoutes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            spinEditTimeLifeOfCourierRoutes.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinEditTimeLifeOfCourierRoutes.Properties.Mask.EditMask = resources.GetString("spinEditTimeLifeOfCourierRoutes.Properties.Mask.EditMask");
            spinEditTimeLifeOfCourierRoutes.Properties.MaxLength = 3;
            spinEditTimeLifeOfCourierRoutes.Properties.MaxValue = new decimal(new int[] { 365, 0, 0, 0 });
            spinEditTimeLifeOfCourierRoutes.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // labelControlTimeLifeOfCourierRoutes1
            // 
            resources.ApplyResources(labelControlTimeLifeOfCourierRoutes1, "labelControlTimeLifeOfCourierRoutes1");
            labelControlTimeLifeOfCourierRoutes1.Name = "labelControlTimeLifeOfCourierRoutes1";
            // 
            // layoutControlSettings
            // 
            layoutControlSettings.Controls.Add(groupControlCities);
            layoutControlSettings.Controls.Add(groupControlDeliveryRegions);
            layoutControlSettings.Controls.Add(panelControl1);
            layoutControlSettings.Controls.Add(groupControlDeliveryCancelCauses);
            layoutControlSettings.Controls.Add(groupControlDeliveryBillPoint);
            layoutControlSettings.Controls.Add(groupControlDefaultDeliveryDuration);
            layoutControlSettings.Controls.Add(groupControlDeliverySettingsServiceType);
            layoutControlSettings.Controls.Add(groupControlMobileCourierSettings);
            resources.ApplyResources(layoutControlSettings, "layoutControlSettings");
            layoutControlSettings.Name = "layoutControlSettings";
            layoutControlSettings.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(705, 311, 666, 529);
            layoutControlSettings.Root = layoutControlGroup1;
            // 
            // groupControlCities
            // 
            groupControlCities.Controls.Add(comboBoxCities);
            groupControlCities.Controls.Add(labelControlDeliveryCities);
            groupControlCities.Controls.Add(labelDefaultCity);
            groupControlCities.Controls.Add(gridLookupEditDefaultCity);
            resources.ApplyResources(groupControlCities, "groupControlCities");
            groupControlCities.Name = "groupControlCities";
            groupControlCities.ShowCaption = false;
            // 
            // comboBoxCities
            // 
            resources.ApplyResources(comboBoxCities, "comboBoxCities");
            comboBoxCities.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "DeliveryCitiesBinded", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            comboBoxCities.Name = "comboBoxCities";
            comboBoxCities.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxCities.Properties.Buttons"))});
            comboBoxCities.Properties.DataSource = citiesBindingSource;
            comboBoxCities.Properties.EditValueType = DevExpress.XtraEditors.Repository.EditValueTypeCollection.List;
            comboBoxCities.Properties.IncrementalSearch = true;
            comboBoxCities.Properties.SelectAllItemCaption = resources.GetString("comboBoxCities.Properties.SelectAllItemCaption");
            comboBoxCities.Properties.SeparatorChar = '\0';
            // 
            // labelControlDeliveryCities
            // 
            resources.ApplyResources(labelControlDeliveryCities, "labelControlDeliveryCities");
            labelControlDeliveryCities.Name = "labelControlDeliveryCities";
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem2,
                layoutControlItem3,
                layoutControlItem6,
                layoutControlItem7,
                layoutControlItem8,
                layoutControlItem4,
                layoutControlItem1,
                layoutControlCities});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(1025, 799);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = groupControlDeliverySettingsServiceType;
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Location = new System.Drawing.Point(0, 71);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem2.Size = new System.Drawing.Size(1015, 34);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = groupControlDeliveryBillPoint;
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Location = new System.Drawing.Point(0, 105);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem3.Size = new System.Drawing.Size(1015, 204);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = groupControlDeliveryCancelCauses;
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            layoutControlItem6.Location = new System.Drawing.Point(0, 451);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem6.Size = new System.Drawing.Size(1015, 152);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = groupControlDeliveryRegions;
            resources.ApplyResources(layoutControlItem7, "layoutControlItem7");
            layoutControlItem7.Location = new System.Drawing.Point(0, 603);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem7.Size = new System.Drawing.Size(1015, 152);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = panelControl1;
            resources.ApplyResources(layoutControlItem8, "layoutControlItem8");
            layoutControlItem8.Location = new System.Drawing.Point(0, 755);
            layoutControlItem8.MaxSize = new System.Drawing.Size(0, 44);
            layoutControlItem8.MinSize = new System.Drawing.Size(804, 44);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem8.Size = new System.Drawing.Size(1015, 44);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = groupControlMobileCourierSettings;
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Location = new System.Drawing.Point(0, 309);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem4.Size = new System.Drawing.Size(1015, 142);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = groupControlDefaultDeliveryDuration;
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem1.Size = new System.Drawing.Size(1015, 37);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlCities
            // 
            layoutControlCities.Control = groupControlCities;
            layoutControlCities.Location = new System.Drawing.Point(0, 37);
            layoutControlCities.Name = "layoutControlCities";
            layoutControlCities.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlCities.Size = new System.Drawing.Size(1015, 34);
            layoutControlCities.TextSize = new System.Drawing.Size(0, 0);
            layoutControlCities.TextVisible = false;
            // 
            // txtSourceKeysAllowedToCreateInknownStreets
            // 
            txtSourceKeysAllowedToCreateInknownStreets.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", bindingSource, "SourceKeysAllowedToCreateUnknownStreets", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(txtSourceKeysAllowedToCreateInknownStreets, "txtSourceKeysAllowedToCreateInknownStreets");
            txtSourceKeysAllowedToCreateInknownStreets.Name = "txtSourceKeysAllowedToCreateInknownStreets";
            // 
            // DeliverySettingsControl
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControlSettings);
            Name = "DeliverySettingsControl";
            ((System.ComponentModel.ISupportInitialize)groupControlDeliveryBillPoint).EndInit();
            groupControlDeliveryBillPoint.ResumeLayout(false);
            groupControlDeliveryBillPoint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkProcessExternalPrepayOnAddition.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditDeliveryBillCount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxDeliveryInvoiceFormat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowTimeToCookNotification.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxDefaultPaymentType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxDeliveryPaymentTimeOption.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)beepOnDeliveriesUpdate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboDeliveryNumberGenerationOption.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboDeliveryServicePrintPoint.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboDeliveryStickerPoint.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboDeliveryBillPoint.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkCreateSelfServiceDeliveryWithoutCustomer.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControlDefaultDeliveryDuration).EndInit();
            groupControlDefaultDeliveryDuration.ResumeLayout(false);
            groupControlDefaultDeliveryDuration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkCreateDeliveryWithKitchenWorkload.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)timeEditDefaultSelfServiceDeliveryDuration.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridLookupEditDefaultCity.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)citiesBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridLookUpEditDefaultCityView).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControlDeliverySettingsServiceType).EndInit();
            groupControlDeliverySettingsServiceType.ResumeLayout(false);
            groupControlDeliverySettingsServiceType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditMarketionSourceRequired.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboDeliverySettingsServiceType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControlDeliveryRegions).EndInit();
            groupControlDeliveryRegions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkShowDeletedRegions.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridDeliveryRegions).EndInit();
            ((System.ComponentModel.ISupportInitialize)regionsBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDeliveryRegions).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControlDeliveryCancelCauses).EndInit();
            groupControlDeliveryCancelCauses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chkShowDeletedCancelCauses.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridDeliveryCancelCauses).EndInit();
            ((System.ComponentModel.ISupportInitialize)cancelCausesBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDeliveryCancelCause).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControlMobileCourierSettings).EndInit();
            groupControlMobileCourierSettings.ResumeLayout(false);
            groupControlMobileCourierSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)checkShowAlertTimerInMobile.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditMobileUpdateFrequency.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinRangeAroundAddressForApplyDeliveryValidation.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkValidateCourierLocationOnCompleteDelivery.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spinEditTimeLifeOfCourierRoutes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlSettings).EndInit();
            layoutControlSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControlCities).EndInit();
            groupControlCities.ResumeLayout(false);
            groupControlCities.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)comboBoxCities.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlCities).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSourceKeysAllowedToCreateInknownStreets.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
