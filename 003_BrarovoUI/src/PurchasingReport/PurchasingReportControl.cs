/*
 * Builds and shows a purchasing report in a pivot grid. The filter controls (period, suppliers,
 * stores) feed LoadData, which fetches records from the report service into allRecords.
 * ApplySearchFilter narrows them into filteredRecords, which is always what the grid is bound to,
 * so the drill-down handlers can index into it by list row. Each report type keeps its own saved
 * grid layout, swapped when the type combo changes and saved again on close together with the tab
 * settings. User entity events are collected and then applied to the supplier list in one batch
 * when the entities update.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reactive;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraPrinting;
using Brarovo.Common;
using Brarovo.Common.src.FormatProviders;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.Common.Rx;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;

namespace Brarovo.UI.PurchasingReport
{
    public partial class PurchasingReportControl : XtraUserControl, ISearchControlClient, ICheckForClose
    {
        /// <summary>
        /// Every record returned by the last successful LoadData; replaced as a whole, never edited
        /// in place.
        /// </summary>
        private IList<PurchasingReportRecord> allRecords = new List<PurchasingReportRecord>();
        /// <summary>
        /// The search-filtered subset bound to the grid. Drill-down ListSourceRowIndex values point
        /// into this list, so it must be the exact list given to pivotGrid.DataSource.
        /// </summary>
        private IList<PurchasingReportRecord> filteredRecords = new List<PurchasingReportRecord>();

        /// <summary>
        /// Fields whose record properties the text search looks at; only those not currently in the
        /// filter area are searched.
        /// </summary>
        private readonly PivotGridField[] searchFields;
        private PurchasingReportPeriodDeviationFields periodDeviationFields;
        /// <summary>
        /// Users reported deleted since the last entity update; drained by OnEntitiesUpdate.
        /// </summary>
        private readonly HashSet<User> removedUsers = new HashSet<User>();

        /// <summary>
        /// Set by any non-delete user event; makes the next entity update rebuild the whole
        /// supplier list.
        /// </summary>
        private bool anyUserChanged;
        /// <summary>
        /// Set when a supplier rebuild was due while the supplier popup was open; the rebuild then
        /// runs in comboSuppliers_Closed.
        /// </summary>
        private bool updateSuppliersAfterPopupClose;

        public PurchasingReportControl()
        {
            InitializeComponent();
            // In the designer only the layout is built; none of the data, settings or listeners
            // below are set up.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            // The supplier list is built here with nothing checked, because the combo is still
            // empty when UpdateSuppliers reads the current checks.
            storeSelectionControl.InitData(false);
            UpdateSuppliers();

            // Pivot captions and formats are set up before the report types, because choosing the
            // first type in SetupReportTypes loads a layout right away through
            // comboReportType_EditValueChanged.
            SetupPivotFields();
            SetupReportTypes();
            searchFields = new[]
            {
                fieldProduct,
                fieldSupplierProduct,
                fieldSupplier,
                fieldStore,
                fieldProductGroup
            };
            searchControlProduct.Client = this;

            // Setting the colorize checkbox here raises its change handler, which only refreshes
            // the grid.
            LoadTabSettings();

            this.SubscribeUpdateListener(OnEntitiesUpdate);
            this.SubscribeEntityListener<User>(OnUserEvent);
        }

        /// <summary>
        /// Runs on the refresh button. Stops without a request if validation fails; when the async
        /// call does not succeed, the grid keeps its previous data.
        /// </summary>
        public void LoadData()
        {
            if (!ValidateControls())
            {
                return;
            }

            var selectedStores = GetSelectedStores();
            var selectedSuppliers = GetSelectedSuppliers();

            // BeginUpdate/EndUpdate in try/finally batch the field-name change and the new data
            // source into one grid update even if the call throws.
            pivotGrid.BeginUpdate();
            try
            {
                var request = new AsyncCallHelper<ICollection<PurchasingReportRecord>>(this);
                // The end bound is midnight after the last selected day: a DateTo of 31 March at
                // any time is sent as 1 April 00:00. Null suppliers or stores are passed on as
                // they are.
                if (request.Call(
                        ServiceClientFactory.PurchasingReportService.BuildReport(periodControl.DateFrom.Date, periodControl.DateTo.Date.AddDays(1), selectedSuppliers,
                            selectedStores)))
                {
                    allRecords = request.Value.ToList();
                    // The store column's property is picked from the new records before the grid
                    // is rebound, so the search and the grid use the same property.
                    fieldStore.FieldName = GetStoreFieldName(allRecords);
                    // A new load clears any previous search, so the grid shows all returned
                    // records.
                    searchControlProduct.Text = string.Empty;
                    ApplySearchFilter(string.Empty);
                }
            }
            finally
            {
                pivotGrid.EndUpdate();
            }
        }

        private PurchasingReportType CurrentReportType
        {
            // Null when the combo holds no report type, which LoadLayout and SaveLayout treat as
            // nothing to do.
            get { return comboReportType.EditValue as PurchasingReportType; }
        }

        private HashSet<Store> GetSelectedStores()
        {
            // Operator precedence groups this as (!IsRMS && HasDepartmentFilter) ||
            // !IsSelectedAll. A set of the selected stores is returned in either case; otherwise
            // null, which ValidateControls accepts without an emptiness check.
            return !VisualConfiguration.INSTANCE.IsRMS && MultiDepartments.Instance.HasDepartmentFilter || !storeSelectionControl.IsSelectedAll
                ? new HashSet<Store>(storeSelectionControl.SelectedItems)
                : null;
        }

        /// <summary>
        /// Returns null only when asked to, in the IsChain setup with no department filter, and
        /// with every item checked; an empty item list also counts as all checked there. Otherwise
        /// it returns the checked users, possibly an empty set.
        /// </summary>
        private HashSet<User> GetSelectedSuppliers(bool returnNullIfAllAreSelected = true)
        {
            var items = comboSuppliers.Properties.Items.Cast<CheckedListBoxItem>().ToList();

            if (returnNullIfAllAreSelected && VisualConfiguration.INSTANCE.IsChain && !MultiDepartments.Instance.HasDepartmentFilter)
            {
                // RMS-16857 На графе всегда все выбрано!
                // Поставщики доступны на графе для выбора по филиалам/сетям. Поэтому в таких случаях реализуем точно так же, как для 
                // логики выбора складов - отдаем null, если все выбрано. Также по идее надо было сделать точно так же для RMS.
                if (items.All(item => item.CheckState == CheckState.Checked))
                {
                    return null;
                }
            }

            // Item values are cast to User, so the combo must only ever hold User objects, as
            // UpdateSuppliers adds.
            var checkedItems = items.Where(item => item.CheckState == CheckState.Checked).Select(item => item.Value).Cast<User>();
            return new HashSet<User>(checkedItems);
        }

        /// <summary>
        /// Suppliers are checked before stores, so at most one error is shown; the offending
        /// selector is opened so the user can fix it at once.
        /// </summary>
        private bool ValidateControls()
        {
            var selectedSuppliers = GetSelectedSuppliers();
            if (selectedSuppliers != null && selectedSuppliers.IsEmpty())
            {
                GuiUtil.ShowErrorMessage(this, Resources.InvoiceFormControlNeedSelectSupplier);
                comboSuppliers.ShowPopup();
                return false;
            }

            var selectedStores = GetSelectedStores();
            if (selectedStores != null && selectedStores.IsEmpty())
            {
                GuiUtil.ShowErrorMessage(this, Resources.DocumentControlMustSelectStore);
                storeSelectionControl.ShowMenu();
                return false;
            }

            return true;
        }

        private static string GetStoreFieldName(IEnumerable<PurchasingReportRecord> records)
        {
            // Exactly one distinct department gives the shorter store name; an empty record list
            // gives a distinct count of 0 and so the name with the department.
            bool onlyOneDepartment = records.Select(record => record.Store.DepartmentEntity).Distinct().Count() == 1;
            return onlyOneDepartment ? "StoreNameWithoutDepartment" : "StoreNameWithDepartment";
        }

        /// <summary>
        /// Only records the event; the supplier combo is changed later in OnEntitiesUpdate.
        /// </summary>
        private void OnUserEvent(User user, EntityEventType eventType)
        {
            if (eventType == EntityEventType.DELETE || user.Deleted)
                removedUsers.Add(user);
            else
                anyUserChanged = true;
        }

        private void OnEntitiesUpdate()
        {
            // A full rebuild reloads all visible suppliers, so pending removals are cleared as
            // covered by it.
            if (anyUserChanged)
            {
                     //Shall refresh.
                    if (comboSuppliers.IsPopupOpen)
                        updateSuppliersAfterPopupClose = true;
                    else
                    {
                        UpdateSuppliers();
                        updateSuppliersAfterPopupClose = false;
                    }
                anyUserChanged = false;
                removedUsers.Clear();
            }
            else if (removedUsers.Any())
            {
                //Simply remove.
                foreach (var user in removedUsers)
                {
                    // Items are looked up by their User value; a user who was never in the list
                    // gives -1 and is skipped.
                    var index = comboSuppliers.Properties.Items.IndexOf(user);
                    if (index >= 0)
                        comboSuppliers.Properties.Items.RemoveAt(index);
                }
                removedUsers.Clear();
            }
        }

        /// <summary>
        /// Rebuilds the supplier list from all non-deleted visible supplier users sorted by
        /// NameLocal, keeping the check state of users that were checked before. New suppliers
        /// appear unchecked.
        /// </summary>
        private void UpdateSuppliers()
        {
            // False here means a real set is always returned, even when everything is checked, so
            // the checks can be restored one by one.
            var checkedItems = GetSelectedSuppliers(false);

            var result = EntityManager.INSTANCE.GetAllNotDeleted<User>()
                .Where(user => user.Supplier && UserHelper.IsVisible(user))
                .OrderBy(user => user.NameLocal)
                .Cast<object>()
                .ToArray();
            comboSuppliers.Properties.Items.Clear();
            comboSuppliers.Properties.Items.AddRange(result);

            var items = comboSuppliers.Properties.Items.Cast<CheckedListBoxItem>();
            foreach (var item in items)
            {
                // The match relies on User equality between the old checked values and the freshly
                // loaded entities.
                if (checkedItems.Contains(item.Value))
                {
                    item.CheckState = CheckState.Checked;
                }
            }
        }

        private void SetupPivotFields()
        {
            var currencySummaryFields = new[]
            {
                fieldCurrentPrice,
                fieldSupplierPrice,
                fieldPriceDeviation,
                fieldSum,
                fieldVatSum,
                fieldSumWithoutVat,
                fieldPeriodStartPrice,
                fieldPeriodEndPrice,
                fieldPeriodPriceDeviation,
                fieldAveragePurchase,
                fieldPriceForUnit,
                fieldPeriodStartPriceForUnit,
                fieldPeriodEndPriceForUnit,
                fieldPeriodPriceDeviationForUnit
            };
            var vatAccounting = CompanySetup.Corporation.VatAccounting;
            // Only the two VAT modes are handled; any other value throws, and since this runs from
            // the constructor the control cannot be created.
            if (!vatAccounting.In(VatAccounting.VAT_INCLUDED_IN_PRICE, VatAccounting.VAT_NOT_INCLUDED_IN_PRICE))
            {
                throw new UnsupportedEnumValueException<VatAccounting>(vatAccounting);
            }
            if (vatAccounting.Equals(VatAccounting.VAT_NOT_INCLUDED_IN_PRICE))
            {
                fieldCurrentPrice.Caption = Brarovo.GuiCommon.Properties.Resources.PriceWithoutVatCaption;
                fieldPriceForUnit.Caption = Brarovo.GuiCommon.Properties.Resources.PricePerOneWithoutVatCaption;
            }
            // Each money field gets the currency name in its caption and the currency format on
            // cells, totals, grand totals and header values alike.
            currencySummaryFields.ForEach(field =>
            {
                field.Caption += ", " + CurrencyHelper.GuiCurrencyName;
                field.CellFormat.FormatType = FormatType.Numeric;
                field.CellFormat.FormatString = CurrencyHelper.GetFormat();
                field.GrandTotalCellFormat.FormatType = FormatType.Numeric;
                field.GrandTotalCellFormat.FormatString = CurrencyHelper.GetFormat();
                field.TotalCellFormat.FormatType = FormatType.Numeric;
                field.TotalCellFormat.FormatString = CurrencyHelper.GetFormat();
                field.ValueFormat.FormatType = FormatType.Numeric;
                field.ValueFormat.FormatString = CurrencyHelper.GetFormat();
            });

            // The product-number field keeps the "A" custom format string from the designer; these
            // providers decide how a Product value is rendered with it.
            fieldProductNum.CellFormat.Format = ProductFormatProvider.Instance;
            fieldProductNum.ValueFormat.Format = ProductFormatProvider.Instance;
            fieldProductNum.TotalCellFormat.Format = ProductFormatProvider.Instance;
            fieldProductNum.GrandTotalCellFormat.Format = ProductFormatProvider.Instance;

            // Registers the four whole-price and four per-unit period fields, the per-unit ones
            // also marked through ForUnit; pivotGrid_CustomSummary asks this object which fields
            // it computes and for their values.
            periodDeviationFields = new PurchasingReportPeriodDeviationFields()
                .Start(fieldPeriodStartPrice)
                .End(fieldPeriodEndPrice)
                .Deviation(fieldPeriodPriceDeviation)
                .DeviationPercent(fieldPeriodPriceDeviationPercent)
                .Start(fieldPeriodStartPriceForUnit).ForUnit(fieldPeriodStartPriceForUnit)
                .End(fieldPeriodEndPriceForUnit).ForUnit(fieldPeriodEndPriceForUnit)
                .Deviation(fieldPeriodPriceDeviationForUnit).ForUnit(fieldPeriodPriceDeviationForUnit)
                .DeviationPercent(fieldPeriodPriceDeviationPercentForUnit).ForUnit(fieldPeriodPriceDeviationPercentForUnit);
        }

        /// <summary>
        /// Each report type has a display name, the layout key used by LoadLayout/SaveLayout, the
        /// fields put in the row area and the fields put in the data area when no saved layout
        /// exists.
        /// </summary>
        private void SetupReportTypes()
        {
            var reportTypes = new[]
            {
                new PurchasingReportType(Resources.PurchasingReportTypePrices, "Prices",
                    new []
                    {
                        fieldProduct,
                        fieldProductNum,
                        fieldDate,
                        fieldSupplier,
                        fieldDocumentNumber,
                        fieldSupplierProduct,
                        fieldCurrentPrice,
                        fieldContainer,
                        fieldPriceForUnit,
                        fieldSupplierPrice,
                        fieldPriceDeviation,
                        fieldPriceDeviationPercent
                    },
                    new []
                    {
                        fieldSum,
                        fieldAmount
                    }),
                new PurchasingReportType(Resources.PurchasingReportTypePriceDeviation, "PriceDeviation",
                    new []
                    {
                        fieldProduct,
                        fieldProductNum,
                        fieldContainer,
                        fieldSupplier,
                    },
                    new []
                    {
                        fieldPeriodStartPriceForUnit,
                        fieldPeriodEndPriceForUnit,
                        fieldPeriodPriceDeviationForUnit,
                        fieldPeriodPriceDeviationPercentForUnit
                    }),
                new PurchasingReportType(Resources.PurchasingReportTypeByStores, "ByStores",
                    new []
                    {
                         fieldStore,
                         fieldSupplier,
                         fieldProductGroup,
                         fieldProduct,
                    },
                    new []
                    {
                        fieldSum,
                        fieldSumPercentOfGroup,
                        fieldSumPercentOfTotal
                    }),
                new PurchasingReportType(Resources.PurchasingReportTypeBySuppliers, "BySuppliers",
                    new []
                    {
                        fieldSupplier
                    },
                    new []
                    {
                        fieldDocumentCount,
                        fieldSum,
                        fieldVatSum,
                        fieldSumWithoutVat,
                        fieldAveragePurchase
                    })
            };
            comboReportType.Properties.Items.AddRange(reportTypes.Cast<object>().ToArray());
            // Selecting the first type raises the combo events: SaveLayout gets a null old value
            // and does nothing, then LoadLayout applies this type's layout.
            comboReportType.EditValue = reportTypes.First();
        }

        private void LoadTabSettings()
        {
            var defaultSettings = new PurchasingReportSettings {ColorizeDeviationFields = true, DatePeriod = DatePeriod.CUSTOM};
            // Settings are stored under the class name; the defaults apply when nothing has been
            // saved.
            var loadedSettings = new TabSettingsPersister<PurchasingReportSettings>(GetType().Name, defaultSettings).LoadSettings();
            checkColorizeDeviationFields.Checked = loadedSettings.ColorizeDeviationFields;
            // A custom period is not restored: it always becomes the month up to now. Only a named
            // preset period is reapplied.
            if (loadedSettings.DatePeriod == DatePeriod.CUSTOM)
            {
                periodControl.DateFrom = DateTime.Now.AddMonths(-1);
                periodControl.DateTo = DateTime.Now;
            }
            else
            {
                periodControl.SetPeriod(loadedSettings.DatePeriod);
            }
        }

        private void SaveTabSettings()
        {
            var settingsToSave = new PurchasingReportSettings
            {
                ColorizeDeviationFields = checkColorizeDeviationFields.Checked,
                DatePeriod = periodControl.DatePeriod ?? DatePeriod.CUSTOM
            };

            new TabSettingsPersister<PurchasingReportSettings>(GetType().Name, null).SaveSettings(settingsToSave);
        }

        /// <summary>
        /// Uses the saved layout of this report type when one exists; otherwise builds the default
        /// by moving every field to the filter area first, so fields from the previous type do not
        /// stay in rows or data.
        /// </summary>
        private void LoadLayout(PurchasingReportType reportType)
        {
            if (reportType == null)
            {
                return;
            }

            pivotGrid.LayoutName = reportType.LayoutName;
            if (pivotGrid.SavedLayoutExists)
            {
                pivotGrid.LoadLayout(null);
            }
            else
            {
                pivotGrid.BeginUpdate();
                try
                {
                    pivotGrid.Fields.Cast<PivotGridField>().ForEach(field => { field.Area = PivotArea.FilterArea; });
                    reportType.GroupFields.ForEach(field => { field.Area = PivotArea.RowArea; });
                    reportType.AggregationFields.ForEach(field => { field.Area = PivotArea.DataArea; });
                }
                finally
                {
                    pivotGrid.EndUpdate();
                }
            }
            // The assignment unchecks setup mode and passes false on, so headers are hidden even
            // when the checkbox was already unchecked and raised no change event.
            SetSetupMode(checkSetupMode.Checked = false);
        }

        private void SaveLayout(PurchasingReportType reportType)
        {
            if (reportType == null)
            {
                return;
            }

            // LayoutName is set right before saving so each report type writes to its own layout
            // key.
            pivotGrid.LayoutName = reportType.LayoutName;
            pivotGrid.SaveLayout(null);
        }

        private void SetSetupMode(bool isSetupMode)
        {
            // Setup mode shows the column, data and filter headers and allows dragging fields
            // between areas; otherwise the layout is fixed.
            pivotGrid.OptionsView.ShowColumnHeaders = isSetupMode;
            pivotGrid.OptionsView.ShowDataHeaders = isSetupMode;
            pivotGrid.OptionsView.ShowFilterHeaders = isSetupMode;
            pivotGrid.Fields.Cast<PivotGridField>().ForEach(field => { field.Options.AllowDrag = isSetupMode ? DefaultBoolean.True : DefaultBoolean.False; });
        }

        private void ApplySearchFilter(string searchText)
        {
            // Null or empty text shows a copy of all records.
            if (string.IsNullOrEmpty(searchText))
            {
                filteredRecords = new List<PurchasingReportRecord>(allRecords);
            }
            else
            {
                var recordType = typeof(PurchasingReportRecord);
                // Properties are resolved by each field's current FieldName, so fieldStore follows
                // the name chosen in LoadData; names with no matching property are dropped. If
                // every search field is in the filter area, no record matches.
                var propertiesToSearch = searchFields
                    .Where(field => field.Area != PivotArea.FilterArea)
                    .Select(field => recordType.GetProperty(field.FieldName))
                    .Where(property => property != null).ToList();
                // A record is kept if any searched property's text contains the search text,
                // ignoring case; e.g. a search for "oil" keeps a record whose supplier text reads
                // "Oilmill".
                filteredRecords = allRecords.Where(record => propertiesToSearch.Any(property => PropertyValueContainsText(record, property, searchText))).ToList();
            }
            pivotGrid.DataSource = filteredRecords;
        }

        private bool PropertyValueContainsText(PurchasingReportRecord record, PropertyInfo property, string searchText)
        {
            var value = property.GetValue(record, null);
            // Null values never match; other values are compared through their ToString text.
            return value != null && value.ToString().IndexOf(searchText, StringComparison.CurrentCultureIgnoreCase) != -1;
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void comboReportType_EditValueChanging(object sender, ChangingEventArgs e)
        {
            SaveLayout(e.OldValue as PurchasingReportType);
        }

        private void comboReportType_EditValueChanged(object sender, EventArgs e)
        {
            LoadLayout(CurrentReportType);
        }

        private void checkColorizeDeviationFields_EditValueChanged(object sender, EventArgs e)
        {
            pivotGrid.Refresh();
        }

        /// <summary>
        /// Opens the incoming invoice behind a document-number value that was double-clicked;
        /// clicks anywhere else do nothing.
        /// </summary>
        private void pivotGrid_DoubleClick(object sender, EventArgs e)
        {
            var hitInfo = pivotGrid.CalcHitInfo(pivotGrid.PointToClient(MousePosition));
            if (hitInfo.ValueInfo == null || hitInfo.ValueInfo.Field != fieldDocumentNumber)
            {
                return;
            }

            var drillDown = hitInfo.ValueInfo.CreateDrillDownDataSource();
            var documentIds = new HashSet<Guid>();
            for (int i = 0; i < drillDown.RowCount; i++)
            {
                // Drill-down rows are mapped back through filteredRecords, the list the grid is
                // bound to.
                var record = filteredRecords[drillDown[i].ListSourceRowIndex];
                documentIds.Add(record.DocumentId);
            }

            // If the clicked value covers rows from more than one document, nothing opens.
            if (documentIds.Count == 1)
            {
                StoreCommonInstance.INSTANCE.OpenDocument(DocumentType.INCOMING_INVOICE, documentIds.Single());
            }
        }

        private void checkSetupMode_EditValueChanged(object sender, EventArgs e)
        {
            SetSetupMode(checkSetupMode.Checked);
        }

        private void excelExportControl_BeforeExport()
        {
            var reportType = CurrentReportType;
            // The header is the report type's name, or the current tab caption when no type is
            // selected.
            excelExportControl.Header = reportType == null
                ? TabManager.INSTANCE.GetTabCaption(TabManager.INSTANCE.GetCurrentTabId()) // RMS-16244 Название отчета по умолчанию вместо "Себестоимость и скидки"
                : reportType.Name;
            excelExportControl.HeaderDetails = new[] { periodControl.ToString() };
            // Setup-mode headers are hidden for the export; excelExportControl_AfterExport
            // restores them from the checkbox.
            SetSetupMode(false);
        }

        private void excelExportControl_AfterExport()
        {
            SetSetupMode(checkSetupMode.Checked);
        }

        private void pivotGrid_FieldValueDisplayText(object sender, PivotFieldDisplayTextEventArgs e)
        {
            // Only total rows of the two product fields get custom text; every other value keeps
            // the grid's own text.
            if (e.ValueType != PivotGridValueType.Total || e.Field.NotIn(fieldProduct, fieldProductNum))
            {
                return;
            }
            
            var product = e.Value as Product;
            if (product != null)
            {
                // Shows the product number, local name and the localized word for total, e.g. "12
                // Flour Total".
                e.DisplayText = string.Format("{0} {1} {2}", product.Num, product.NameLocal, PivotGridLocalizer.Active.GetLocalizedString(PivotGridStringId.Total));
            }
        }

        /// <summary>
        /// Runs for fields with a custom summary type. The rows behind the cell are gathered first,
        /// then each helper checks whether the field is one it computes.
        /// </summary>
        private void pivotGrid_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            var drillDown = e.CreateDrillDownDataSource();
            var records = new List<PurchasingReportRecord>();
            for (int i = 0; i < drillDown.RowCount; i++)
            {
                records.Add(filteredRecords[drillDown[i].ListSourceRowIndex]);
            }
            if (periodDeviationFields.CanHandle(e.FieldName))
            {
                e.CustomValue = periodDeviationFields.GetSummary(records, e.FieldName);
            }

            // Also called for period fields; it returns at once for any field other than document
            // count and average purchase.
            AverageFieldCustomSummary(e, records);
        }

        private void AverageFieldCustomSummary(PivotGridCustomSummaryEventArgs e, ICollection<PurchasingReportRecord> records)
        {
            if (e.FieldName.NotIn(fieldDocumentCount.FieldName, fieldAveragePurchase.FieldName))
            {
                return;
            }

            // Counts distinct documents, not rows: three rows from two documents with sums 100, 50
            // and 150 give a count of 2 and an average purchase of 300 / 2 = 150.
            var count = records.Distinct(record => record.DocumentId).Count();
            if (e.FieldName == fieldDocumentCount.FieldName)
            {
                e.CustomValue = count;
                return;
            }

            var sum = records.Sum(record => record.Sum);
            // With no documents the cell gets null rather than a division by zero.
            e.CustomValue = count == 0 ? null : (object)(sum / count);
        }

        /// <summary>
        /// Cell appearance, header drawing and export all go through SetDeviationAppearance, so
        /// screen and exported file are colored alike.
        /// </summary>
        private void pivotGrid_CustomAppearance(object sender, PivotCustomAppearanceEventArgs e)
        {
            SetDeviationAppearance(e.Appearance, e.Value, e.DataField);
        }

        private void pivotGrid_CustomDrawFieldValue(object sender, PivotCustomDrawFieldValueEventArgs e)
        {
            SetDeviationAppearance(e.Appearance, e.Value, e.Field);
        }

        private void pivotGrid_CustomExportFieldValue(object sender, CustomExportFieldValueEventArgs e)
        {
            SetDeviationAppearance(e.Appearance, e.Value, e.Field);
        }

        private void SetDeviationAppearance(AppearanceObject appearance, object value, PivotGridField field)
        {
            if (!checkColorizeDeviationFields.Checked)
            {
                return;
            }

            var deviationFields = new[]
            {
                fieldPriceDeviation,
                fieldPriceDeviationPercent,
                fieldPeriodPriceDeviation,
                fieldPeriodPriceDeviationPercent,
                fieldPeriodPriceDeviationForUnit,
                fieldPeriodPriceDeviationPercentForUnit
            };
            if (!deviationFields.Contains(field))
            {
                return;
            }

            // Only decimal values are colored: negative in green, positive in red. Zero, null or
            // any other type keeps the default color.
            var deviation = value as decimal?;
            if (deviation.HasValue && deviation != 0)
            {
                appearance.ForeColor = deviation < 0 ? Color.Green : Color.Red;
            }
        }

        private void ButtonUpdateSetChanged(object sender, EventArgs e)
        {
            // Marks the refresh button as having pending changes after any filter edit.
            buttonUpdate.Changed();
        }

        private void comboSuppliers_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Uses the same all-selected rule as the report request, so the text shows "all
            // suppliers" exactly when a null selection would be sent.
            var selectedSuppliers = GetSelectedSuppliers();
            if (selectedSuppliers == null)
            {
                e.DisplayText = Resources.PurchasingReportControlAllSuppliers;
                return;
            }
            
            if (selectedSuppliers.IsEmpty())
            {
                e.DisplayText = Resources.PurchasingReportControlSuppliersAreNotSelected;
                return;
            }

            // Lists the checked suppliers' names alphabetically, comma separated.
            e.DisplayText = selectedSuppliers
                .Select(supplier => supplier.NameLocal)
                .OrderBy(supplierName => supplierName)
                .JoinWithComma();
        }

        private void comboSuppliers_Closed(object sender, ClosedEventArgs e)
        {
            // Performs a supplier rebuild that OnEntitiesUpdate held back while the popup was
            // open.
            if (updateSuppliersAfterPopupClose)
            {
                UpdateSuppliers();
                updateSuppliersAfterPopupClose = false;
            }
        }

        public void SetSearchControl(ISearchControl searchControl) { }
        public SearchControlProviderBase CreateSearchProvider()
        {
            return new ProductSearchControlProvider();
        }
        /// <summary>
        /// Null search info is ignored; otherwise the grid is refiltered from allRecords with the
        /// new text.
        /// </summary>
        public void ApplyFindFilter(SearchInfoBase searchInfo)
        {
            if (searchInfo != null)
            {
                ApplySearchFilter(searchInfo.SearchText);
            }
        }
        public bool IsAttachedToSearchControl { get { return true; } }

        /// <summary>
        /// Saves the current type's layout and the tab settings, and never blocks closing.
        /// </summary>
        public bool CheckForClose()
        {
            SaveLayout(CurrentReportType);
            SaveTabSettings();
            return true;
        }

        #region SearchProvider

        /// <summary>
        /// Turns the search control's query into a ProductSearchInfo carrying only the raw text.
        /// </summary>
        private sealed class ProductSearchControlProvider : SearchControlProviderBase
        {
            protected override void DisposeCore() { }
            protected override SearchInfoBase GetCriteriaInfoCore(SearchControlQueryParamsEventArgs args)
            {
                return new ProductSearchInfo(args.SearchText);
            }
        }

        private sealed class ProductSearchInfo : SearchInfoBase
        {
            private readonly string searchText;

            public ProductSearchInfo(string searchText)
            {
                this.searchText = searchText;
            }
            public override string SearchText { get { return searchText; } }
        }

        /// <summary>
        /// Persisted by TabSettingsPersister in LoadTabSettings and SaveTabSettings.
        /// </summary>
        private sealed class PurchasingReportSettings
        {
            public bool ColorizeDeviationFields;
            public DatePeriod DatePeriod;
        }

        #endregion
    }
}
