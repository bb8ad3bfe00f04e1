/*
 * Editor for delivery restriction settings, bound to a DeliveryRestrictionsModel through
 * bindingSource, with edits that need logic passed on to a DeliveryRestrictionsController. The
 * constructor sets up the editors' completion models and list-change handlers. LoadData must then
 * supply the controller and model, because the handlers and buttons use both fields. Every change
 * on the model's binding source recomputes, in this order, grid column visibility and order, which
 * controls are enabled, and the Save buttons' state. The map link is normalized while it is
 * validated. Closing removes the current tab; CheckForClose asks before unsaved changes are
 * dropped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using System.Web;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;

using log4net;

using Newtonsoft.Json;

using Brarovo.BackApi.Core.BackgroundTask;
using Brarovo.Common;
using Brarovo.Common.DeliveryRestrictions.Restrictions;
using Brarovo.Common.Licensing;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.GuiCommon.Util;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor.JsonDtos;
using DevExpress.XtraEditors.Controls;

namespace Brarovo.Configuration.DeliverySettings.DeliveryRestrictionsEditor
{
    internal partial class DeliveryRestrictionsControl : DevExpress.XtraEditors.XtraUserControl, ICheckForClose
    {
        /// <summary>
        /// License module id passed to the license service; its value is not interpreted here.
        /// </summary>
        private const int DeliveryLicenseModule = 21029902;

        /// <summary>
        /// Queried from the license service on every read, not cached.
        /// </summary>
        private bool isDeliveryRestrictionsAvailable
        {
            get { return LicenseServiceInstance.Instance.IsModulePresent(DeliveryLicenseModule); }
        }

        private DeliveryRestrictionsController controller;
        private DeliveryRestrictionsModel model;
        /// <summary>
        /// Set in LoadData and read by UpdateControlsEnabled to show or hide the manual-zones radio
        /// and its edit button.
        /// </summary>
        private bool manualZonesEnabledOnServer;
        /// <summary>
        /// The nine non-weekday grid columns in the order UpdateColumnsVisible places them.
        /// Priority comes last here, unlike in the designer's column list.
        /// </summary>
        private readonly IList<GridColumn> columnsOrder;
        /// <summary>
        /// Starts true and is set to false only by DisableControls, so UpdateControlsEnabled keeps
        /// the guarded editors disabled after the control is made read-only.
        /// </summary>
        private bool controlsEnabled = true;

        /// <summary>
        /// Pairs a regex mask that must match the link with a format string whose {groupName}
        /// placeholders are filled from the match. PrepareUrl rewrites the raw link before
        /// matching.
        /// </summary>
        private struct MapLinkValidator
        {
            public readonly string UrlMask;
            public readonly string UrlFormat;
            public readonly Func<string, string> PrepareUrl;

            public MapLinkValidator(string urlMask, string urlFormat, Func<string, string> prepareUrl)
            {
                UrlMask = urlMask;
                UrlFormat = urlFormat;
                PrepareUrl = prepareUrl;
            }
        }

        private readonly List<MapLinkValidator> mapLinkValidators = new List<MapLinkValidator>
        {
            new MapLinkValidator(Config.Instance.GoogleUrlMask, Config.Instance.GoogleUrlFormat, s => s.Replace("/edit?", "/view?")),
            new MapLinkValidator(Config.Instance.YandexUrlMask, Config.Instance.YandexUrlFormat, s => s.Replace("https://", "http://").Replace("old.", "")),
        };

        public DeliveryRestrictionsControl()
        {
            InitializeComponent();

            // At design time the code stops here, so license, service and completion setup never
            // run inside the designer.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            // The designer binds Enabled of most layout items to this object's IsControlActive,
            // and the reset button's Enabled to IsReverseControlActive, so the license flag
            // governs them.
            bindingSourceActivity.DataSource = new ControlActivityModel(isDeliveryRestrictionsAvailable);

            bindingSource.ListChanged += bindingSource_ListChanged;

            completionDepartment.DataModel = BrarovoCompletionModels.INSTANCE.CreateAllDepartments(true);

            comboBoxActionOnValidationRejection.Properties.Items.AddRange(ActionOnValidationRejection.VALUES);
            comboBoxGeocodeServiceType.Properties.Items.AddRange(DeliveryGeocodeServiceType.VALUES);

            itemsBindingSource.ListChanged += itemsBindingSource_ListChanged;

            columnsOrder = new List<GridColumn>
            {
                colDepartment,
                colDeliveryTerminal,
                colPolygon,
                colMinSum,
                colDuration,
                colFrom,
                colTo,
                colDeliveryServiceProduct,
                colPriority
            }.AsReadOnly();

            var completerProducts = BrarovoCompletionModels.INSTANCE.CreateDeliveryProduct();
            completionDefaultDeliveryServiceProduct.Properties.DataModel = completerProducts;
            completionDefaultDeliveryServiceProduct.Properties.ShowHeader = true;

            // Product choices in the grid's per-row delivery product column leave out time-pay
            // products and products that can be bought from the cash desk.
            var deliveryProductsCompletionModel = BrarovoCompletionModels.INSTANCE.CreateProduct(Brarovo.Common.Properties.Resources.DeliveryCostNotSet);
            deliveryProductsCompletionModel.AddHardFilter("", product => !product.IsTimePayProduct);
            deliveryProductsCompletionModel.AddHardFilter("", product => !product.CanBuyFromCashdesk);
            completionDeliveryServiceProduct.DataModel = deliveryProductsCompletionModel;
            completionDeliveryServiceProduct.ShowHeader = true;

            var completerAccount = BrarovoCompletionModels.INSTANCE.CreateIncomeExpensesAccounts();
            // Only accounts of type INCOME or OTHER_INCOME can be chosen, with a "not selected"
            // entry and a clear button for leaving the account empty.
            completerAccount.AddHardFilter(string.Empty, account => account.Type == AccountType.INCOME || account.Type == AccountType.OTHER_INCOME);
            completerAccount.InitCustomString(Brarovo.Common.Properties.Resources.NotSelected);
            completionAccountDeliveryServiceProduct.Properties.DataModel = completerAccount;
            completionAccountDeliveryServiceProduct.Properties.ShowClearButton = true;
            completionAccountDeliveryServiceProduct.Properties.NullText = Brarovo.Common.Properties.Resources.NotSelected;
        }

        /// <summary>
        /// Makes the editor read-only. ReadOnly is set as well as Enabled because
        /// UpdateControlsEnabled later resets Enabled on some of these editors from model values.
        /// An example is checkRejectOnGeocodingError, which it enables from ZonesMapPolygons alone.
        /// ReadOnly still blocks editing then.
        /// </summary>
        private void DisableControls()
        {
            controlsEnabled = false;
            textEditMap.Properties.ReadOnly = true;
            timeEditDeliveryDuration.Properties.ReadOnly = true;
            timeEditDefaultFrom.Properties.ReadOnly = true;
            timeEditDefaultTo.Properties.ReadOnly = true;
            spinEditDefaultMinimalSum.Properties.ReadOnly = true;
            buttonAdd.Enabled = buttonSave.Enabled = buttonSaveAndClose.Enabled = buttonDelete.Enabled = false;

            gridViewRestrictions.OptionsBehavior.ReadOnly = true;
            completionDefaultDeliveryServiceProduct.Properties.ReadOnly = true;
            completionAccountDeliveryServiceProduct.Properties.ReadOnly = true;
            checkAddDeliveryCost.Properties.ReadOnly = true;
            checkAutoAssignExternalDeliveries.Properties.ReadOnly = true;
            checkUseSameWorkTime.Properties.ReadOnly = true;
            checkEveryTime.Properties.ReadOnly = true;
            checkRejectOnGeocodingError.Properties.ReadOnly = true;
            checkSameRestrictions.Properties.ReadOnly = true;
            checkUseSameDeliveryCost.Properties.ReadOnly = true;
            checkAddDeliveryServiceOnlyAllowedOrderTypes.Properties.ReadOnly = true;
            checkUseSameDeliveryDuration.Properties.ReadOnly = true;
            checkUseSameMinSum.Properties.ReadOnly = true;
            checkUseExternalAssignationService.Properties.ReadOnly = true;
            checkTrustLastCheck.Properties.ReadOnly = true;

            checkAutoAssignExternalDeliveries.Enabled = checkAddDeliveryCost.Enabled = checkUseSameWorkTime.Enabled = checkEveryTime.Enabled = checkRejectOnGeocodingError.Enabled = checkSameRestrictions.Enabled = checkAddDeliveryServiceOnlyAllowedOrderTypes.Enabled = checkUseSameDeliveryCost.Enabled = checkUseSameDeliveryDuration.Enabled = checkUseSameMinSum.Enabled = checkTrustLastCheck.Enabled = checkRequireExactAddress.Enabled = false;
            comboBoxActionOnValidationRejection.Properties.ReadOnly = true;
            comboBoxGeocodeServiceType.Properties.ReadOnly = true;
            teExternalAssignationServceUrl.Properties.ReadOnly = true;
        }

        /// <summary>
        /// Runs on every change of the bound model, including the reset raised when LoadData
        /// assigns the data source.
        /// </summary>
        private void bindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            UpdateColumnsVisible();
            UpdateControlsEnabled();
            SetSaveButtonsEnableStatus();
        }

        /// <summary>
        /// Only single-property edits on an existing row are handled; additions, deletions and
        /// resets are ignored. The changed row is taken to be the focused grid row, and only
        /// Department and DeliveryTerminal edits are passed to the controller.
        /// </summary>
        private void itemsBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged || e.PropertyDescriptor == null)
            {
                return;
            }

            var changedRow = gridViewRestrictions.GetFocusedRow<DeliveryRestrictionItemModel>();
            if (e.PropertyDescriptor.DisplayName == "Department")
            {
                controller.OnDepartmentChanged(model, changedRow);
            }
            else if (e.PropertyDescriptor.DisplayName == "DeliveryTerminal")
            {
                controller.OnDeliveryTerminalChanged(changedRow);
            }
        }

        private void UpdateColumnsVisible()
        {
            // The zone column stays visible when zones are disabled but some item still refers to
            // a zone. Example: ZonesDisabled is true and one item has a zone, so the column is
            // shown.
            var anyItemHasZone = model.Items.Any(i => i.DeliveryZone != null);
            colPolygon.Visible = !model.ZonesDisabled || anyItemHasZone;

            colDuration.Visible = !model.UseSameDeliveryDuration;
            colMinSum.Visible = !model.UseSameMinSum;
            colTo.Visible = colFrom.Visible = !model.UseSameWorkTimeInterval;
            // A per-row delivery product column is shown only when delivery cost is added and no
            // shared product is used.
            colDeliveryServiceProduct.Visible = model.AddDeliveryServiceCost && !model.UseSameDeliveryServiceProduct;

            // Each visible column is moved after the current last visible column, in columnsOrder
            // order, so the visible ones end up in that sequence. The weekday columns are then
            // appended after them.
            foreach (var column in columnsOrder.Where(column => column.Visible))
            {
                column.VisibleIndex = GetNextVisibleIndex();
            }

            // Department and terminal visibility is not recomputed here. LoadData sets them once,
            // and this method only repositions them.
            var showWeekColumns = !model.UseSameRestrictionsOnAllWeek;
            ShowOrHideWeekDaysColumns(showWeekColumns);
        }

        /// <summary>
        /// Hidden DevExpress columns have VisibleIndex -1, so with no column visible this returns
        /// 0.
        /// </summary>
        private int GetNextVisibleIndex()
        {
            var maxVisibleIndex = gridViewRestrictions.Columns.Max(c => c.VisibleIndex);
            return maxVisibleIndex + 1;
        }

        private void ShowOrHideWeekDaysColumns(bool showWeekColumns)
        {
            colMonday.Visible = colTuesday.Visible = colWednesday.Visible = colThursday.Visible = colFriday.Visible =
                colSaturday.Visible = colSunday.Visible = showWeekColumns;
            // Weekday columns are appended Monday through Sunday after the other visible columns.
            if (showWeekColumns)
            {
                colMonday.VisibleIndex = GetNextVisibleIndex();
                colTuesday.VisibleIndex = GetNextVisibleIndex();
                colWednesday.VisibleIndex = GetNextVisibleIndex();
                colThursday.VisibleIndex = GetNextVisibleIndex();
                colFriday.VisibleIndex = GetNextVisibleIndex();
                colSaturday.VisibleIndex = GetNextVisibleIndex();
                colSunday.VisibleIndex = GetNextVisibleIndex();
            }
        }

        private void UpdateControlsEnabled()
        {
            // Without the license module this method does nothing, and the activity-model bindings
            // from the designer alone decide what is enabled.
            if (!isDeliveryRestrictionsAvailable)
            {
                return;
            }
            teExternalAssignationServceUrl.Enabled = model.UseExternalAssignationService;
            // Turning on the external assignation service disables all local restriction groups
            // and the grid. Only its URL box stays editable.
            groupControlCommon.Enabled = groupControlDeliveryCost.Enabled = groupControlExternalOrders.Enabled =
                groupControlZones.Enabled = brarovoGridRestrictions.Enabled = !model.UseExternalAssignationService;
            // Refreshing and showing zones need map-polygon mode and a non-empty map URL.
            buttonRefreshZones.Enabled = buttonShowZones.Enabled = model.ZonesMapPolygons && !String.IsNullOrEmpty(model.DeliveryMapUrl);
            checkRejectOnGeocodingError.Enabled = textEditMap.Enabled = model.ZonesMapPolygons;
            checkEveryTime.Enabled = model.UseSameWorkTimeInterval && controlsEnabled;
            checkUseSameDeliveryCost.Enabled = completionDefaultDeliveryServiceProduct.Properties.Enabled =
                completionAccountDeliveryServiceProduct.Properties.Enabled = checkAddDeliveryServiceOnlyAllowedOrderTypes.Properties.Enabled = comboBoxOrderTypesAllowedToAddDeliveryService.Enabled = 
                model.AddDeliveryServiceCost && controlsEnabled;

            // With delivery cost off, the shared-product box is forced on and both product and
            // account choices are cleared. Checked goes through the binding into the model.
            if (!model.AddDeliveryServiceCost)
            {
                checkUseSameDeliveryCost.Checked = true;
                completionDefaultDeliveryServiceProduct.Reset();
                completionAccountDeliveryServiceProduct.Reset();
            }
            // These lines override the chained assignment above for the same editors. The
            // order-types list also needs its "only allowed types" flag, and the default product
            // also needs UseSameDeliveryServiceProduct.
            comboBoxOrderTypesAllowedToAddDeliveryService.Properties.Enabled = model.AddDeliveryServiceCost && model.AddDeliveryServiceOnlyAllowedOrderTypes && controlsEnabled;
            completionDefaultDeliveryServiceProduct.Properties.Enabled = model.AddDeliveryServiceCost && model.UseSameDeliveryServiceProduct && controlsEnabled;
            completionAccountDeliveryServiceProduct.Properties.Enabled = model.AddDeliveryServiceCost && controlsEnabled;
            timeEditDefaultFrom.Enabled = model.IsTimeIntervalEditable && controlsEnabled;
            timeEditDefaultTo.Enabled = model.IsTimeIntervalEditable && controlsEnabled;
            checkDeliveryZonesManual.Visible = buttonEditDeliveryZones.Visible = manualZonesEnabledOnServer;
            checkAutoAssignExternalDeliveries.Enabled = !model.ZonesDisabled;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            controller.AddEmptyItem(model);
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is focused.
            var row = gridViewRestrictions.GetFocusedRow<DeliveryRestrictionItemModel>();
            if (row != null)
            {
                controller.DeleteRestrictionItem(model, row);
            }
        }

        private void buttonSaveAndClose_Click(object sender, EventArgs e)
        {
            // Closes only when the save reports success; otherwise the tab stays open with the
            // user's edits.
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
        /// Deletes whichever tab is current in TabManager, not a tab looked up for this control.
        /// </summary>
        private static void Close()
        {
            TabManager.INSTANCE.DeleteCurrentTab();
        }


        /// <summary>
        /// Closing is allowed when no model was loaded, nothing changed, or the user confirms
        /// leaving unsaved data.
        /// </summary>
        public bool CheckForClose()
        {
            return model == null ||
                !model.IsChanged ||
                GuiUtil.ContinueWithUnsavedData(MainFormInstance.MainForm) == DialogResult.Yes;
        }

        private void buttonRefreshZones_Click(object sender, EventArgs e)
        {
            // A null task means there is nothing to apply. A finished task is applied at once.
            // Otherwise the code waits for it in a background task and applies the result in a
            // continuation on the UI synchronization context, because the model is bound to UI
            // controls.
            var task = controller.UpdateDeliveryPolygons(model);
            if (task != null)
            {
                if (task.IsCompleted)
                {
                    DeliveryRestrictionsController.UpdateDeliveryPolygons(model, task.Result);
                }
                else
                {
                    this.StartBackgroundTask((IBackgroundTaskContext context) => task.Wait())
                        .ContinueWith((task2) => DeliveryRestrictionsController.UpdateDeliveryPolygons(model, task.Result), TaskScheduler.FromCurrentSynchronizationContext());
                }
            }
        }

        public void LoadData(DeliveryRestrictionsController controllerParam, DeliveryRestrictionsModel modelParam)
        {
            // The model is stored before the data source is assigned, because the assignment
            // raises ListChanged. That handler reads model.
            controller = controllerParam;
            model = modelParam;
            bindingSource.DataSource = modelParam;
            colDepartment.Visible = modelParam.HasSeveralDepartments();
            colDeliveryTerminal.Visible = modelParam.ShowDeliveryTerminals();
            // Read-only mode applies when replication is configured and the model is not a
            // call-center one.
            if (CompanySetup.IsReplicationConfigured && !model.IsCallCenter)
            {
                //Readonly для БО
                DisableControls();
            }

            if (!Brarovo.Delivery.Services.Geocoding.CommonDeliveryRestrictionService.IsExternalAssignationEnabled())
            {
                groupControlExternalAssignation.Visible = false;
            }

            // Short-circuits so the server is queried only when the model is not already in
            // manual-zone mode. The call is synchronous and blocks the UI thread. It must run
            // before the final UpdateControlsEnabled, which reads the flag.
            manualZonesEnabledOnServer = model.ZonesManual || ServiceClientFactory.BrarovoSetupService.IsEnableManualDeliveryZones().CallSync();
            UpdateColumnsVisible();
            UpdateControlsEnabled();
        }

        private void textEditMap_Validating(object sender, CancelEventArgs e)
        {
            // The trimmed text and a cleared error are set first, so an empty link is accepted
            // with no error.
            textEditMap.Text = textEditMap.Text.TrimSafe();
            errorProvider.SetError(textEditMap, string.Empty);
            string link = textEditMap.Text;
            if (string.IsNullOrEmpty(link))
            {
                return;
            }

            string googleMapId = TryProccessGoogleDriveLink(link);
            if (googleMapId != null)
            {
                // A Drive link is converted to a viewer URL and written to the model directly. Map
                // validators are skipped for it.
                textEditMap.Text = googleMapId;
                model.DeliveryMapUrl = googleMapId;
                return;
            }

            // When no validator matches, validation is cancelled and the error is shown. WinForms
            // then keeps focus in the map box.
            if (!mapLinkValidators.Any(p => ValidateMapsUrl(p, link)))
            {
                e.Cancel = true;
                errorProvider.SetError(textEditMap, Brarovo.Common.Properties.Resources.MapUrlIncorrectFormatError);
            }
        }

        private static string TryProccessGoogleDriveLink(string link)
        {
            // The pattern is not anchored, so it can match anywhere in the link; the domain part
            // must be 2 to 9 word characters.
            const string driveUrlPattern = @"https://.*\.google\.(?<domain>\w{2,9}?)/maps/d/drive";
            const string newUrl = "https://www.google.com/maps/d/viewer?mid={0}";
            var driveUrlRegex = new Regex(driveUrlPattern);
            if (!driveUrlRegex.Match(link).Success)
            {
                return null;
            }
            try
            {
                var driveUrl = new UriBuilder(link);
                var queryStrings = HttpUtility.ParseQueryString(driveUrl.Query);
                var state = queryStrings["state"];
                var googleDriveState = JsonConvert.DeserializeObject<GoogleDriveState>(state);
                var id = googleDriveState.Ids.First();
                return string.Format(newUrl, id);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private bool ValidateMapsUrl(MapLinkValidator validator, string url)
        {
            url = validator.PrepareUrl(url);
            var urlRegEx = new Regex(validator.UrlMask);
            var match = urlRegEx.Match(url);
            if (!match.Success) return false;
            // Every group name of the regex, including "0" for the whole match, replaces its
            // {name} placeholder in the format. Example: with format ".../{id}" and group id
            // matching "xyz", the result ends in "/xyz".
            var newUrl = urlRegEx.GetGroupNames().Aggregate(validator.UrlFormat, 
                (current1, name) => current1.Replace("{" + name + "}", match.Groups[name].Value));
            // The rewritten URL is posted with BeginInvoke, so it is set after the Validating
            // handler returns. Nothing is posted when the text already matches, ignoring case.
            if (!newUrl.Equals(textEditMap.Text, StringComparison.InvariantCultureIgnoreCase))
                BeginInvoke(new MethodInvoker(() => textEditMap.Text = newUrl));
            return true;
        }

        private void gridViewRestrictions_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The item is added only to row menus, only when rows have their own delivery
            // duration, and only when the menu is still empty.
            if (e.MenuType != GridMenuType.Row)
            {
                return;
            }

            if (model.UseSameDeliveryDuration)
            {
                return;
            }

            var menu = e.Menu;
            if (menu.Items.Count == 0)
            {
                menu.Items.Add(this.CreateChangeDeliveryTimePopupItem(Brarovo.GuiCommon.Properties.Resources.PopupItemChangeDeliveryTimeName));
            }
        }

        private DXMenuCheckItem CreateChangeDeliveryTimePopupItem(string caption)
        {
            return new DXMenuCheckItem(caption, false, null, this.OnChangeDeliveryTimePopupItemClick);
        }

        private void OnChangeDeliveryTimePopupItemClick(object sender, EventArgs e)
        {
            var selectedRecords = gridViewRestrictions.GetSelectedRecords<DeliveryRestrictionItemModel>();
            controller.ChangeDeliveryTime(selectedRecords);
            // Refreshes the grid so it shows the durations the controller changed on the selected
            // items.
            gridViewRestrictions.RefreshData();
        }

        private void gridViewRestrictions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (gridViewRestrictions.SelectedRowsCount == 0)
            {
                return;
            }

            // Only the first selected row is checked. When it is a group row, every child row in
            // that group is selected too.
            int rowHandle = gridViewRestrictions.GetSelectedRows()[0];
            if (!gridViewRestrictions.IsGroupRow(rowHandle))
            {
                return;
            }

            try
            {
                // The handler is detached while selecting, because SelectRow raises
                // SelectionChanged again. The finally block reattaches it even if selection
                // throws.
                gridViewRestrictions.SelectionChanged -= gridViewRestrictions_SelectionChanged;
                var childHandles = gridViewRestrictions.GetChildHandlesInGroup(rowHandle);
                foreach (var childHandle in childHandles)
                {
                    gridViewRestrictions.SelectRow(childHandle);
                }
            }
            finally
            {
                gridViewRestrictions.SelectionChanged += gridViewRestrictions_SelectionChanged;
            }
        }

        private void buttonShowZones_Click(object sender, EventArgs e)
        {
            controller.ShowDeliveryPoligons(model);
        }

        private void buttonEditDeliveryZones_Click(object sender, EventArgs e)
        {
            // The dialog model receives all zones plus the distinct zones used by restriction
            // items. Its result replaces the model's zones only when the dialog closes with OK.
            var zonesToShow = new DeliveryZonesListEditModel(model.DeliveryZones, model.Items.Select(i => i.DeliveryZone).Distinct());

            using (var zonesControl = new DeliveryZonesEditControl(zonesToShow))
            {
                if (zonesControl.ShowDialog() == DialogResult.OK)
                {
                    model.SetDeliveryZones(zonesToShow.GetResult().ToList());
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The save result is ignored here; the button state is recomputed from IsChanged
            // afterwards.
            controller.Save(model);
            SetSaveButtonsEnableStatus();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // Resetting happens only after the user confirms.
            if (GuiUtil.ShowConfirmationDialog(MainFormInstance.MainForm, Brarovo.GuiCommon.Properties.Resources.AreYouSureToResetDeliveryRestrictions, Brarovo.GuiCommon.Properties.Resources.YesButtonCaption) != DialogResult.Yes)
                return;
            controller.ResetDeliveryRestrictions(model);
            SetSaveButtonsEnableStatus();
        }

        private void SetSaveButtonsEnableStatus()
        {
            //Кнопки Сохранить и Сохранить и закрыть должны быть активными только когда в модели есть несохраненные данные
            buttonSave.Enabled = model.IsChanged;
            buttonSaveAndClose.Enabled = model.IsChanged;
        }

        private void checkAddDeliveryServiceOnlyAllowedOrderTypes_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking restores every delivery order type as allowed and rebuilds the object
            // list shown by the checked combo. Checking keeps the current selection.
            if (!checkAddDeliveryServiceOnlyAllowedOrderTypes.Checked)
            {
                model.OrderTypesAllowedToAddDeliveryService = model.DeliveryOrderTypes;
                model.OrderTypesAllowedToAddDeliveryServiceBinded = model.OrderTypesAllowedToAddDeliveryService.Cast<Object>().ToList();
            }
        }
    }
}
