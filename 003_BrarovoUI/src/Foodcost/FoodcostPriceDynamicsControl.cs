/*
 * Shows a food-cost price-dynamics report. The user sets filters in the top editors, the result
 * appears in a banded grid, and two bottom tabs show minimum prices and reentrance records. Each
 * editor handler writes its value into a FoodcostPriceDynamicsModel. The model's Changed event
 * passes back a set of change kinds, and ApplyModelChanges copies only those kinds into the
 * editors, bands and grids. Refresh validates the model and swaps in a new one; data is bound only
 * while the model reports Consistent. Otherwise the grid and tabs are cleared and the refresh
 * button is marked as changed. Band visibility follows the model's View, which is loaded per class
 * name when the control is built and saved again in CheckForClose.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.ComboBox;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Brarovo.UI.SalesAnalysis;
using Brarovo.UI.Validation;

#endregion

namespace Brarovo.UI.Foodcost
{
    /// <summary>
    /// Implements ICheckForClose. Its CheckForClose saves the current View and returns true, so it
    /// never blocks closing.
    /// </summary>
    public class FoodcostPriceDynamicsControl : XtraUserControl, ICheckForClose
    {
        /// <summary>
        /// Backing field for Model. Refresh replaces the whole model, and the Model setter moves
        /// the Changed subscription from the old instance to the new one.
        /// </summary>
        private FoodcostPriceDynamicsModel model;
        /// <summary>
        /// Assigned only in the parameterless constructor, after Model exists, because its event
        /// handlers write to Model.View.
        /// </summary>
        private readonly BandChooser bandChooser;
        /// <summary>
        /// Copying from the model into the UI runs inside Exec, and every editor handler returns
        /// early while Suppress is set. Together these stop editor events raised by that copying
        /// from being written back into the model.
        /// </summary>
        private readonly EventSuppressor modelSuppressor = new EventSuppressor();

        public FoodcostPriceDynamicsControl()
        {
            // Must run first: every control field used below is created here.
            InitializeComponent();

            // In the designer the constructor stops here, so Model stays null and no settings are
            // loaded.
            if (VsHelper.IsDesigntime)
            {
                return;
            }

            gridMain.UpdateSettings();

            // Only money-valued columns and bands get the currency caption. Percent and amount
            // columns keep their own captions.
            gridMain.SetDefaultCurrencyCaption(columnAveragePriceBasePeriod);
            gridMain.SetDefaultCurrencyCaption(columnAveragePriceResearchPeriod);
            gridMain.SetDefaultCurrencyCaption(columnAveragePriceDeltaValue);
            gridMain.SetDefaultCurrencyCaption(columnLastPriceValue);
            gridMain.SetDefaultCurrencyCaption(gridBandAveragePriceDeltaValue);
            gridMain.SetDefaultCurrencyCaption(gridBandLastPriceValue);
            gridMain.SetDefaultCurrencyCaption(gridBandLastAndBasePricesDeltaValue);

            gridMain.SetDefaultCurrencyCaption(columnLossesSavingAveragePriceChanging);
            gridMain.SetDefaultCurrencyCaption(columnExpectedLossesSaving);
            gridMain.SetDefaultCurrencyCaption(gridBandLossesSavingAveragePriceChanging);
            gridMain.SetDefaultCurrencyCaption(gridBandExpectedLossesSaving);		

            reentranceControl.AbcLinkClick += reentranceControl_AbcLinkClick;			

            InitDepartmentsCombo();
            // Raises the age spin edit's maximum from the designer value of 1 to 1000.
            InitMinPricesSourceControls();

            // The items must exist before Model is assigned, because the setter applies every
            // change kind, including TransactionSources, which checks items in this combo.
            checkedComboTransactionSource.Properties.Items.AddRange(FoodcostTransactionSource.VALUES.Cast<Object>().ToArray());
                        
            // Assigning Model triggers a full apply of every change kind. GroupFilter is seeded
            // from the selector's current groups, so that apply writes the same groups back to the
            // selector.
            Model = new FoodcostPriceDynamicsModel
            {
                GroupFilter = productGroupSelector.CheckedGroups
            };

            bandChooser = new BandChooser(gridViewMain);
            // A user edit in the chooser switches View to Custom alone, which makes SetupColumns
            // leave bands as the chooser set them. Defaults switches View to Full alone, which
            // shows every band.
            bandChooser.Changed += (o, e) => Model.View = PriceDynamicsView.Custom.AsSequence();
            bandChooser.DefaultsItemClick += (o, e) => Model.View = PriceDynamicsView.Full.AsSequence();

            // Runs last, because it assigns Model.View, and that needs both the model and the
            // bands to be ready.
            LoadTabSettings();
        }

        /// <summary>
        /// Opens the report with preset custom periods and filters. this() has already built the
        /// model and loaded the saved view, so each assignment here goes through the model's own
        /// setters.
        /// </summary>
        public FoodcostPriceDynamicsControl(
			DateTime dateFrom, DateTime dateTo,
			DateTime baseDateFrom, DateTime baseDateTo,
			IEnumerable<ProductGroup> productGroupFilter,
			IEnumerable<DepartmentEntity> departmentFilter)
            : this()
        {
            // PeriodsMode is Custom, so the period-length label and caption are hidden by
            // UpdateDatePeriodsDescription.
            Model.DatePeriods = new PriceDynamicsDatePeriodsModel
            {
                CustomBaseFrom = baseDateFrom,
                CustomBaseTo = baseDateTo,
                CustomResearchFrom = dateFrom,
                CustomResearchTo = dateTo,
                PeriodsMode = PriceDynamicsPeriodsMode.Custom
            };
            Model.DepartmentFilter = departmentFilter;
            Model.GroupFilter = productGroupFilter;
        }

        /// <summary>
        /// The setter detaches the old model, stores the new one, applies every change kind, and
        /// only then subscribes. Changes made during the full apply therefore do not come back
        /// through model_Changed. The value must be non-null, because it is dereferenced here.
        /// </summary>
        internal FoodcostPriceDynamicsModel Model
        {
            get { return model; }
            set
            {
                if (model != null)
                {
                    model.Changed -= model_Changed;
                }

                model = value;
                ApplyModelChanges(null);

                model.Changed += model_Changed;
            }
        }

        private IEnumerable<DepartmentEntity> CheckedDepartments
        {
            get { return dropDownDepartments.GetDepartmentsFilter(); }
            // Goes through CheckItems, so the editor's EditValueChanged may fire. That is why this
            // setter is only used inside the suppressor.
            set { dropDownDepartments.CheckItems(value); }
        }

        private IEnumerable<FoodcostTransactionSource> CheckedTransactionSources
        {
            get { return checkedComboTransactionSource.GetCheckedEntities<FoodcostTransactionSource>(true); }
            set { checkedComboTransactionSource.SetCheckedEntities<FoodcostTransactionSource>(value); }
        }

        private bool UseSalesPercentFilter
        {
            get { return checkEditUseSalesPercentFilter.Checked; }
            // The spin edit is enabled only through this setter, that is, when model changes are
            // applied, not directly by the check box.
            set
            {
                checkEditUseSalesPercentFilter.Checked = value;
                spinEditSalesPercent.Enabled = value;
            }
        }

        private int SalesPercent
        {
            // The designer limits this editor to whole numbers from 1 to 99, so the int cast loses
            // nothing.
            get { return (int) spinEditSalesPercent.Value; }
            set { spinEditSalesPercent.Value = value; }
        }

        private bool ShowOnlyPriceGrow
        {
            get { return checkEditShowOnlyPriceGrow.Checked; }
            set { checkEditShowOnlyPriceGrow.Checked = value; }
        }

        private MinPricesSource MinPricesSource
        {
            get { return comboMinPricesSource.GetComboEnumValue<MinPricesSource>(); }
            set { comboMinPricesSource.SetComboEnumValue(value); }
        }

        private int MinPricesSourceAge
        {
            // Whole numbers only. Minimum is 1, and the maximum is 1000 after
            // InitMinPricesSourceControls.
            get { return (int) spinEditMinPricesSource.Value; }
            set { spinEditMinPricesSource.Value = value; }
        }

        private decimal ExpectedLossesPercent
        {
            // Decimal percent. Maximum is 100, the spin step is 0.1 (decimal scale 1 in the
            // designer), and it is shown with one decimal place.
            get { return spinEditExpectedLosses.Value; }
            set { spinEditExpectedLosses.Value = value; }
        }

        /// <summary>
        /// A null set means "everything". For example, the Model setter passes null, which expands
        /// to every FoodcostPriceDynamicsChange value.
        /// </summary>
        private void ApplyModelChanges(ISet<FoodcostPriceDynamicsChange> changes)
        {
            modelSuppressor.Exec(() => ApplyModelChangesCore(changes ?? EnumUtils.GetValues<FoodcostPriceDynamicsChange>().ToHashSet()));
        }

        /// <summary>
        /// Each change kind updates only its own editor or bands. Data is rebound only when the
        /// model is Consistent and the DataSource or ReentranceRecords kind is present.
        /// </summary>
        private void ApplyModelChangesCore(ICollection<FoodcostPriceDynamicsChange> changes)
        {
            if (changes.Contains(FoodcostPriceDynamicsChange.DatePeriods))
            {
                UpdateDatePeriodsDescription();

                // The research-period description captions both the average-price band and the
                // consumption-amount band, so both stay in step with the chosen period.
                gridBandAveragePriceBasePeriod.Caption
                    = Model.DatePeriods.PeriodDescription(PriceDynamicsStandardPeriodType.Base);
                gridBandAveragePriceResearchPeriod.Caption
                    = Model.DatePeriods.PeriodDescription(PriceDynamicsStandardPeriodType.Research);
                gridBandAmountResearchPeriod.Caption
                    = Model.DatePeriods.PeriodDescription(PriceDynamicsStandardPeriodType.Research);
            }

            if (changes.Contains(FoodcostPriceDynamicsChange.DepartmentFilter))
            {
                CheckedDepartments = Model.DepartmentFilter;
            }

            if (changes.Contains(FoodcostPriceDynamicsChange.GroupFilter))
            {
                productGroupSelector.CheckedGroups = Model.GroupFilter;
            }

            if (changes.Contains(FoodcostPriceDynamicsChange.UseSalesPercentFilter))
            {
                UseSalesPercentFilter = Model.UseSalesPercentFilter;
            }

            if (changes.Contains(FoodcostPriceDynamicsChange.SalesPercent))
            {
                SalesPercent = Model.SalesPercent;
            }

            if (changes.Contains(FoodcostPriceDynamicsChange.View))
            {
                // ToArray gives SetupColumns a fixed collection, which it checks several times
                // with Contains.
                SetupColumns(Model.View.ToArray());
            }

            if (changes.Contains(FoodcostPriceDynamicsChange.TransactionSources))
            {
                CheckedTransactionSources = Model.TransactionSources;
            }

            if (changes.Contains(FoodcostPriceDynamicsChange.MinPricesSource))
            {
                MinPricesSource = Model.MinPricesSource;
            }

            if (changes.Contains(FoodcostPriceDynamicsChange.MinPricesSourceAge))
            {
                MinPricesSourceAge = Model.MinPricesSourceAge;
            }

            if (changes.Contains(FoodcostPriceDynamicsChange.ShowOnlyPriceGrow))
            {
                ShowOnlyPriceGrow = Model.ShowOnlyPriceGrow;
            }

            if (changes.Contains(FoodcostPriceDynamicsChange.ExpectedLossesPercent))
            {
                ExpectedLossesPercent = Model.ExpectedLossesPercent;
            }

            // A settings change that leaves the model inconsistent empties the grid and both tabs
            // and marks Refresh. They stay empty until Refresh produces a consistent model.
            if (Model.Consistent)
            {
                if (changes.Contains(FoodcostPriceDynamicsChange.DataSource))
                {
                    gridMain.DataSource = Model.DataSource;
                    gridMain.RefreshDataSource();

                    // Runs inside the suppressor, so any SelectionChanged raised here does not
                    // reach Model.SelectProducts.
                    gridViewMain.ClearSelection();
                    // The min-prices tab is replaced together with the main grid's data, so both
                    // always show the same result.
                    minPricesControl.Model = Model.MinPricesModel;
                }

                if (changes.Contains(FoodcostPriceDynamicsChange.ReentranceRecords))
                {
                    reentranceControl.Model.SetRecords(Model.ReentranceRecords);
                }

                buttonRefresh.NoChanged();
            }
            else
            {
                ResetUi();
                buttonRefresh.Changed();
            }
        }

        /// <summary>
        /// Clears the main grid and both bottom tabs. reentranceControl.Model itself is kept; only
        /// its records are set to null.
        /// </summary>
        private void ResetUi()
        {
            gridMain.DataSource = null;
            minPricesControl.Model = null;
            reentranceControl.Model.SetRecords(null);
        }

        /// <summary>
        /// Fills the period hyperlink from a resource format, with the base period first and the
        /// research period second. The length label and its caption show only in Standard periods
        /// mode.
        /// </summary>
        private void UpdateDatePeriodsDescription()
        {
            labelPeriods.Text = string.Format(
                Resources.FoodcostPriceDynamicsPeriodsDescription,
                Model.DatePeriods.PeriodDescription(PriceDynamicsStandardPeriodType.Base),
                Model.DatePeriods.PeriodDescription(PriceDynamicsStandardPeriodType.Research));

            labelPeriodsLength.Text = Model.DatePeriods.StandardPeriodLengthDescription();
            labelPeriodsLength.Visible = labelPeriodsLengthCaption.Visible 
                                         = Model.DatePeriods.PeriodsMode == PriceDynamicsPeriodsMode.Standard;
        }

        /// <summary>
        /// The department chooser offers only working departments of type Department. When a single
        /// department is available, it uses its one-department read-only mode.
        /// </summary>
        private void InitDepartmentsCombo()
        {
            dropDownDepartments.AvailableTypes = new List<Type> { typeof(Department)};
            dropDownDepartments.OnlyWorkingDepartments = true;
            dropDownDepartments.SetOneDepartmentReadOnlyMode(true);
        }

        private void InitMinPricesSourceControls()
        {
            // Combo items are the MinPricesSource enum values, displayed through the names
            // dictionary, so every enum value needs an entry there.
            comboMinPricesSource.FillWithEnumValues<MinPricesSource>(value => FoodcostMinPricesModel.MinPricesSourceNames[value]);
            spinEditMinPricesSource.Properties.MaxValue = 1000;
        }

        /// <summary>
        /// Recursive: sets the band and all its descendants to the same visibility. Recursion stops
        /// at bands without children.
        /// </summary>
        private void ChangeBandsVisibilityDown(GridBand band, Boolean isVisible)
        {
            band.Visible = isVisible;
            if (!band.HasChildren)
            {
                return;
            }

            foreach (GridBand childBand in band.Children)
            {
                ChangeBandsVisibilityDown(childBand, isVisible);
            }
        }

        /// <summary>
        /// An empty view, or one containing Custom, changes nothing. Full shows every band tree,
        /// including reentrance. Otherwise product and unit are shown, reentrance is hidden, and
        /// each group follows its flag. For example, {LossesByAveragePrice, Recommendations} shows
        /// the average-price tree, the losses band and recommendations, and hides current price,
        /// expected losses and consumption.
        /// </summary>
        private void SetupColumns(IReadOnlyCollection<PriceDynamicsView> currentView)
        {
            if (currentView.IsEmpty())
            {
                return;
            }

            if (!currentView.Contains(PriceDynamicsView.Custom))
            {
                if (currentView.Contains(PriceDynamicsView.Full))
                {
                    gridViewMain.Bands.ForEach(
                        band =>
                        {
                            ChangeBandsVisibilityDown(band, true);
                        });
                    return;
                }

                gridBandProduct.Visible = true;
                gridBandMainUnit.Visible = true;
                gridBandReentrance.Visible = false;
                var visibility = currentView.Contains(PriceDynamicsView.LossesByAveragePrice);
                ChangeBandsVisibilityDown(gridBandAveragePrice, visibility);
                gridBandLossesSavingAveragePriceChanging.Visible = visibility;
                visibility = currentView.Contains(PriceDynamicsView.ExpectedLosses);
                ChangeBandsVisibilityDown(gridBandCurrentPrice, visibility);
                gridBandExpectedLossesSaving.Visible = visibility;
                visibility = currentView.Contains(PriceDynamicsView.ConsumptionChanging);
                ChangeBandsVisibilityDown(gridBandIngredientConsumption, visibility);                
                gridBandRecommendations.Visible = currentView.Contains(PriceDynamicsView.Recommendations);                
            }
        }

        /// <summary>
        /// Settings are keyed by this class's name, with Default as the fallback. A stored null
        /// View also falls back to Full.
        /// </summary>
        private void LoadTabSettings()
        {
            var tabSettings
                = new TabSettingsPersister<TabSettings>(GetType().Name, TabSettings.Default).LoadSettings();
            Model.View = tabSettings.View ?? TabSettings.Default.View;
        }

        /// <summary>
        /// On failure, shows the model's message. Error code 1 focuses the department chooser and
        /// opens its popup, code 2 does the same for the group selector's popup edit, and any other
        /// code focuses nothing.
        /// </summary>
        private bool ValidateModel()
        {
            ValidationResult result = Model.Validate();

            if (result.Success)
            {
                return true;
            }

            GuiUtil.ShowErrorMessage(this, result.ToolTipText);

            PopupBaseEdit editToFocus;
            switch (result.ErrorCode)
            {
                case 1:
                    editToFocus = dropDownDepartments;
                    break;
                case 2:
                    editToFocus = productGroupSelector.PopupContainerEdit;
                    break;
                default:
                    editToFocus = null;
                    break;
            }

            if (editToFocus != null)
            {
                editToFocus.Focus();
                editToFocus.ShowPopup();
            }

            return false;
        }

        /// <summary>
        /// Forwards only the changed kinds, so a single edit touches just the matching parts of the
        /// UI.
        /// </summary>
        private void model_Changed(object sender, EventArgs<ISet<FoodcostPriceDynamicsChange>> e)
        {
            ApplyModelChanges(e.Value);
        }

        /// <summary>
        /// Also handles clicks on the period-length label. The dialog edits a copy, so cancelling
        /// leaves the model's periods untouched.
        /// </summary>
        private void labelPeriods_Click(object sender, EventArgs e)
        {
            var datePeriods = model.DatePeriods.Copy();
            if (PriceDynamicsDatePeriodsDialog.EditDatePeriods(this, datePeriods))
            {
                model.DatePeriods = datePeriods;
            }
        }

        /// <summary>
        /// Every editor handler follows this pattern: ignore events raised while model values are
        /// being applied, otherwise write the editor's value into the model.
        /// </summary>
        private void dropDownDepartments_EditValueChanged(object sender, EventArgs e)
        {
            if (modelSuppressor.Suppress)
            {
                return;
            }

            Model.DepartmentFilter = CheckedDepartments;
        }

        private void productGroupSelector_SelectionChanged(object sender, EventArgs e)
        {
            if (modelSuppressor.Suppress)
            {
                return;
            }

            Model.GroupFilter = productGroupSelector.CheckedGroups;
        }

        private void spinEditSalesPercent_EditValueChanged(object sender, EventArgs e)
        {
            if (modelSuppressor.Suppress)
            {
                return;
            }

            Model.SalesPercent = SalesPercent;
        }

        private void spinEditMinPricesSource_EditValueChanged(object sender, EventArgs e)
        {
            if (modelSuppressor.Suppress)
            {
                return;
            }

            Model.MinPricesSourceAge = MinPricesSourceAge;
        }

        private void comboMinPricesSource_EditValueChanged(object sender, EventArgs e)
        {
            if (modelSuppressor.Suppress)
            {
                return;
            }

            Model.MinPricesSource = MinPricesSource;
        }

        /// <summary>
        /// MultiSelect is on, so the model gets the products of every selected row, in selection
        /// order.
        /// </summary>
        private void gridViewMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (modelSuppressor.Suppress)
            {
                return;
            }

            // Rows are read as FoodcostPriceDynamicsRecord, so the grid's data source must hold
            // that record type.
            var products = gridViewMain.GetSelectedRecords<FoodcostPriceDynamicsRecord>()
                .Select(record => record.Product).ToArray();
            Model.SelectProducts(products);
        }

        private void checkEditUseSalesPercentFilter_EditValueChanged(object sender, EventArgs e)
        {
            if (modelSuppressor.Suppress)
            {
                return;
            }

            Model.UseSalesPercentFilter = UseSalesPercentFilter;
        }

        private void checkEditShowOnlyPriceGrow_EditValueChanged(object sender, EventArgs e)
        {
            if (modelSuppressor.Suppress)
            {
                return;
            }

            Model.ShowOnlyPriceGrow = ShowOnlyPriceGrow;
        }

        private void checkedComboTransactionSource_EditValueChanged(object sender, EventArgs e)
        {
            if (modelSuppressor.Suppress)
            {
                return;
            }

            Model.TransactionSources = CheckedTransactionSources;
        }

        /// <summary>
        /// Price-change columns are coloured by sign with the flag true, while amount-change and
        /// loss/saving columns use false. Each of these cells must hold a decimal or null for the
        /// cast to succeed.
        /// </summary>
        private void gridViewMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if ((e.Column == columnAveragePriceDeltaValue)
                || (e.Column == columnAveragePriceDeltaPercent)
                || (e.Column == columnLastAndBasePricesDeltaPercent)
                || (e.Column == columnLastAndMinPricesDeltaPercent))
                {
                e.Appearance.ForeColor = ((decimal?) e.CellValue).ValueForeColor(true);
            }
            else if ((e.Column == columnAmountDeltaPercent)
                || (e.Column == columnLossesSavingAveragePriceChanging)
                || (e.Column == columnExpectedLossesSaving))
            {
                e.Appearance.ForeColor = ((decimal?) e.CellValue).ValueForeColor(false);
            }
        }

        /// <summary>
        /// Draws a separator under the last row of the top panel. The -1 keeps the line inside the
        /// cell bounds.
        /// </summary>
        private void tableLayoutTop_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == tableLayoutTop.RowCount - 1)
            {
                e.Graphics.DrawLine(SystemPens.ActiveBorder, e.CellBounds.Left, e.CellBounds.Bottom - 1,
                    e.CellBounds.Right, e.CellBounds.Bottom - 1);
            }
        }

        /// <summary>
        /// Builds a new model from this control and the current one. The Model setter then detaches
        /// the old one and applies every change kind, rebinding all data.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (ValidateModel())
            {
                Model = new FoodcostPriceDynamicsModel(this, Model);
            }
        }

        /// <summary>
        /// Only cells of the main grid get tooltips. A hit outside any row gives a null row and an
        /// empty text, and blank recommendation text shows no tooltip.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            var control = e.SelectedControl;
            if (control != gridMain)
            {
                return;
            }

            var hitInfo = gridViewMain.CalcHitInfo(e.ControlMousePosition);
            var row = gridViewMain.GetRow<FoodcostPriceDynamicsRecord>(hitInfo.RowHandle);
            var toolTip = row != null ? Model.GetRecommendationToolTipFor(row) : string.Empty;

            if (hitInfo.InRowCell && !string.IsNullOrWhiteSpace(toolTip))
            {
                var cellInfo = new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "cell");
                e.Info = new ToolTipControlInfo(cellInfo, toolTip);
            }
        }

        /// <summary>
        /// Reuses an open sales-analysis tab, found by its type name, or creates a new one. It
        /// takes the research period dates, the stores of the chosen departments expanded through
        /// their hierarchy (a null department filter stays null), and the groups carried by the
        /// link event.
        /// </summary>
        private void reentranceControl_AbcLinkClick(object sender, EventArgs<IEnumerable<ProductGroup>> e)
        {
            string controlId = typeof (SalesAnalysisControl).Name;
            var svc = TabManager.INSTANCE.GetControlById(controlId) as SalesAnalysisControl
                      ?? new SalesAnalysisControl();

            svc.Model.DateFrom = Model.DatePeriods.GetDateFrom(PriceDynamicsStandardPeriodType.Research);
            svc.Model.DateTo = Model.DatePeriods.GetDateTo(PriceDynamicsStandardPeriodType.Research);
            svc.Model.StoreFilter = Model.DepartmentFilter == null
                ? null
                : Model.DepartmentFilter.SelectMany(department => department.GetDepartmentStoresByHierarchy());
            svc.Model.GroupFilter = e.Value;

            TabManager.INSTANCE.AddOrSelectPage(svc, Resources.SalesAnalysisModeAbcXyz, controlId, null);
        }

        private void spinEditExpectedLosses_EditValueChanged(object sender, EventArgs e)
        {
            if (modelSuppressor.Suppress)
            {
                return;
            }

            Model.ExpectedLossesPercent = ExpectedLossesPercent;
        }

        /// <summary>
        /// Column headers are hidden, so a left click sorts from the band panel through
        /// ChangeSortOrder. A right click opens the band chooser menu only inside the band panel.
        /// </summary>
        private void GridViewMain_MouseUp(object sender, MouseEventArgs e)
        {
            var clickPoint = new Point(e.X, e.Y);
            switch (e.Button)
            {
                case MouseButtons.Left:
                    gridViewMain.ChangeSortOrder(clickPoint);
                    break;
                case MouseButtons.Right:
                    var hitInfo = gridViewMain.CalcHitInfo(clickPoint);
                    if (hitInfo == null || !hitInfo.InBandPanel)
                    {
                        return;
                    }

                    bandChooser.ShowMenu(clickPoint);
                    break;
            }
        }

        /// <summary>
        /// The main grid is always exported. The min-prices and reentrance grids are added as extra
        /// sources only when they hold at least one record.
        /// </summary>
        private void excelExportControl_ButtonClick(object sender, EventArgs e)
        {
            var exportParams = new ExcelExportParams();
            var additionalData = new List<GridView>();

            if (Model.MinPricesModel.DataSource != null && Model.MinPricesModel.DataSource.Any())
            {
                additionalData.Add(minPricesControl.GetGridViewForExcelExport());
            }

            if (Model.ReentranceRecords != null && Model.ReentranceRecords.Any())
            {
                additionalData.Add(reentranceControl.GetGridViewForExcelExport());
            }

            exportParams.AdditionalDataSources = additionalData;
            exportParams.DataSource = gridMain;
            ExcelExport.Export(exportParams);
        }

        /// <summary>
        /// Stores the current View under the class name. The null default matters only for loading,
        /// which is not done here.
        /// </summary>
        public bool CheckForClose()
        {
            var tabSettings = new TabSettingsPersister<TabSettings>(GetType().Name, null);
            tabSettings.SaveSettings(
                new TabSettings
                {
                    View = Model.View.ToArray()
                });
            return true;
        }

        #region Component Designer generated code

        /// <summary>
        /// Owns components such as the tooltip controller; disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private HyperlinkLabelControl labelPeriods;
        private LabelControl labelPeriodsCaption;
        private HyperlinkLabelControl labelPeriodsLength;
        private LabelControl labelPeriodsLengthCaption;
        private BrarovoCorporativeObjectsChooser dropDownDepartments;
        private LabelControl labelGroupFilter;
        private LabelControl labelDepartmentFilter;
        private LabelControl labelSalesPercent2;
        private ProductGroupSelector productGroupSelector;
        private SpinEdit spinEditSalesPercent;
        private ActiveButton buttonRefresh;
        private ExcelExportControl excelExportControl;
        private TableLayoutPanel tableLayoutSalesPercent;
        private TableLayoutPanel tableLayoutTop;
        private TableLayoutPanel tableLayoutDatePeriods;
        private TableLayoutPanel tableLayoutButtons;
        private BrarovoGrid gridMain;
        private BrarovoBandedGridView gridViewMain;
        private BrarovoBandedGridColumn columnProduct;
        private BrarovoBandedGridColumn columnMainUnit;
        private BrarovoBandedGridColumn columnAveragePriceBasePeriod;
        private BrarovoBandedGridColumn columnAveragePriceResearchPeriod;
        private BrarovoBandedGridColumn columnAveragePriceDeltaValue;
        private BrarovoBandedGridColumn columnAveragePriceDeltaPercent;
        private BrarovoBandedGridColumn columnLastPriceValue;
        private BrarovoBandedGridColumn columnLastAndBasePricesDeltaPercent;
        private BrarovoBandedGridColumn columnLastAndMinPricesDeltaPercent;
        private BrarovoBandedGridColumn columnAmountDeltaPercent;
        private BrarovoBandedGridColumn columnRecommendations;
        private BrarovoBandedGridColumn columnReentrance;
        private XtraTabControl tabControlBottom;
        private XtraTabPage pageMinPrices;
        private XtraTabPage pageReentrance;
        private SplitterControl splitterBottom;
        private LabelControl labelMinPricesSource;
        private ComboBoxEdit comboMinPricesSource;
        private TableLayoutPanel tableLayoutMinPricesSource;
        private LabelControl labelMinPricesSource2;
        private SpinEdit spinEditMinPricesSource;
        private LabelControl labelMinPricesSource3;
        private FoodcostMinPricesControl minPricesControl;
        private CheckEdit checkEditUseSalesPercentFilter;
        private FoodcostReentranceControl reentranceControl;
        private CheckEdit checkEditShowOnlyPriceGrow;
        private ToolTipController toolTipController;
        private BrarovoCheckedComboBoxEdit checkedComboTransactionSource;
        private LabelControl labelTransactionSource;
        private BrarovoBandedGridColumn columnAmountResearchPeriod;
        private BrarovoBandedGridColumn columnAmountDeltaValue;
        private BrarovoBandedGridColumn columnLossesSavingAveragePriceChanging;
        private BrarovoBandedGridColumn columnExpectedLossesSaving;
        private TableLayoutPanel tableLayoutExpectedLosses;
        private LabelControl labelControlExpectedLosses;
        private SpinEdit spinEditExpectedLosses;
        private LabelControl labelControlExpectedLossesEnd;
        private BrarovoBandedGridColumn columnLastAndBasePricesDeltaValue;
        private GridBand gridBandProduct;
        private GridBand gridBandMainUnit;
        private GridBand gridBandIngredientConsumption;
        private GridBand gridBandAmountResearchPeriod;
        private GridBand gridBandAmountDeltaAmount;
        private GridBand gridBandDeltaAmountValue;
        private GridBand gridBandAmountDeltaPercent;
        private GridBand gridBandAveragePrice;
        private GridBand gridBandAveragePriceBasePeriod;
        private GridBand gridBandAveragePriceResearchPeriod;
        private GridBand gridBandAveragePriceDelta;
        private GridBand gridBandAveragePriceDeltaValue;
        private GridBand gridBandAveragePriceDeltaPercent;
        private GridBand gridBandLossesSavingAveragePriceChanging;
        private GridBand gridBandCurrentPrice;
        private GridBand gridBandLastPriceValue;
        private GridBand gridBandLastPriceDelta;
        private GridBand gridBandLastAndBasePricesDeltaValue;
        private GridBand gridBandLastAndBasePricesDeltaPercent;
        private GridBand gridBandLastAndMinPricesDeltaPercent;
        private GridBand gridBandExpectedLossesSaving;
        private GridBand gridBandRecommendations;
        private GridBand gridBandReentrance;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control and wires all handlers. Columns bind by FieldName to
        /// record properties; the two loss columns bind to Inverted… fields, and the min-price
        /// delta binds to a Nullable… field. The nine top-level bands hold nested child bands.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodcostPriceDynamicsControl));
            DefaultMenuItemsFactory defaultMenuItemsFactory1 = new DefaultMenuItemsFactory();
            this.labelPeriodsLength = new HyperlinkLabelControl();
            this.labelPeriodsLengthCaption = new LabelControl();
            this.labelPeriods = new HyperlinkLabelControl();
            this.labelPeriodsCaption = new LabelControl();
            this.spinEditSalesPercent = new SpinEdit();
            this.labelSalesPercent2 = new LabelControl();
            this.labelDepartmentFilter = new LabelControl();
            this.labelGroupFilter = new LabelControl();
            this.tableLayoutSalesPercent = new TableLayoutPanel();
            this.checkEditUseSalesPercentFilter = new CheckEdit();
            this.tableLayoutDatePeriods = new TableLayoutPanel();
            this.tableLayoutTop = new TableLayoutPanel();
            this.tableLayoutButtons = new TableLayoutPanel();
            this.buttonRefresh = new ActiveButton();
            this.excelExportControl = new ExcelExportControl();
            this.gridMain = new BrarovoGrid();
            this.gridViewMain = new BrarovoBandedGridView();
            this.gridBandProduct = new GridBand();
            this.columnProduct = new BrarovoBandedGridColumn();
            this.gridBandMainUnit = new GridBand();
            this.columnMainUnit = new BrarovoBandedGridColumn();
            this.gridBandIngredientConsumption = new GridBand();
            this.gridBandAmountResearchPeriod = new GridBand();
            this.columnAmountResearchPeriod = new BrarovoBandedGridColumn();
            this.gridBandAmountDeltaAmount = new GridBand();
            this.gridBandDeltaAmountValue = new GridBand();
            this.columnAmountDeltaValue = new BrarovoBandedGridColumn();
            this.gridBandAmountDeltaPercent = new GridBand();
            this.columnAmountDeltaPercent = new BrarovoBandedGridColumn();
            this.gridBandAveragePrice = new GridBand();
            this.gridBandAveragePriceBasePeriod = new GridBand();
            this.columnAveragePriceBasePeriod = new BrarovoBandedGridColumn();
            this.gridBandAveragePriceResearchPeriod = new GridBand();
            this.columnAveragePriceResearchPeriod = new BrarovoBandedGridColumn();
            this.gridBandAveragePriceDelta = new GridBand();
            this.gridBandAveragePriceDeltaValue = new GridBand();
            this.columnAveragePriceDeltaValue = new BrarovoBandedGridColumn();
            this.gridBandAveragePriceDeltaPercent = new GridBand();
            this.columnAveragePriceDeltaPercent = new BrarovoBandedGridColumn();
            this.gridBandLossesSavingAveragePriceChanging = new GridBand();
            this.columnLossesSavingAveragePriceChanging = new BrarovoBandedGridColumn();
            this.gridBandCurrentPrice = new GridBand();
            this.gridBandLastPriceValue = new GridBand();
            this.columnLastPriceValue = new BrarovoBandedGridColumn();
            this.gridBandLastPriceDelta = new GridBand();
            this.gridBandLastAndBasePricesDeltaValue = new GridBand();
            this.columnLastAndBasePricesDeltaValue = new BrarovoBandedGridColumn();
            this.gridBandLastAndBasePricesDeltaPercent = new GridBand();
            this.columnLastAndBasePricesDeltaPercent = new BrarovoBandedGridColumn();
            this.gridBandLastAndMinPricesDeltaPercent = new GridBand();
            this.columnLastAndMinPricesDeltaPercent = new BrarovoBandedGridColumn();
            this.gridBandExpectedLossesSaving = new GridBand();
            this.columnExpectedLossesSaving = new BrarovoBandedGridColumn();
            this.gridBandRecommendations = new GridBand();
            this.columnRecommendations = new BrarovoBandedGridColumn();
            this.gridBandReentrance = new GridBand();
            this.columnReentrance = new BrarovoBandedGridColumn();
            this.toolTipController = new ToolTipController(this.components);
            this.dropDownDepartments = new BrarovoCorporativeObjectsChooser();
            this.checkEditShowOnlyPriceGrow = new CheckEdit();
            this.productGroupSelector = new ProductGroupSelector();
            this.checkedComboTransactionSource = new BrarovoCheckedComboBoxEdit();
            this.labelTransactionSource = new LabelControl();
            this.tableLayoutMinPricesSource = new TableLayoutPanel();
            this.labelMinPricesSource = new LabelControl();
            this.labelMinPricesSource2 = new LabelControl();
            this.spinEditMinPricesSource = new SpinEdit();
            this.labelMinPricesSource3 = new LabelControl();
            this.comboMinPricesSource = new ComboBoxEdit();
            this.tableLayoutExpectedLosses = new TableLayoutPanel();
            this.labelControlExpectedLosses = new LabelControl();
            this.spinEditExpectedLosses = new SpinEdit();
            this.labelControlExpectedLossesEnd = new LabelControl();
            this.tabControlBottom = new XtraTabControl();
            this.pageMinPrices = new XtraTabPage();
            this.minPricesControl = new FoodcostMinPricesControl();
            this.pageReentrance = new XtraTabPage();
            this.reentranceControl = new FoodcostReentranceControl();
            this.splitterBottom = new SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSalesPercent.Properties)).BeginInit();
            this.tableLayoutSalesPercent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseSalesPercentFilter.Properties)).BeginInit();
            this.tableLayoutDatePeriods.SuspendLayout();
            this.tableLayoutTop.SuspendLayout();
            this.tableLayoutButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowOnlyPriceGrow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboTransactionSource.Properties)).BeginInit();
            this.tableLayoutMinPricesSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMinPricesSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMinPricesSource.Properties)).BeginInit();
            this.tableLayoutExpectedLosses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExpectedLosses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlBottom)).BeginInit();
            this.tabControlBottom.SuspendLayout();
            this.pageMinPrices.SuspendLayout();
            this.pageReentrance.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPeriodsLength
            // 
            this.labelPeriodsLength.Cursor = Cursors.Hand;
            resources.ApplyResources(this.labelPeriodsLength, "labelPeriodsLength");
            this.labelPeriodsLength.Name = "labelPeriodsLength";
            this.labelPeriodsLength.Click += new EventHandler(this.labelPeriods_Click);
            // 
            // labelPeriodsLengthCaption
            // 
            resources.ApplyResources(this.labelPeriodsLengthCaption, "labelPeriodsLengthCaption");
            this.labelPeriodsLengthCaption.Name = "labelPeriodsLengthCaption";
            // 
            // labelPeriods
            // 
            this.labelPeriods.Cursor = Cursors.Hand;
            resources.ApplyResources(this.labelPeriods, "labelPeriods");
            this.labelPeriods.Name = "labelPeriods";
            this.labelPeriods.Click += new EventHandler(this.labelPeriods_Click);
            // 
            // labelPeriodsCaption
            // 
            resources.ApplyResources(this.labelPeriodsCaption, "labelPeriodsCaption");
            this.labelPeriodsCaption.Name = "labelPeriodsCaption";
            // 
            // spinEditSalesPercent
            // 
            resources.ApplyResources(this.spinEditSalesPercent, "spinEditSalesPercent");
            this.spinEditSalesPercent.Name = "spinEditSalesPercent";
            this.spinEditSalesPercent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditSalesPercent.Properties.Buttons"))))});
            this.spinEditSalesPercent.Properties.IsFloatValue = false;
            this.spinEditSalesPercent.Properties.Mask.EditMask = resources.GetString("spinEditSalesPercent.Properties.Mask.EditMask");
            this.spinEditSalesPercent.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinEditSalesPercent.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditSalesPercent.EditValueChanged += new EventHandler(this.spinEditSalesPercent_EditValueChanged);
            // 
            // labelSalesPercent2
            // 
            resources.ApplyResources(this.labelSalesPercent2, "labelSalesPercent2");
            this.labelSalesPercent2.Name = "labelSalesPercent2";
            // 
            // labelDepartmentFilter
            // 
            resources.ApplyResources(this.labelDepartmentFilter, "labelDepartmentFilter");
            this.labelDepartmentFilter.Name = "labelDepartmentFilter";
            // 
            // labelGroupFilter
            // 
            resources.ApplyResources(this.labelGroupFilter, "labelGroupFilter");
            this.labelGroupFilter.Name = "labelGroupFilter";
            // 
            // tableLayoutSalesPercent
            // 
            resources.ApplyResources(this.tableLayoutSalesPercent, "tableLayoutSalesPercent");
            this.tableLayoutSalesPercent.Controls.Add(this.labelSalesPercent2, 2, 0);
            this.tableLayoutSalesPercent.Controls.Add(this.spinEditSalesPercent, 1, 0);
            this.tableLayoutSalesPercent.Controls.Add(this.checkEditUseSalesPercentFilter, 0, 0);
            this.tableLayoutSalesPercent.Name = "tableLayoutSalesPercent";
            // 
            // checkEditUseSalesPercentFilter
            // 
            resources.ApplyResources(this.checkEditUseSalesPercentFilter, "checkEditUseSalesPercentFilter");
            this.checkEditUseSalesPercentFilter.Name = "checkEditUseSalesPercentFilter";
            this.checkEditUseSalesPercentFilter.Properties.AutoWidth = true;
            this.checkEditUseSalesPercentFilter.Properties.Caption = resources.GetString("checkEditUseSalesPercentFilter.Properties.Caption");
            this.checkEditUseSalesPercentFilter.EditValueChanged += new EventHandler(this.checkEditUseSalesPercentFilter_EditValueChanged);
            // 
            // tableLayoutDatePeriods
            // 
            resources.ApplyResources(this.tableLayoutDatePeriods, "tableLayoutDatePeriods");
            this.tableLayoutTop.SetColumnSpan(this.tableLayoutDatePeriods, 4);
            this.tableLayoutDatePeriods.Controls.Add(this.labelPeriodsLength, 4, 0);
            this.tableLayoutDatePeriods.Controls.Add(this.labelPeriodsLengthCaption, 3, 0);
            this.tableLayoutDatePeriods.Controls.Add(this.labelPeriods, 1, 0);
            this.tableLayoutDatePeriods.Controls.Add(this.labelPeriodsCaption, 0, 0);
            this.tableLayoutDatePeriods.Name = "tableLayoutDatePeriods";
            // 
            // tableLayoutTop
            // 
            resources.ApplyResources(this.tableLayoutTop, "tableLayoutTop");
            this.tableLayoutTop.Controls.Add(this.tableLayoutButtons, 5, 0);
            this.tableLayoutTop.Controls.Add(this.tableLayoutDatePeriods, 0, 0);
            this.tableLayoutTop.Controls.Add(this.labelDepartmentFilter, 0, 2);
            this.tableLayoutTop.Controls.Add(this.dropDownDepartments, 1, 2);
            this.tableLayoutTop.Controls.Add(this.checkEditShowOnlyPriceGrow, 3, 3);
            this.tableLayoutTop.Controls.Add(this.labelGroupFilter, 0, 3);
            this.tableLayoutTop.Controls.Add(this.productGroupSelector, 1, 3);
            this.tableLayoutTop.Controls.Add(this.tableLayoutSalesPercent, 3, 2);
            this.tableLayoutTop.Controls.Add(this.checkedComboTransactionSource, 1, 4);
            this.tableLayoutTop.Controls.Add(this.labelTransactionSource, 0, 4);
            this.tableLayoutTop.Controls.Add(this.tableLayoutMinPricesSource, 3, 4);
            this.tableLayoutTop.Controls.Add(this.tableLayoutExpectedLosses, 3, 5);
            this.tableLayoutTop.Name = "tableLayoutTop";
            this.tableLayoutTop.CellPaint += new TableLayoutCellPaintEventHandler(this.tableLayoutTop_CellPaint);
            // 
            // tableLayoutButtons
            // 
            resources.ApplyResources(this.tableLayoutButtons, "tableLayoutButtons");
            this.tableLayoutButtons.Controls.Add(this.buttonRefresh, 0, 0);
            this.tableLayoutButtons.Controls.Add(this.excelExportControl, 0, 1);
            this.tableLayoutButtons.Name = "tableLayoutButtons";
            this.tableLayoutTop.SetRowSpan(this.tableLayoutButtons, 4);
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.SubscribedControls = null;
            this.buttonRefresh.Type = ActiveButtonType.RefreshButton;
            this.buttonRefresh.Click += new EventHandler(this.buttonRefresh_Click);
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.DataSource = this.gridMain;
            this.excelExportControl.Name = "excelExportControl";
            this.excelExportControl.ButtonClick += new EventHandler(this.excelExportControl_ButtonClick);
            // 
            // gridMain
            // 
            this.gridMain.ColumnsRemovingAvailable = true;
            resources.ApplyResources(this.gridMain, "gridMain");
            this.gridMain.MainView = this.gridViewMain;
            this.gridMain.MenuItemsFactory = defaultMenuItemsFactory1;
            this.gridMain.Name = "gridMain";
            this.gridMain.RestoreLayout = true;
            this.gridMain.ShowAddMenuItem = false;
            this.gridMain.ShowClipboardMenu = false;
            this.gridMain.ShowContextMenu = false;
            this.gridMain.ShowDeleteMenuItem = false;
            this.gridMain.ShowEditMenuItem = false;
            this.gridMain.ToolTipController = this.toolTipController;
            this.gridMain.UseMultyColumnSortHelper = false;
            this.gridMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
            // 
            // gridViewMain
            // 
            this.gridViewMain.Appearance.FocusedCell.BackColor = ((Color)(resources.GetObject("gridViewMain.Appearance.FocusedCell.BackColor")));
            this.gridViewMain.Appearance.FocusedCell.ForeColor = ((Color)(resources.GetObject("gridViewMain.Appearance.FocusedCell.ForeColor")));
            this.gridViewMain.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewMain.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewMain.Appearance.FocusedRow.BackColor = ((Color)(resources.GetObject("gridViewMain.Appearance.FocusedRow.BackColor")));
            this.gridViewMain.Appearance.FocusedRow.ForeColor = ((Color)(resources.GetObject("gridViewMain.Appearance.FocusedRow.ForeColor")));
            this.gridViewMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewMain.Appearance.HideSelectionRow.BackColor = ((Color)(resources.GetObject("gridViewMain.Appearance.HideSelectionRow.BackColor")));
            this.gridViewMain.Appearance.HideSelectionRow.ForeColor = ((Color)(resources.GetObject("gridViewMain.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewMain.Appearance.HorzLine.BackColor = ((Color)(resources.GetObject("gridViewMain.Appearance.HorzLine.BackColor")));
            this.gridViewMain.Appearance.HorzLine.ForeColor = ((Color)(resources.GetObject("gridViewMain.Appearance.HorzLine.ForeColor")));
            this.gridViewMain.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewMain.Appearance.HorzLine.Options.UseForeColor = true;
            this.gridViewMain.Appearance.OddRow.BackColor = ((Color)(resources.GetObject("gridViewMain.Appearance.OddRow.BackColor")));
            this.gridViewMain.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.SelectedRow.BackColor = ((Color)(resources.GetObject("gridViewMain.Appearance.SelectedRow.BackColor")));
            this.gridViewMain.Appearance.SelectedRow.ForeColor = ((Color)(resources.GetObject("gridViewMain.Appearance.SelectedRow.ForeColor")));
            this.gridViewMain.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewMain.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewMain.Bands.AddRange(new GridBand[] {
            this.gridBandProduct,
            this.gridBandMainUnit,
            this.gridBandIngredientConsumption,
            this.gridBandAveragePrice,
            this.gridBandLossesSavingAveragePriceChanging,
            this.gridBandCurrentPrice,
            this.gridBandExpectedLossesSaving,
            this.gridBandRecommendations,
            this.gridBandReentrance});
            this.gridViewMain.Columns.AddRange(new BandedGridColumn[] {
            this.columnProduct,
            this.columnMainUnit,
            this.columnAmountResearchPeriod,
            this.columnAmountDeltaValue,
            this.columnAmountDeltaPercent,
            this.columnAveragePriceBasePeriod,
            this.columnAveragePriceResearchPeriod,
            this.columnAveragePriceDeltaValue,
            this.columnAveragePriceDeltaPercent,
            this.columnLossesSavingAveragePriceChanging,
            this.columnLastPriceValue,
            this.columnLastAndBasePricesDeltaValue,
            this.columnLastAndBasePricesDeltaPercent,
            this.columnLastAndMinPricesDeltaPercent,
            this.columnExpectedLossesSaving,
            this.columnRecommendations,
            this.columnReentrance});
            this.gridViewMain.ExcelExportGridHeader = null;
            this.gridViewMain.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridViewMain.GridControl = this.gridMain;
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewMain.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewMain.OptionsFind.AlwaysVisible = true;
            this.gridViewMain.OptionsFind.FindDelay = 500;
            this.gridViewMain.OptionsFind.ShowFindButton = false;
            this.gridViewMain.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMain.OptionsMenu.EnableFooterMenu = false;
            this.gridViewMain.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewMain.OptionsPrint.PrintHeader = false;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMain.OptionsSelection.MultiSelect = true;
            this.gridViewMain.OptionsView.ColumnAutoWidth = false;
            this.gridViewMain.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewMain.OptionsView.ShowColumnHeaders = false;
            this.gridViewMain.OptionsView.ShowFooter = true;
            this.gridViewMain.OptionsView.ShowGroupPanel = false;
            this.gridViewMain.RowCellStyle += new RowCellStyleEventHandler(this.gridViewMain_RowCellStyle);
            this.gridViewMain.SelectionChanged += new SelectionChangedEventHandler(this.gridViewMain_SelectionChanged);
            this.gridViewMain.MouseUp += new MouseEventHandler(this.GridViewMain_MouseUp);
            // 
            // gridBandProduct
            // 
            this.gridBandProduct.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandProduct.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandProduct, "gridBandProduct");
            this.gridBandProduct.Columns.Add(this.columnProduct);
            this.gridBandProduct.VisibleIndex = 0;
            // 
            // columnProduct
            // 
            this.columnProduct.BoundedDataId = null;
            resources.ApplyResources(this.columnProduct, "columnProduct");
            this.columnProduct.FieldName = "Product";
            this.columnProduct.Name = "columnProduct";
            this.columnProduct.OptionsColumn.AllowEdit = false;
            this.columnProduct.OptionsColumn.AllowMove = false;
            this.columnProduct.OptionsColumn.AllowShowHide = false;
            this.columnProduct.SelectAllOnEnter = true;
            // 
            // gridBandMainUnit
            // 
            this.gridBandMainUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandMainUnit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandMainUnit, "gridBandMainUnit");
            this.gridBandMainUnit.Columns.Add(this.columnMainUnit);
            this.gridBandMainUnit.VisibleIndex = 1;
            // 
            // columnMainUnit
            // 
            this.columnMainUnit.BoundedDataId = null;
            resources.ApplyResources(this.columnMainUnit, "columnMainUnit");
            this.columnMainUnit.FieldName = "MainUnit";
            this.columnMainUnit.Name = "columnMainUnit";
            this.columnMainUnit.OptionsColumn.AllowEdit = false;
            this.columnMainUnit.OptionsColumn.AllowMove = false;
            this.columnMainUnit.OptionsColumn.AllowShowHide = false;
            this.columnMainUnit.SelectAllOnEnter = true;
            // 
            // gridBandIngredientConsumption
            // 
            this.gridBandIngredientConsumption.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandIngredientConsumption.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandIngredientConsumption, "gridBandIngredientConsumption");
            this.gridBandIngredientConsumption.Children.AddRange(new GridBand[] {
            this.gridBandAmountResearchPeriod,
            this.gridBandAmountDeltaAmount});
            this.gridBandIngredientConsumption.VisibleIndex = 2;
            // 
            // gridBandAmountResearchPeriod
            // 
            this.gridBandAmountResearchPeriod.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAmountResearchPeriod.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandAmountResearchPeriod.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandAmountResearchPeriod, "gridBandAmountResearchPeriod");
            this.gridBandAmountResearchPeriod.Columns.Add(this.columnAmountResearchPeriod);
            this.gridBandAmountResearchPeriod.VisibleIndex = 0;
            // 
            // columnAmountResearchPeriod
            // 
            this.columnAmountResearchPeriod.BoundedDataId = null;
            resources.ApplyResources(this.columnAmountResearchPeriod, "columnAmountResearchPeriod");
            this.columnAmountResearchPeriod.DisplayFormat.FormatString = "n3";
            this.columnAmountResearchPeriod.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAmountResearchPeriod.FieldName = "AmountResearchPeriod";
            this.columnAmountResearchPeriod.Name = "columnAmountResearchPeriod";
            this.columnAmountResearchPeriod.OptionsColumn.AllowEdit = false;
            this.columnAmountResearchPeriod.OptionsColumn.AllowMove = false;
            this.columnAmountResearchPeriod.OptionsColumn.AllowShowHide = false;
            this.columnAmountResearchPeriod.SelectAllOnEnter = true;
            // 
            // gridBandAmountDeltaAmount
            // 
            this.gridBandAmountDeltaAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAmountDeltaAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandAmountDeltaAmount, "gridBandAmountDeltaAmount");
            this.gridBandAmountDeltaAmount.Children.AddRange(new GridBand[] {
            this.gridBandDeltaAmountValue,
            this.gridBandAmountDeltaPercent});
            this.gridBandAmountDeltaAmount.VisibleIndex = 1;
            // 
            // gridBandDeltaAmountValue
            // 
            this.gridBandDeltaAmountValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandDeltaAmountValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandDeltaAmountValue, "gridBandDeltaAmountValue");
            this.gridBandDeltaAmountValue.Columns.Add(this.columnAmountDeltaValue);
            this.gridBandDeltaAmountValue.VisibleIndex = 0;
            // 
            // columnAmountDeltaValue
            // 
            this.columnAmountDeltaValue.BoundedDataId = null;
            resources.ApplyResources(this.columnAmountDeltaValue, "columnAmountDeltaValue");
            this.columnAmountDeltaValue.DisplayFormat.FormatString = "n3";
            this.columnAmountDeltaValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAmountDeltaValue.FieldName = "AmountDeltaValue";
            this.columnAmountDeltaValue.Name = "columnAmountDeltaValue";
            this.columnAmountDeltaValue.OptionsColumn.AllowEdit = false;
            this.columnAmountDeltaValue.OptionsColumn.AllowMove = false;
            this.columnAmountDeltaValue.OptionsColumn.AllowShowHide = false;
            this.columnAmountDeltaValue.SelectAllOnEnter = true;
            // 
            // gridBandAmountDeltaPercent
            // 
            this.gridBandAmountDeltaPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAmountDeltaPercent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandAmountDeltaPercent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandAmountDeltaPercent, "gridBandAmountDeltaPercent");
            this.gridBandAmountDeltaPercent.Columns.Add(this.columnAmountDeltaPercent);
            this.gridBandAmountDeltaPercent.VisibleIndex = 1;
            // 
            // columnAmountDeltaPercent
            // 
            this.columnAmountDeltaPercent.BoundedDataId = null;
            resources.ApplyResources(this.columnAmountDeltaPercent, "columnAmountDeltaPercent");
            this.columnAmountDeltaPercent.DisplayFormat.FormatString = "p2";
            this.columnAmountDeltaPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAmountDeltaPercent.FieldName = "AmountDeltaPercent";
            this.columnAmountDeltaPercent.Name = "columnAmountDeltaPercent";
            this.columnAmountDeltaPercent.OptionsColumn.AllowEdit = false;
            this.columnAmountDeltaPercent.OptionsColumn.AllowMove = false;
            this.columnAmountDeltaPercent.OptionsColumn.AllowShowHide = false;
            this.columnAmountDeltaPercent.SelectAllOnEnter = true;
            // 
            // gridBandAveragePrice
            // 
            this.gridBandAveragePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAveragePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandAveragePrice, "gridBandAveragePrice");
            this.gridBandAveragePrice.Children.AddRange(new GridBand[] {
            this.gridBandAveragePriceBasePeriod,
            this.gridBandAveragePriceResearchPeriod,
            this.gridBandAveragePriceDelta});
            this.gridBandAveragePrice.VisibleIndex = 3;
            // 
            // gridBandAveragePriceBasePeriod
            // 
            this.gridBandAveragePriceBasePeriod.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAveragePriceBasePeriod.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandAveragePriceBasePeriod.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandAveragePriceBasePeriod, "gridBandAveragePriceBasePeriod");
            this.gridBandAveragePriceBasePeriod.Columns.Add(this.columnAveragePriceBasePeriod);
            this.gridBandAveragePriceBasePeriod.VisibleIndex = 0;
            // 
            // columnAveragePriceBasePeriod
            // 
            this.columnAveragePriceBasePeriod.BoundedDataId = null;
            resources.ApplyResources(this.columnAveragePriceBasePeriod, "columnAveragePriceBasePeriod");
            this.columnAveragePriceBasePeriod.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAveragePriceBasePeriod.FieldName = "AveragePriceBasePeriod";
            this.columnAveragePriceBasePeriod.Name = "columnAveragePriceBasePeriod";
            this.columnAveragePriceBasePeriod.OptionsColumn.AllowEdit = false;
            this.columnAveragePriceBasePeriod.OptionsColumn.AllowMove = false;
            this.columnAveragePriceBasePeriod.OptionsColumn.AllowShowHide = false;
            this.columnAveragePriceBasePeriod.SelectAllOnEnter = true;
            // 
            // gridBandAveragePriceResearchPeriod
            // 
            this.gridBandAveragePriceResearchPeriod.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAveragePriceResearchPeriod.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandAveragePriceResearchPeriod.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandAveragePriceResearchPeriod, "gridBandAveragePriceResearchPeriod");
            this.gridBandAveragePriceResearchPeriod.Columns.Add(this.columnAveragePriceResearchPeriod);
            this.gridBandAveragePriceResearchPeriod.VisibleIndex = 1;
            // 
            // columnAveragePriceResearchPeriod
            // 
            this.columnAveragePriceResearchPeriod.BoundedDataId = null;
            resources.ApplyResources(this.columnAveragePriceResearchPeriod, "columnAveragePriceResearchPeriod");
            this.columnAveragePriceResearchPeriod.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAveragePriceResearchPeriod.FieldName = "AveragePriceResearchPeriod";
            this.columnAveragePriceResearchPeriod.Name = "columnAveragePriceResearchPeriod";
            this.columnAveragePriceResearchPeriod.OptionsColumn.AllowEdit = false;
            this.columnAveragePriceResearchPeriod.OptionsColumn.AllowMove = false;
            this.columnAveragePriceResearchPeriod.OptionsColumn.AllowShowHide = false;
            this.columnAveragePriceResearchPeriod.SelectAllOnEnter = true;
            // 
            // gridBandAveragePriceDelta
            // 
            this.gridBandAveragePriceDelta.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAveragePriceDelta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandAveragePriceDelta, "gridBandAveragePriceDelta");
            this.gridBandAveragePriceDelta.Children.AddRange(new GridBand[] {
            this.gridBandAveragePriceDeltaValue,
            this.gridBandAveragePriceDeltaPercent});
            this.gridBandAveragePriceDelta.VisibleIndex = 2;
            // 
            // gridBandAveragePriceDeltaValue
            // 
            this.gridBandAveragePriceDeltaValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAveragePriceDeltaValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandAveragePriceDeltaValue, "gridBandAveragePriceDeltaValue");
            this.gridBandAveragePriceDeltaValue.Columns.Add(this.columnAveragePriceDeltaValue);
            this.gridBandAveragePriceDeltaValue.VisibleIndex = 0;
            // 
            // columnAveragePriceDeltaValue
            // 
            this.columnAveragePriceDeltaValue.BoundedDataId = null;
            resources.ApplyResources(this.columnAveragePriceDeltaValue, "columnAveragePriceDeltaValue");
            this.columnAveragePriceDeltaValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAveragePriceDeltaValue.FieldName = "AveragePriceDeltaValue";
            this.columnAveragePriceDeltaValue.Name = "columnAveragePriceDeltaValue";
            this.columnAveragePriceDeltaValue.OptionsColumn.AllowEdit = false;
            this.columnAveragePriceDeltaValue.OptionsColumn.AllowMove = false;
            this.columnAveragePriceDeltaValue.OptionsColumn.AllowShowHide = false;
            this.columnAveragePriceDeltaValue.SelectAllOnEnter = true;
            // 
            // gridBandAveragePriceDeltaPercent
            // 
            this.gridBandAveragePriceDeltaPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandAveragePriceDeltaPercent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandAveragePriceDeltaPercent, "gridBandAveragePriceDeltaPercent");
            this.gridBandAveragePriceDeltaPercent.Columns.Add(this.columnAveragePriceDeltaPercent);
            this.gridBandAveragePriceDeltaPercent.VisibleIndex = 1;
            // 
            // columnAveragePriceDeltaPercent
            // 
            this.columnAveragePriceDeltaPercent.BoundedDataId = null;
            resources.ApplyResources(this.columnAveragePriceDeltaPercent, "columnAveragePriceDeltaPercent");
            this.columnAveragePriceDeltaPercent.DisplayFormat.FormatString = "p2";
            this.columnAveragePriceDeltaPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnAveragePriceDeltaPercent.FieldName = "AveragePriceDeltaPercent";
            this.columnAveragePriceDeltaPercent.Name = "columnAveragePriceDeltaPercent";
            this.columnAveragePriceDeltaPercent.OptionsColumn.AllowEdit = false;
            this.columnAveragePriceDeltaPercent.OptionsColumn.AllowMove = false;
            this.columnAveragePriceDeltaPercent.OptionsColumn.AllowShowHide = false;
            this.columnAveragePriceDeltaPercent.SelectAllOnEnter = true;
            // 
            // gridBandLossesSavingAveragePriceChanging
            // 
            this.gridBandLossesSavingAveragePriceChanging.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandLossesSavingAveragePriceChanging.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandLossesSavingAveragePriceChanging.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandLossesSavingAveragePriceChanging, "gridBandLossesSavingAveragePriceChanging");
            this.gridBandLossesSavingAveragePriceChanging.Columns.Add(this.columnLossesSavingAveragePriceChanging);
            this.gridBandLossesSavingAveragePriceChanging.VisibleIndex = 4;
            // 
            // columnLossesSavingAveragePriceChanging
            // 
            this.columnLossesSavingAveragePriceChanging.BoundedDataId = null;
            resources.ApplyResources(this.columnLossesSavingAveragePriceChanging, "columnLossesSavingAveragePriceChanging");
            this.columnLossesSavingAveragePriceChanging.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLossesSavingAveragePriceChanging.FieldName = "InvertedLossesSavingAveragePriceChanging";
            this.columnLossesSavingAveragePriceChanging.Name = "columnLossesSavingAveragePriceChanging";
            this.columnLossesSavingAveragePriceChanging.OptionsColumn.AllowEdit = false;
            this.columnLossesSavingAveragePriceChanging.OptionsColumn.AllowMove = false;
            this.columnLossesSavingAveragePriceChanging.OptionsColumn.AllowShowHide = false;
            this.columnLossesSavingAveragePriceChanging.SelectAllOnEnter = true;
            this.columnLossesSavingAveragePriceChanging.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnLossesSavingAveragePriceChanging.Summary"))), resources.GetString("columnLossesSavingAveragePriceChanging.Summary1"), resources.GetString("columnLossesSavingAveragePriceChanging.Summary2"))});
            // 
            // gridBandCurrentPrice
            // 
            this.gridBandCurrentPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandCurrentPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandCurrentPrice, "gridBandCurrentPrice");
            this.gridBandCurrentPrice.Children.AddRange(new GridBand[] {
            this.gridBandLastPriceValue,
            this.gridBandLastPriceDelta,
            this.gridBandLastAndMinPricesDeltaPercent});
            this.gridBandCurrentPrice.VisibleIndex = 5;
            // 
            // gridBandLastPriceValue
            // 
            this.gridBandLastPriceValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandLastPriceValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandLastPriceValue, "gridBandLastPriceValue");
            this.gridBandLastPriceValue.Columns.Add(this.columnLastPriceValue);
            this.gridBandLastPriceValue.VisibleIndex = 0;
            // 
            // columnLastPriceValue
            // 
            this.columnLastPriceValue.BoundedDataId = null;
            resources.ApplyResources(this.columnLastPriceValue, "columnLastPriceValue");
            this.columnLastPriceValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLastPriceValue.FieldName = "LastPriceValue";
            this.columnLastPriceValue.Name = "columnLastPriceValue";
            this.columnLastPriceValue.OptionsColumn.AllowEdit = false;
            this.columnLastPriceValue.OptionsColumn.AllowMove = false;
            this.columnLastPriceValue.OptionsColumn.AllowShowHide = false;
            this.columnLastPriceValue.SelectAllOnEnter = true;
            // 
            // gridBandLastPriceDelta
            // 
            this.gridBandLastPriceDelta.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandLastPriceDelta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandLastPriceDelta, "gridBandLastPriceDelta");
            this.gridBandLastPriceDelta.Children.AddRange(new GridBand[] {
            this.gridBandLastAndBasePricesDeltaValue,
            this.gridBandLastAndBasePricesDeltaPercent});
            this.gridBandLastPriceDelta.VisibleIndex = 1;
            // 
            // gridBandLastAndBasePricesDeltaValue
            // 
            this.gridBandLastAndBasePricesDeltaValue.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandLastAndBasePricesDeltaValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandLastAndBasePricesDeltaValue, "gridBandLastAndBasePricesDeltaValue");
            this.gridBandLastAndBasePricesDeltaValue.Columns.Add(this.columnLastAndBasePricesDeltaValue);
            this.gridBandLastAndBasePricesDeltaValue.VisibleIndex = 0;
            // 
            // columnLastAndBasePricesDeltaValue
            // 
            this.columnLastAndBasePricesDeltaValue.BoundedDataId = null;
            resources.ApplyResources(this.columnLastAndBasePricesDeltaValue, "columnLastAndBasePricesDeltaValue");
            this.columnLastAndBasePricesDeltaValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLastAndBasePricesDeltaValue.FieldName = "LastAndBasePricesDeltaValue";
            this.columnLastAndBasePricesDeltaValue.Name = "columnLastAndBasePricesDeltaValue";
            this.columnLastAndBasePricesDeltaValue.OptionsColumn.AllowEdit = false;
            this.columnLastAndBasePricesDeltaValue.OptionsColumn.AllowMove = false;
            this.columnLastAndBasePricesDeltaValue.OptionsColumn.AllowShowHide = false;
            this.columnLastAndBasePricesDeltaValue.SelectAllOnEnter = true;
            // 
            // gridBandLastAndBasePricesDeltaPercent
            // 
            this.gridBandLastAndBasePricesDeltaPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandLastAndBasePricesDeltaPercent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandLastAndBasePricesDeltaPercent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandLastAndBasePricesDeltaPercent, "gridBandLastAndBasePricesDeltaPercent");
            this.gridBandLastAndBasePricesDeltaPercent.Columns.Add(this.columnLastAndBasePricesDeltaPercent);
            this.gridBandLastAndBasePricesDeltaPercent.VisibleIndex = 1;
            // 
            // columnLastAndBasePricesDeltaPercent
            // 
            this.columnLastAndBasePricesDeltaPercent.BoundedDataId = null;
            resources.ApplyResources(this.columnLastAndBasePricesDeltaPercent, "columnLastAndBasePricesDeltaPercent");
            this.columnLastAndBasePricesDeltaPercent.DisplayFormat.FormatString = "p2";
            this.columnLastAndBasePricesDeltaPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLastAndBasePricesDeltaPercent.FieldName = "LastAndBasePricesDeltaPercent";
            this.columnLastAndBasePricesDeltaPercent.Name = "columnLastAndBasePricesDeltaPercent";
            this.columnLastAndBasePricesDeltaPercent.OptionsColumn.AllowEdit = false;
            this.columnLastAndBasePricesDeltaPercent.OptionsColumn.AllowMove = false;
            this.columnLastAndBasePricesDeltaPercent.OptionsColumn.AllowShowHide = false;
            this.columnLastAndBasePricesDeltaPercent.SelectAllOnEnter = true;
            // 
            // gridBandLastAndMinPricesDeltaPercent
            // 
            this.gridBandLastAndMinPricesDeltaPercent.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandLastAndMinPricesDeltaPercent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandLastAndMinPricesDeltaPercent.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandLastAndMinPricesDeltaPercent, "gridBandLastAndMinPricesDeltaPercent");
            this.gridBandLastAndMinPricesDeltaPercent.Columns.Add(this.columnLastAndMinPricesDeltaPercent);
            this.gridBandLastAndMinPricesDeltaPercent.VisibleIndex = 2;
            // 
            // columnLastAndMinPricesDeltaPercent
            // 
            this.columnLastAndMinPricesDeltaPercent.BoundedDataId = null;
            resources.ApplyResources(this.columnLastAndMinPricesDeltaPercent, "columnLastAndMinPricesDeltaPercent");
            this.columnLastAndMinPricesDeltaPercent.DisplayFormat.FormatString = "p2";
            this.columnLastAndMinPricesDeltaPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnLastAndMinPricesDeltaPercent.FieldName = "NullableLastAndMinPricesDeltaPercent";
            this.columnLastAndMinPricesDeltaPercent.Name = "columnLastAndMinPricesDeltaPercent";
            this.columnLastAndMinPricesDeltaPercent.OptionsColumn.AllowEdit = false;
            this.columnLastAndMinPricesDeltaPercent.OptionsColumn.AllowMove = false;
            this.columnLastAndMinPricesDeltaPercent.OptionsColumn.AllowShowHide = false;
            this.columnLastAndMinPricesDeltaPercent.SelectAllOnEnter = true;
            // 
            // gridBandExpectedLossesSaving
            // 
            this.gridBandExpectedLossesSaving.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandExpectedLossesSaving.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandExpectedLossesSaving.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandExpectedLossesSaving, "gridBandExpectedLossesSaving");
            this.gridBandExpectedLossesSaving.Columns.Add(this.columnExpectedLossesSaving);
            this.gridBandExpectedLossesSaving.VisibleIndex = 6;
            // 
            // columnExpectedLossesSaving
            // 
            this.columnExpectedLossesSaving.BoundedDataId = null;
            resources.ApplyResources(this.columnExpectedLossesSaving, "columnExpectedLossesSaving");
            this.columnExpectedLossesSaving.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.columnExpectedLossesSaving.FieldName = "InvertedExpectedLossesSaving";
            this.columnExpectedLossesSaving.Name = "columnExpectedLossesSaving";
            this.columnExpectedLossesSaving.OptionsColumn.AllowEdit = false;
            this.columnExpectedLossesSaving.OptionsColumn.AllowMove = false;
            this.columnExpectedLossesSaving.OptionsColumn.AllowShowHide = false;
            this.columnExpectedLossesSaving.SelectAllOnEnter = true;
            this.columnExpectedLossesSaving.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("columnExpectedLossesSaving.Summary"))), resources.GetString("columnExpectedLossesSaving.Summary1"), resources.GetString("columnExpectedLossesSaving.Summary2"))});
            // 
            // gridBandRecommendations
            // 
            this.gridBandRecommendations.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandRecommendations.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridBandRecommendations, "gridBandRecommendations");
            this.gridBandRecommendations.Columns.Add(this.columnRecommendations);
            this.gridBandRecommendations.VisibleIndex = 7;
            // 
            // columnRecommendations
            // 
            this.columnRecommendations.BoundedDataId = null;
            resources.ApplyResources(this.columnRecommendations, "columnRecommendations");
            this.columnRecommendations.FieldName = "RecommendationsText";
            this.columnRecommendations.Name = "columnRecommendations";
            this.columnRecommendations.OptionsColumn.AllowEdit = false;
            this.columnRecommendations.OptionsColumn.AllowMove = false;
            this.columnRecommendations.OptionsColumn.AllowShowHide = false;
            this.columnRecommendations.SelectAllOnEnter = true;
            // 
            // gridBandReentrance
            // 
            this.gridBandReentrance.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBandReentrance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBandReentrance.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridBandReentrance, "gridBandReentrance");
            this.gridBandReentrance.Columns.Add(this.columnReentrance);
            this.gridBandReentrance.VisibleIndex = 8;
            // 
            // columnReentrance
            // 
            this.columnReentrance.BoundedDataId = null;
            resources.ApplyResources(this.columnReentrance, "columnReentrance");
            this.columnReentrance.FieldName = "Reentrance";
            this.columnReentrance.Name = "columnReentrance";
            this.columnReentrance.OptionsColumn.AllowEdit = false;
            this.columnReentrance.OptionsColumn.AllowMove = false;
            this.columnReentrance.OptionsColumn.AllowShowHide = false;
            this.columnReentrance.SelectAllOnEnter = true;
            // 
            // toolTipController
            // 
            this.toolTipController.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // dropDownDepartments
            // 
            resources.ApplyResources(this.dropDownDepartments, "dropDownDepartments");
            this.dropDownDepartments.Name = "dropDownDepartments";
            this.dropDownDepartments.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dropDownDepartments.Properties.Buttons"))))});
            this.dropDownDepartments.EditValueChanged += new EventHandler(this.dropDownDepartments_EditValueChanged);
            // 
            // checkEditShowOnlyPriceGrow
            // 
            resources.ApplyResources(this.checkEditShowOnlyPriceGrow, "checkEditShowOnlyPriceGrow");
            this.checkEditShowOnlyPriceGrow.Name = "checkEditShowOnlyPriceGrow";
            this.checkEditShowOnlyPriceGrow.Properties.AutoWidth = true;
            this.checkEditShowOnlyPriceGrow.Properties.Caption = resources.GetString("checkEditShowOnlyPriceGrow.Properties.Caption");
            this.checkEditShowOnlyPriceGrow.EditValueChanged += new EventHandler(this.checkEditShowOnlyPriceGrow_EditValueChanged);
            // 
            // productGroupSelector
            // 
            resources.ApplyResources(this.productGroupSelector, "productGroupSelector");
            this.productGroupSelector.Name = "productGroupSelector";
            this.productGroupSelector.SelectionChanged += new EventHandler(this.productGroupSelector_SelectionChanged);
            // 
            // checkedComboTransactionSource
            // 
            resources.ApplyResources(this.checkedComboTransactionSource, "checkedComboTransactionSource");
            this.checkedComboTransactionSource.Name = "checkedComboTransactionSource";
            this.checkedComboTransactionSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboTransactionSource.Properties.Buttons"))))});
            this.checkedComboTransactionSource.EditValueChanged += new EventHandler(this.checkedComboTransactionSource_EditValueChanged);
            // 
            // labelTransactionSource
            // 
            resources.ApplyResources(this.labelTransactionSource, "labelTransactionSource");
            this.labelTransactionSource.Name = "labelTransactionSource";
            // 
            // tableLayoutMinPricesSource
            // 
            resources.ApplyResources(this.tableLayoutMinPricesSource, "tableLayoutMinPricesSource");
            this.tableLayoutMinPricesSource.Controls.Add(this.labelMinPricesSource, 0, 0);
            this.tableLayoutMinPricesSource.Controls.Add(this.labelMinPricesSource2, 2, 0);
            this.tableLayoutMinPricesSource.Controls.Add(this.spinEditMinPricesSource, 3, 0);
            this.tableLayoutMinPricesSource.Controls.Add(this.labelMinPricesSource3, 4, 0);
            this.tableLayoutMinPricesSource.Controls.Add(this.comboMinPricesSource, 1, 0);
            this.tableLayoutMinPricesSource.Name = "tableLayoutMinPricesSource";
            // 
            // labelMinPricesSource
            // 
            resources.ApplyResources(this.labelMinPricesSource, "labelMinPricesSource");
            this.labelMinPricesSource.Name = "labelMinPricesSource";
            // 
            // labelMinPricesSource2
            // 
            resources.ApplyResources(this.labelMinPricesSource2, "labelMinPricesSource2");
            this.labelMinPricesSource2.Name = "labelMinPricesSource2";
            // 
            // spinEditMinPricesSource
            // 
            resources.ApplyResources(this.spinEditMinPricesSource, "spinEditMinPricesSource");
            this.spinEditMinPricesSource.Name = "spinEditMinPricesSource";
            this.spinEditMinPricesSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditMinPricesSource.Properties.Buttons"))))});
            this.spinEditMinPricesSource.Properties.IsFloatValue = false;
            this.spinEditMinPricesSource.Properties.Mask.EditMask = resources.GetString("spinEditMinPricesSource.Properties.Mask.EditMask");
            this.spinEditMinPricesSource.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMinPricesSource.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditMinPricesSource.EditValueChanged += new EventHandler(this.spinEditMinPricesSource_EditValueChanged);
            // 
            // labelMinPricesSource3
            // 
            resources.ApplyResources(this.labelMinPricesSource3, "labelMinPricesSource3");
            this.labelMinPricesSource3.Name = "labelMinPricesSource3";
            // 
            // comboMinPricesSource
            // 
            resources.ApplyResources(this.comboMinPricesSource, "comboMinPricesSource");
            this.comboMinPricesSource.Name = "comboMinPricesSource";
            this.comboMinPricesSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboMinPricesSource.Properties.Buttons"))))});
            this.comboMinPricesSource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboMinPricesSource.EditValueChanged += new EventHandler(this.comboMinPricesSource_EditValueChanged);
            // 
            // tableLayoutExpectedLosses
            // 
            resources.ApplyResources(this.tableLayoutExpectedLosses, "tableLayoutExpectedLosses");
            this.tableLayoutExpectedLosses.Controls.Add(this.labelControlExpectedLosses, 0, 0);
            this.tableLayoutExpectedLosses.Controls.Add(this.spinEditExpectedLosses, 1, 0);
            this.tableLayoutExpectedLosses.Controls.Add(this.labelControlExpectedLossesEnd, 2, 0);
            this.tableLayoutExpectedLosses.Name = "tableLayoutExpectedLosses";
            // 
            // labelControlExpectedLosses
            // 
            resources.ApplyResources(this.labelControlExpectedLosses, "labelControlExpectedLosses");
            this.labelControlExpectedLosses.Name = "labelControlExpectedLosses";
            // 
            // spinEditExpectedLosses
            // 
            resources.ApplyResources(this.spinEditExpectedLosses, "spinEditExpectedLosses");
            this.spinEditExpectedLosses.Name = "spinEditExpectedLosses";
            this.spinEditExpectedLosses.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditExpectedLosses.Properties.Buttons"))))});
            this.spinEditExpectedLosses.Properties.DisplayFormat.FormatString = "f1";
            this.spinEditExpectedLosses.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditExpectedLosses.Properties.EditFormat.FormatString = "f1";
            this.spinEditExpectedLosses.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditExpectedLosses.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditExpectedLosses.Properties.Mask.EditMask = resources.GetString("spinEditExpectedLosses.Properties.Mask.EditMask");
            this.spinEditExpectedLosses.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditExpectedLosses.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditExpectedLosses.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditExpectedLosses.EditValueChanged += new EventHandler(this.spinEditExpectedLosses_EditValueChanged);
            // 
            // labelControlExpectedLossesEnd
            // 
            resources.ApplyResources(this.labelControlExpectedLossesEnd, "labelControlExpectedLossesEnd");
            this.labelControlExpectedLossesEnd.Name = "labelControlExpectedLossesEnd";
            // 
            // tabControlBottom
            // 
            resources.ApplyResources(this.tabControlBottom, "tabControlBottom");
            this.tabControlBottom.Name = "tabControlBottom";
            this.tabControlBottom.SelectedTabPage = this.pageMinPrices;
            this.tabControlBottom.TabPages.AddRange(new XtraTabPage[] {
            this.pageMinPrices,
            this.pageReentrance});
            // 
            // pageMinPrices
            // 
            this.pageMinPrices.Controls.Add(this.minPricesControl);
            this.pageMinPrices.Name = "pageMinPrices";
            resources.ApplyResources(this.pageMinPrices, "pageMinPrices");
            // 
            // minPricesControl
            // 
            resources.ApplyResources(this.minPricesControl, "minPricesControl");
            this.minPricesControl.Name = "minPricesControl";
            // 
            // pageReentrance
            // 
            this.pageReentrance.Controls.Add(this.reentranceControl);
            this.pageReentrance.Name = "pageReentrance";
            resources.ApplyResources(this.pageReentrance, "pageReentrance");
            // 
            // reentranceControl
            // 
            resources.ApplyResources(this.reentranceControl, "reentranceControl");
            this.reentranceControl.Name = "reentranceControl";
            // 
            // splitterBottom
            // 
            resources.ApplyResources(this.splitterBottom, "splitterBottom");
            this.splitterBottom.Name = "splitterBottom";
            this.splitterBottom.TabStop = false;
            // 
            // FoodcostPriceDynamicsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.splitterBottom);
            this.Controls.Add(this.tabControlBottom);
            this.Controls.Add(this.tableLayoutTop);
            this.Name = "FoodcostPriceDynamicsControl";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSalesPercent.Properties)).EndInit();
            this.tableLayoutSalesPercent.ResumeLayout(false);
            this.tableLayoutSalesPercent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseSalesPercentFilter.Properties)).EndInit();
            this.tableLayoutDatePeriods.ResumeLayout(false);
            this.tableLayoutDatePeriods.PerformLayout();
            this.tableLayoutTop.ResumeLayout(false);
            this.tableLayoutTop.PerformLayout();
            this.tableLayoutButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowOnlyPriceGrow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboTransactionSource.Properties)).EndInit();
            this.tableLayoutMinPricesSource.ResumeLayout(false);
            this.tableLayoutMinPricesSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMinPricesSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMinPricesSource.Properties)).EndInit();
            this.tableLayoutExpectedLosses.ResumeLayout(false);
            this.tableLayoutExpectedLosses.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditExpectedLosses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlBottom)).EndInit();
            this.tabControlBottom.ResumeLayout(false);
            this.pageMinPrices.ResumeLayout(false);
            this.pageReentrance.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// The per-tab settings shape. Only View is stored.
        /// </summary>
        private sealed class TabSettings
        {
            public TabSettings()
            {
            }

            public PriceDynamicsView[] View;

            /// <summary>
            /// Full alone. This is the fallback for missing settings and for a stored null View.
            /// </summary>
            public static readonly TabSettings Default = new TabSettings
            {
                View = PriceDynamicsView.Full.AsSequence<PriceDynamicsView>().ToArray()
            };
        }
    }
}
