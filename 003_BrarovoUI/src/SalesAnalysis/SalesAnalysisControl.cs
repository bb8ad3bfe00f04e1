/*
 * Binds a sales analysis screen to a SalesAnalysisControlModel in both directions. Widget event
 * handlers push edited values into the model, but only when modelSuppressor is not suppressing.
 * The model's Changed event sends back the set of changed aspects, and ApplyModelToUi writes just
 * those aspects into the widgets inside modelSuppressor.Exec. The grid, charts, matrix and dynamic
 * chart are then refreshed from the model's data source. The constructor has to run its init steps
 * in order, because the last step creates the first model, and applying that model reads the chart
 * list, band map and factor columns built before it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.ComboBox;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;

namespace Brarovo.UI.SalesAnalysis
{
    public partial class SalesAnalysisControl : DevExpress.XtraEditors.XtraUserControl, ICheckForClose
    {
        #region Fields

        /// <summary>
        /// Guards against feedback loops. Initial setup and every model-to-UI write run inside
        /// Exec. The UI event handlers return early while Suppress is set, so values written by
        /// code are not sent back to the model as user edits.
        /// </summary>
        readonly EventSuppressor modelSuppressor = new EventSuppressor();

        /// <summary>
        /// Backing field for Model. It stays null until ApplyCurrentTabModel creates the first
        /// model, and the refresh button replaces it with a new instance.
        /// </summary>
        SalesAnalysisControlModel model;

        /// <summary>
        /// Maps each top tab page to the analysis mode it selects. It is filled only when the
        /// factors allow changing mode; otherwise it stays empty and the mode is fixed to Both.
        /// </summary>
        readonly IDictionary<DevExpress.XtraTab.XtraTabPage, AnalysisMode>
            pagesToModesMap = new Dictionary<DevExpress.XtraTab.XtraTabPage, AnalysisMode>();

        /// <summary>
        /// The five toggleable charts built by InitCharts. Each one pairs a settings menu check
        /// item with the chart's visibility, so VisibleCharts can read the menu state and apply it.
        /// </summary>
        AnalysisChart[] allAnalysisCharts;

        /// <summary>
        /// One unbound grid column per factor the analysis supports, created once in
        /// InitFactorColumns. Many lookups here use Single or FirstOrDefault over this array to
        /// find a factor's column.
        /// </summary>
        AnalysisFactorColumn[] factorColumns;

        /// <summary>
        /// Maps each factor type to the grid band that holds its column. Several types share one
        /// band; for example SUM, SUM_PERCENT, DELTA_SUM and DELTA_SUM_PERCENT all land in
        /// gridBandSum.
        /// </summary>
        IDictionary<Brarovo.Data.AnalysisFactorType, GridBand> gridFactorBandMap;

        /// <summary>
        /// Links each info column kind to its designer column in the information band. Used to
        /// show, hide and order those columns and to report the user's column order back to the
        /// model.
        /// </summary>
        IDictionary<AnalysisInfoColumn, BrarovoBandedGridColumn> infoColumns = new Dictionary<AnalysisInfoColumn, BrarovoBandedGridColumn>();

        /// <summary>
        /// Chosen from the control mode in the constructor (Goods or Dishes). It supplies the
        /// factor list, the default factors, the percent pairs and the foodcost and recommendation
        /// switches that change what the UI shows.
        /// </summary>
        readonly SalesAnalysisFactors salesAnalysisFactors;

        /// <summary>
        /// The five recommendation methodic radio items, keyed by methodic. ApplyModelToUiCore
        /// checks the model's entry, and the click handler finds the key of the single checked
        /// item.
        /// </summary>
        readonly IDictionary<SalesAnalysisRecommendationMethodic, BarCheckItem> menuItemsByMethodic;

        #endregion

        #region Constructor

        /// <summary>
        /// The parameterless constructor, used by the designer, opens the control in dish analysis
        /// mode.
        /// </summary>
        public SalesAnalysisControl()
            : this(SalesAnalysisControlMode.DishAnalysis) {
        }

        /// <summary>
        /// Builds the designer UI, then wires the model layer. The band map must exist before
        /// InitFactorColumns places columns into bands. The charts must exist before the first
        /// model is applied, because applying it sets chart menu items and visibility.
        /// InitTabControl comes last because it creates that model.
        /// </summary>
        public SalesAnalysisControl(SalesAnalysisControlMode controlMode) {
            InitializeComponent();

            // At design time the method stops here, leaving the factors, maps and model unset, so
            // the designer only renders the static layout.
            if (VsHelper.IsDesigntime) {
                return;
            }

            switch (controlMode) {
                case SalesAnalysisControlMode.GoodsAnalysis:
                    salesAnalysisFactors = SalesAnalysisFactors.Goods;
                    break;
                case SalesAnalysisControlMode.DishAnalysis:
                    salesAnalysisFactors = SalesAnalysisFactors.Dishes;
                    break;
                default:
                    // Any other control mode has no factor set and is rejected.
                    throw new UnsupportedEnumValueException<SalesAnalysisControlMode>(controlMode);
            }
            // Entries must match the radio items in menuSubItemRecommendations, which share
            // GroupIndex 1. An item missing here could never be checked from the model.
            menuItemsByMethodic = new Dictionary<SalesAnalysisRecommendationMethodic, BarCheckItem>
                                  {
                                      {SalesAnalysisRecommendationMethodic.Abc, menuItemUseAbcForRecommendations},
                                      {SalesAnalysisRecommendationMethodic.Kasavana, menuItemUseKasavanaForRecommendations},
                                      {SalesAnalysisRecommendationMethodic.Pavesic, menuItemUsePavesicForRecommendations},
                                      {SalesAnalysisRecommendationMethodic.Complex, menuItemUseComplexForRecommendations},
                                      {SalesAnalysisRecommendationMethodic.ComplexExclusion, menuItemUseExclusionForRecommendations}
                                  };

            InitGridBandMap();
            InitInfoColumns();
            InitCharts();

            // Filling combos and creating factor columns fires edit and selection events, so it
            // runs suppressed to keep those events from reaching a model that does not exist yet.
            modelSuppressor.Exec(() => {
                                     InitUi();
                                     InitFactorColumns();
                                 });
            // Creates or loads the model. Setting Model triggers the first full ApplyModelToUi.
            InitTabControl();

        }

        #endregion

        #region Model

        /// <summary>
        /// Setting a model rejects null, moves the Changed subscription from the old instance to
        /// the new one, and then applies every aspect of the new model to the UI.
        /// </summary>
        internal SalesAnalysisControlModel Model
        {
            get { return model; }
            set {
                if (value == null) {
                    throw new ArgumentNullException("value");
                }
                // Without this, a replaced model would keep calling model_Changed and overwrite
                // the UI with stale state.
                if (model != null) {
                    model.Changed -= model_Changed;
                }
                model = value;
                model.Changed += model_Changed;
                // Called with no change set, so every aspect is applied and the dynamic chart is
                // cleared as for a new model.
                ApplyModelToUi();
            }
        }

        /// <summary>
        /// Pushes model state into the UI. A null change set means a whole new model: every change
        /// kind is applied and createModel is true. A non-null set comes from model_Changed and
        /// limits the work to those aspects. Data-bound views are refreshed only while the model is
        /// consistent. Otherwise they are cleared, and the refresh button is marked as needing a
        /// click.
        /// </summary>
        void ApplyModelToUi(ISet<SalesAnalysisControlChange> changes = null) {
            // Records whether this call came from the Model setter before the null is replaced by
            // the full set below.
            var createModel = changes == null;
            if (changes == null) {
                // Turns every SalesAnalysisControlChange value into the change set, so
                // ApplyModelToUiCore and the chart updaters run all their branches.
                changes = Enum.GetValues(typeof (SalesAnalysisControlChange)).Cast<SalesAnalysisControlChange>().ToHashSet();
            }

            // An inconsistent model has data that no longer matches its settings, so grid and
            // charts are blanked before the settings are written.
            if (!Model.Consistent) {
                ResetUi();
            }

            // Widget writes happen under suppression so their change events are ignored by the
            // handlers.
            modelSuppressor.Exec(() => ApplyModelToUiCore(changes));

            if (Model.Consistent) {
                // A new data source clears the selection first, so the dynamic chart is not driven
                // by rows from the old data.
                if (changes.Contains(SalesAnalysisControlChange.DataSource)) {
                    gridAbc.DataSource = Model.DataSource;
                    gridViewAbc.ClearSelection();
                    gridAbc.RefreshDataSource();
                }
                ApplyModelToAbcXyzMatrix(changes);
                ApplyModelToGroupAssignmentCharts(changes);
                ApplyModelToSalesCompareAnalysisChart(changes);

                // A consistent model needs no refresh, so the refresh button is shown as
                // unchanged; an inconsistent one flags it as changed.
                buttonRefresh.NoChanged();
            } else {
                buttonRefresh.Changed();
            }

            // Runs for both consistent and inconsistent models, because it also updates whether
            // the dynamic chart's own refresh button is enabled.
            ApplyModelToGroupDynamicChart(changes, createModel);
        }

        /// <summary>
        /// Clears every data view: chart models go to null, the matrix gets empty factor and record
        /// arrays, the grid loses its data source, and the tags panel is disabled until a
        /// consistent model turns it on again.
        /// </summary>
        void ResetUi() {
            groupAssignmentChartsAbc.Model = null;
            groupAssignmentChartsXyz.Model = null;
            groupDynamicChart.Model = null;
            abcXyzMatrixControl.Update(new AnalysisFactor[0], new AnalysisRecord[0], salesAnalysisFactors);
            gridAbc.DataSource = null;
            salesCompareAnalysisChart.Reset();
            tagsPanel.Enabled = false;
        }

        /// <summary>
        /// Writes the settings widgets for each change kind in the set. Order matters in places:
        /// the Detalization branch sets tagsPanel.Enabled first, and the recommendations branch
        /// below may overwrite it.
        /// </summary>
        void ApplyModelToUiCore(ICollection<SalesAnalysisControlChange> changes) {
            if (changes.Contains(SalesAnalysisControlChange.Mode)) {
                // A mode change rebuilds the factor list from the factors the model offers,
                // keeping the model's current factors checked.
                SetupFactorsCombo(Model.AvailableFactors, Model.Factors, Model.Mode);

                // Both enables ABC and XYZ together. For example Mode Both shows the XYZ interval,
                // the ABC bounds editor and the XYZ bounds editor; Mode Abc shows only the ABC
                // bounds editor.
                var abcMode = Model.Mode.In(AnalysisMode.Abc, AnalysisMode.Both);
                var xyzMode = Model.Mode.In(AnalysisMode.Xyz, AnalysisMode.Both);
                comboXyzAnalysisInterval.Visible = labelXyzAnalysisInterval.Visible = xyzMode;
                groupBoundsEditorAbc.Visible = labelGroupBoundsEditorAbc.Visible = abcMode;
                groupBoundsEditorXyz.Visible = labelGroupBoundsEditorXyz.Visible = xyzMode;
            }

            if (changes.Contains(SalesAnalysisControlChange.Mode) ||
                changes.Contains(SalesAnalysisControlChange.Factors)) {
                // The XYZ interval only matters when at least one XYZ factor is selected, so it is
                // disabled otherwise even when visible.
                comboXyzAnalysisInterval.Enabled = labelXyzAnalysisInterval.Enabled =
                                                   SalesAnalysisHelper.HasXyzFactors(Model.Factors);
                SetupChartsMenuItems();
            }

            if (changes.Contains(SalesAnalysisControlChange.DateFrom)) {
                periodControl.DateFrom = Model.DateFrom;
            }

            if (changes.Contains(SalesAnalysisControlChange.DateTo)) {
                periodControl.DateTo = Model.DateTo;
            }

            // Either date changing also resets the period preset shown by periodControl and
            // rewrites the base-period label from the model's base dates.
            if (changes.Contains(SalesAnalysisControlChange.DateFrom) || changes.Contains(SalesAnalysisControlChange.DateTo)) {
                periodControl.SetPeriod(Model.DatePeriod);
                labelBasePeriod.Text = string.Format(Resources.SalesAnalysisBasePeriod, Model.BaseDateFrom.ToShortDateString(), Model.BaseDateTo.ToShortDateString());
            }

            if (changes.Contains(SalesAnalysisControlChange.StoreFilter)) {
                // A null store filter means all stores; the CheckedStores setter turns it into
                // selecting every item.
                CheckedStores = Model.StoreFilter;
            }

            if (changes.Contains(SalesAnalysisControlChange.GroupFilter)) {
                productGroupSelector.CheckedGroups = Model.GroupFilter;
            }

            if (changes.Contains(SalesAnalysisControlChange.CategoryFilter)) {
                CheckedCategories = Model.CategoryFilter;
            }

            if (changes.Contains(SalesAnalysisControlChange.Detalization)) {
                Detalization = Model.Detalization;

                // Recommendation actions need recommendations enabled and a consistent model; the
                // methodic items follow the same switch.
                var enabled = Model.RecommendationsEnabled && Model.Consistent;
                barButtonGetRecommendations.Enabled = enabled;
                menuItemsByMethodic.Values.ForEach(menuItem => menuItem.Enabled = enabled);

                // Top ingredients and the tags filter are offered only at product detalization on
                // consistent data.
                barButtonTopIngredients.Enabled = tagsPanel.Enabled = Model.Consistent &&
                                                                          Model.Detalization == AnalysisDetalization.Product;
            }

            // With recommendations disabled, the tags panel, tag filter, methodic radio and bold
            // marking are left as they are.
            if (Model.RecommendationsEnabled) {

                if (changes.Contains(SalesAnalysisControlChange.FoodcostDataChanged) ||
                    changes.Contains(SalesAnalysisControlChange.Detalization) ||
                    changes.Contains(SalesAnalysisControlChange.RecommendationMethodic)) {
                    // Overrides the Detalization branch above: the tags filter also needs computed
                    // recommendations and foodcost data.
                    tagsPanel.Enabled = Model.HasRecommendations && Model.HasFoodcostData && Model.Consistent;
                }

                if (changes.Contains(SalesAnalysisControlChange.RecommendationFilter)) {
                    // A null filter passes null to the panel; otherwise recommendations become
                    // their string form, the same tag text InitUiRecommendations registered and
                    // tagsPanel_SelectionChanged matches.
                    var checkedTags = Model.RecommendationFilter == null
                                            ? null
                                            : Model.RecommendationFilter.Select(recommendation => recommendation.ToString()).ToArray();
                    tagsPanel.SetCheckedTags(checkedTags);
                }

                if (changes.Contains(SalesAnalysisControlChange.RecommendationMethodic)) {
                    // A new methodic makes any current recommendations stale, so the buttons are
                    // bolded until they are recomputed.
                    menuItemsByMethodic[Model.RecommendationMethodic].Checked = true;

                    SetRecommendationButtonsChanged(true);
                } else if (changes.Contains(SalesAnalysisControlChange.Recommendations)) {
                    // When only the recommendations changed, the bold marking stays while none
                    // exist and clears once they do.
                    SetRecommendationButtonsChanged(!Model.HasRecommendations);
                }
            }

            if (changes.Contains(SalesAnalysisControlChange.XyzAnalysisInterval)) {
                XyzAnalysisInterval = Model.XyzAnalysisInterval;
            }

            if (changes.Contains(SalesAnalysisControlChange.Factors)) {
                Factors = Model.Factors;
            }

            if (changes.Contains(SalesAnalysisControlChange.AbcGroupBounds)) {
                groupBoundsEditorAbc.EditValue = Model.AbcGroupBounds;
            }

            if (changes.Contains(SalesAnalysisControlChange.XyzGroupBounds)) {
                groupBoundsEditorXyz.EditValue = Model.XyzGroupBounds;
            }

            if (changes.Contains(SalesAnalysisControlChange.ChartsVisibility)) {
                VisibleCharts = Model.VisibleCharts;
            }

            if (changes.Contains(SalesAnalysisControlChange.FactorColumnsVisibility)) {
                menuItemShowFactorColumns.Checked = Model.ShowFactorColumns;
                menuItemShowFactorGroupColumns.Checked = Model.ShowFactorGroupColumns;
            }

            // Column order changes rebuild visibility and positions of every info and factor
            // column from the model.
            if (changes.Contains(SalesAnalysisControlChange.ColumnsOrder)) {
                SetupColumnsVisibility();
            }
        }

        /// <summary>
        /// The matrix is rebuilt only when a setting that affects its cells changes. A new data
        /// source alone arrives with Detalization in the full set, because the setter applies every
        /// change kind.
        /// </summary>
        void ApplyModelToAbcXyzMatrix(ICollection<SalesAnalysisControlChange> changes) {
            if (changes.Contains(SalesAnalysisControlChange.Detalization) ||
                changes.Contains(SalesAnalysisControlChange.XyzAnalysisInterval) ||
                changes.Contains(SalesAnalysisControlChange.Factors) ||
                changes.Contains(SalesAnalysisControlChange.AbcGroupBounds) ||
                changes.Contains(SalesAnalysisControlChange.XyzGroupBounds)) {
                abcXyzMatrixControl.Update(Model.Factors, Model.DataSource, salesAnalysisFactors);
            }
        }

        /// <summary>
        /// ABC and XYZ assignment charts get a new model only for the changes that affect them. For
        /// example, XYZ bounds or interval changes leave the ABC chart untouched.
        /// </summary>
        void ApplyModelToGroupAssignmentCharts(ICollection<SalesAnalysisControlChange> changes) {
            if (changes.Contains(SalesAnalysisControlChange.Detalization) ||
                changes.Contains(SalesAnalysisControlChange.Factors) ||
                changes.Contains(SalesAnalysisControlChange.AbcGroupBounds)) {
                groupAssignmentChartsAbc.Model = new GroupAssignmentChartsControlModel(AnalysisType.Abc, Model.DataSource,
                                                                                       Model.Factors, salesAnalysisFactors);
            }
            if (changes.Contains(SalesAnalysisControlChange.Detalization) ||
                changes.Contains(SalesAnalysisControlChange.XyzAnalysisInterval) ||
                changes.Contains(SalesAnalysisControlChange.Factors) ||
                changes.Contains(SalesAnalysisControlChange.XyzGroupBounds)) {
                groupAssignmentChartsXyz.Model = new GroupAssignmentChartsControlModel(AnalysisType.Xyz, Model.DataSource,
                                                                                       Model.Factors, salesAnalysisFactors);
            }
        }

        /// <summary>
        /// The dynamic chart keeps its own model, built on request by its refresh button. This
        /// method decides whether to drop that model, clear its records, or patch it with new
        /// factors or ABC bounds.
        /// </summary>
        void ApplyModelToGroupDynamicChart(ICollection<SalesAnalysisControlChange> changes, bool mainModelWasCreated) {
            // The chart's refresh needs consistent data, so its button follows the main model's
            // state.
            groupDynamicChart.RefreshButtonEnabled = Model.Consistent;

            // A freshly set main model invalidates any dynamic chart built from the previous one.
            if (mainModelWasCreated) {
                groupDynamicChart.Model = null;
                return;
            }
            // A mode change only clears the shown records and skips the factor and bounds updates
            // below.
            if (changes.Contains(SalesAnalysisControlChange.Mode)) {
                if (groupDynamicChart.Model != null) {
                    groupDynamicChart.Model.RecordsToShow = null;
                }
                return;
            }

            // Records of another detalization no longer fit, so the chart model is dropped; the
            // null checks below then skip the updates.
            if (changes.Contains(SalesAnalysisControlChange.Detalization)) {
                groupDynamicChart.Model = null;
            }
            if (changes.Contains(SalesAnalysisControlChange.Factors) && groupDynamicChart.Model != null) {
                groupDynamicChart.Model.Factors = Model.Factors;
            }
            if (changes.Contains(SalesAnalysisControlChange.AbcGroupBounds) && groupDynamicChart.Model != null) {
                groupDynamicChart.Model.AbcGroupBounds = Model.AbcGroupBounds;
            }
        }

        /// <summary>
        /// The comparison chart is not refreshed for foodcost reports.
        /// </summary>
        void ApplyModelToSalesCompareAnalysisChart(ICollection<SalesAnalysisControlChange> changes) {
            if (salesAnalysisFactors.IsFoodcostReport) {
                return;
            }

            if (changes.Contains(SalesAnalysisControlChange.DataSource)) {
                salesCompareAnalysisChart.RebuildChart(Model.DataSource);
            }
        }

        #endregion

        #region UI - Values

        /// <summary>
        /// A null value stands for all stores in both directions: the getter returns null when
        /// everything is selected, and the setter selects every item for null.
        /// </summary>
        IEnumerable<Store> CheckedStores
        {
            get { return storeSelection.IsSelectedAll ? null : storeSelection.SelectedItems; }
            set { storeSelection.SelectedItems = value ?? storeSelection.Items; }
        }

        IEnumerable<ProductCategory> CheckedCategories
        {
            get { return checkedComboCategoryFilter.GetCheckedEntities<ProductCategory>(true); }
            set { checkedComboCategoryFilter.SetCheckedEntities<ProductCategory>(value); }
        }

        /// <summary>
        /// Checked factors in the order their grid bands appear. Factors without a visible band
        /// sort last through GetBandVisibleIndex.
        /// </summary>
        AnalysisFactor[] Factors
        {
            get { return GetCheckedFactors().OrderBy(GetBandVisibleIndex).ToArray(); }
            set {
                foreach (CheckedListBoxItem item in checkedComboFactors.Properties.Items) {
                    var factor = ((ValueWithDescription<AnalysisFactor>)item.Value).Value;
                    // Checks exactly the items whose factor is in the given collection and
                    // unchecks the rest.
                    item.CheckState = value.Contains(factor) ? CheckState.Checked : CheckState.Unchecked;
                }
            }
        }

        AnalysisDetalization Detalization
        {
            get { return ComboBoxEditHelper.GetComboEnumValue<AnalysisDetalization>(comboDetalization); }
            set { ComboBoxEditHelper.SetComboEnumValue<AnalysisDetalization>(comboDetalization, value); }
        }

        XyzAnalysisInterval XyzAnalysisInterval
        {
            // The cast with as gives null when nothing, or something other than an interval, is
            // selected.
            get { return comboXyzAnalysisInterval.SelectedItem as XyzAnalysisInterval; }
            set { comboXyzAnalysisInterval.SelectedItem = value; }
        }

        /// <summary>
        /// Info columns currently visible, ordered by their position in the band, so the model gets
        /// the order the user dragged them into.
        /// </summary>
        AnalysisInfoColumn[] VisibleInfoColumns
        {
            get {
                return infoColumns.Where(pair => pair.Value.Visible)
                                  .OrderBy(pair => pair.Value.ColIndex)
                                  .Select(pair => pair.Key)
                                  .ToArray();
            }
        }

        AnalysisChartType[] VisibleCharts
        {
            get {
                // Read from the menu items' check states, so it reflects the user's click before
                // the chart visibility is changed.
                return allAnalysisCharts.Where(chart => chart.MenuItem.Checked)
                                        .Select(chart => chart.Type)
                                        .ToArray();
            }
            // Returns early when the charts already show exactly the requested set, so unchanged
            // settings do not reselect chart tabs. Otherwise each chart's menu check and
            // visibility are set to whether its type is listed.
            set {
                var visibleCharts = allAnalysisCharts.Where(chart => chart.Visible)
                                                     .Select(chart => chart.Type)
                                                     .ToHashSet();
                if (visibleCharts.SetEquals(value)) {
                    return;
                }
                foreach (var chart in allAnalysisCharts) {
                    var visible = value.Contains(chart.Type);
                    chart.MenuItem.Checked = visible;
                    chart.Visible = visible;
                }
            }
        }

        string PresetName
        {
            // The key under which presets are saved and loaded: the factors object's string form
            // followed by this class's name, so each factor set keeps separate settings.
            get { return string.Format("{0}{1}", salesAnalysisFactors, GetType().Name); }
        }

        #endregion

        #region UI - Common

        /// <summary>
        /// Asks the model to validate. On failure it shows the message and moves the user to the
        /// offending input. The store selector opens its own menu; other editors get focus and open
        /// their popup; unknown codes show only the message.
        /// </summary>
        bool ValidateModel() {
            var result = Model.Validate();
            if (result.Success) {
                return true;
            }
            GuiUtil.ShowErrorMessage(this, result.ToolTipText);
            PopupBaseEdit editToFocus;
            switch (result.ErrorCode) {
                // The store selection is not a popup editor, so it opens its menu and returns
                // directly.
                case ErrorCode.StoreNotSelected:
                    storeSelection.ShowMenu();
                    return false;
                case ErrorCode.ProductGroupNotSelected:
                    editToFocus = productGroupSelector.PopupContainerEdit;
                    break;
                case ErrorCode.CategoryNotSelected:
                    editToFocus = checkedComboCategoryFilter;
                    break;
                case ErrorCode.FactorNotSelected:
                    editToFocus = checkedComboFactors;
                    break;
                case ErrorCode.XyzIntervalNotSelected:
                    editToFocus = comboXyzAnalysisInterval;
                    break;
                default:
                    editToFocus = null;
                    break;
            }
            if (editToFocus != null) {
                editToFocus.Focus();
                editToFocus.ShowPopup();
            }
            return false;
        }

        /// <summary>
        /// Replaces the grid filter with one value filter per factor, on that factor's group
        /// column. For example, {ABC sum factor: "A"} leaves only rows whose group cell reads "A".
        /// BeginUpdate and EndUpdate in finally apply all conditions in one pass, even if one
        /// throws.
        /// </summary>
        void FilterGridByFactorGroups(IDictionary<AnalysisFactor, string> filter) {
            gridViewAbc.ActiveFilter.BeginUpdate();
            try {
                gridViewAbc.ActiveFilter.Clear();
                foreach (var pair in filter) {
                    var factor = pair.Key;
                    var groupName = pair.Value;
                    // Single requires exactly one column per factor; factors that have no group
                    // column add no condition.
                    var groupColumn = factorColumns.Single(column => column.Factor.Equals(factor)).GroupColumn;
                    if (groupColumn != null) {
                        gridViewAbc.ActiveFilter.Add(groupColumn, new ColumnFilterInfo(ColumnFilterType.Value, groupName, (string)null));
                    }
                }
            } finally {
                gridViewAbc.ActiveFilter.EndUpdate();
            }
        }

        #endregion

        #region UI - Init

        /// <summary>
        /// Fills the filters and combos and labels the bounds editors with each analysis type's
        /// dialog title. Foodcost reports switch the editors to foodcost mode and hide the base
        /// period, actions and all recommendation UI; other reports set recommendations up by their
        /// switch.
        /// </summary>
        void InitUi() {
            storeSelection.InitData(false);
            checkedComboCategoryFilter.Fill<ProductCategory>(true);
            FillDetalizationCombo();
            FillXyzAnalysisIntervalCombo();
            labelGroupBoundsEditorAbc.Text = string.Format("{0}:", SalesAnalysisUi.DialogTitle(AnalysisType.Abc));
            labelGroupBoundsEditorXyz.Text = string.Format("{0}:", SalesAnalysisUi.DialogTitle(AnalysisType.Xyz));

            if (salesAnalysisFactors.IsFoodcostReport) {
                groupBoundsEditorAbc.IsFoodcostEditor = true;
                groupBoundsEditorXyz.IsFoodcostEditor = true;
                labelBasePeriod.Visible = false;
                dropDownActions.Visible = false;
                menuSubItemRecommendations.Visibility = BarItemVisibility.Never;
                tagsPanel.Visible = false;
                columnRecommendations.OptionsColumn.ShowInCustomizationForm = false;
            } else {
                InitUiRecommendations();
            }
        }

        /// <summary>
        /// Shows or hides every recommendation element together from one flag, and registers each
        /// recommendation's string form as a tag when shown.
        /// </summary>
        void InitUiRecommendations() {
            var visible = !salesAnalysisFactors.IsFoodcostReport && salesAnalysisFactors.RecommendationsEnabled;
            columnRecommendations.Visible = columnRecommendations.OptionsColumn.ShowInCustomizationForm =
                                            visible;
            // Needed after changing ShowInCustomizationForm so the field chooser picks up the
            // change.
            gridViewAbc.UpdateColumnsCustomization();
            barButtonGetRecommendations.Visibility = visible.ToBarItemVisibility();
            menuSubItemRecommendations.Visibility = visible.ToBarItemVisibility();
            tagsPanel.Visible = visible;
            if (visible) {
                tagsPanel.Init(SalesAnalysisRecommendation.GetValues().Select(value => value.ToString()));
            }
        }

        /// <summary>
        /// Every factor type the analysis can show needs an entry. AddColumnToGridBand uses the
        /// indexer, so an unmapped type throws when columns are created.
        /// </summary>
        void InitGridBandMap() {
            gridFactorBandMap = new Dictionary<Brarovo.Data.AnalysisFactorType, GridBand> {
                {Brarovo.Data.AnalysisFactorType.SUM, gridBandSum},
                {Brarovo.Data.AnalysisFactorType.SUM_PERCENT, gridBandSum},
                {Brarovo.Data.AnalysisFactorType.DELTA_SUM, gridBandSum},
                {Brarovo.Data.AnalysisFactorType.DELTA_SUM_PERCENT, gridBandSum},
                {Brarovo.Data.AnalysisFactorType.AMOUNT, gridBandAmount},
                {Brarovo.Data.AnalysisFactorType.DELTA_AMOUNT,gridBandAmount},
                {Brarovo.Data.AnalysisFactorType.DELTA_AMOUNT_PERCENT, gridBandAmount},
                {Brarovo.Data.AnalysisFactorType.AMOUNT_DEVIATION, gridBandAmountDeviation},
                {Brarovo.Data.AnalysisFactorType.CHEQUE_AMOUNT, gridBandCheque},
                {Brarovo.Data.AnalysisFactorType.PROFIT, gridBandProfit},
                {Brarovo.Data.AnalysisFactorType.PROFIT_PERCENT, gridBandProfit},
                {Brarovo.Data.AnalysisFactorType.DELTA_PROFIT, gridBandProfit},
                {Brarovo.Data.AnalysisFactorType.DELTA_PROFIT_PERCENT, gridBandProfit},
                {Brarovo.Data.AnalysisFactorType.AVERAGE_PRICE, gridBandAveragePrice},
                {Brarovo.Data.AnalysisFactorType.DELTA_AVERAGE_PRICE, gridBandAveragePrice},
                {Brarovo.Data.AnalysisFactorType.DELTA_AVERAGE_PRICE_PERCENT, gridBandAveragePrice},
                {Brarovo.Data.AnalysisFactorType.COST, gridBandCost},
                {Brarovo.Data.AnalysisFactorType.COST_PERCENT, gridBandCost},
                {Brarovo.Data.AnalysisFactorType.COST_PER_ONE, gridBandCostPerOne},
                {Brarovo.Data.AnalysisFactorType.DELTA_COST_PER_ONE, gridBandCostPerOne},
                {Brarovo.Data.AnalysisFactorType.DELTA_COST_PER_ONE_PERCENT, gridBandCostPerOne},
                {Brarovo.Data.AnalysisFactorType.FOODCOST_PERCENT, gridBandFoodcost},
                {Brarovo.Data.AnalysisFactorType.DELTA_FOODCOST_PERCENT, gridBandFoodcost},
                {Brarovo.Data.AnalysisFactorType.SALES_COST, gridBandSalesCost},
                {Brarovo.Data.AnalysisFactorType.SALES_COST_PERCENT, gridBandSalesCost},
                {Brarovo.Data.AnalysisFactorType.MAIN_DISHES_PROFIT, gridBandMainDishesProfit},
                {Brarovo.Data.AnalysisFactorType.MARKUP, gridBandMarkup},
                {Brarovo.Data.AnalysisFactorType.REENTRANCE, gridBandReentrance}
            };
        }

        /// <summary>
        /// Creates a grid column for every supported factor, not just the selected ones. Selection
        /// later only toggles visibility in SetupColumnsVisibility.
        /// </summary>
        void InitFactorColumns() {
            var allFactors = salesAnalysisFactors.GetAllFactors();
            factorColumns = allFactors.Select(factor => new AnalysisFactorColumn(gridAbc, factor))
                                      .ToArray();

            foreach (var factorColumn in factorColumns) {
                AddColumnToGridBand(factorColumn);
            }
        }

        /// <summary>
        /// Moves each selected factor's band toward its position in the factor list. The +1 skips
        /// the information band, which sits at visible index 0. A band is only moved earlier, never
        /// later, so a band shared by several factors stays at the slot of the first of them.
        /// </summary>
        void ReorderBandsAccordingToFactorsOrder(IReadOnlyList<AnalysisFactor> allFactors) {
            for (var index = 0; index < allFactors.Count; index++) {
                var gridBand = GetGridBandBy(allFactors[index]);
                if (gridBand != null) {
                    var ind = index + 1;
                    // For example, with factors [PROFIT, SUM, SUM_PERCENT]: the profit band at
                    // index 3 moves to 1, the sum band then sits at 2 and is moved to 2, and for
                    // SUM_PERCENT the sum band's index 2 is below 3, so it stays.
                    gridViewAbc.Bands.MoveTo(gridBand.VisibleIndex > ind ? ind : gridBand.VisibleIndex, gridBand);
                }
            }
        }

        /// <summary>
        /// A factor column and its group column go into the same band, the group column right after
        /// the value column.
        /// </summary>
        void AddColumnToGridBand(AnalysisFactorColumn factorColumn) {
            var gridBand = gridFactorBandMap[factorColumn.Factor.Factor];
            gridBand.Columns.Add(factorColumn);
            if (factorColumn.GroupColumn != null) {
                gridBand.Columns.Add(factorColumn.GroupColumn);
            }
        }

        /// <summary>
        /// Links info column kinds to designer columns. The find panel searches all of their
        /// fields, and the field chooser lists only those allowed in the customization form.
        /// </summary>
        void InitInfoColumns() {
            infoColumns = new Dictionary<AnalysisInfoColumn, BrarovoBandedGridColumn> {
                {AnalysisInfoColumn.ProductGroup, columnProductGroup},
                {AnalysisInfoColumn.ProductCategory, columnProductCategory},
                {AnalysisInfoColumn.ProductNum, columnProductNum},
                {AnalysisInfoColumn.Product, columnProduct},
                {AnalysisInfoColumn.MainUnit, columnMainUnit},
                {AnalysisInfoColumn.Recommendations, columnRecommendations},
            };

            // The find panel's field list is the info columns' field names joined by semicolons,
            // for example "GroupName;CategoryName;…".
            gridViewAbc.OptionsFind.FindFilterColumns = infoColumns.Select(pair => pair.Value.FieldName).Join(";");

            if (gridAbc.UseFieldChooser) {
                // Foodcost reports keep the recommendations column out of the chooser.
                columnRecommendations.OptionsColumn.ShowInCustomizationForm = !salesAnalysisFactors.IsFoodcostReport;
                var columns = infoColumns.Values.Cast<GridColumn>().Where(c => c.OptionsColumn.ShowInCustomizationForm).ToList();
                gridAbc.Chooser.UpdateColumns(columns);
            }
        }

        /// <summary>
        /// Wraps four tab-page charts and the docked dynamic chart. All start hidden until the
        /// model's VisibleCharts is applied. Removing each handler before adding it keeps exactly
        /// one subscription if this method runs again.
        /// </summary>
        void InitCharts() {
            allAnalysisCharts = new AnalysisChart[] {
                new TabbedAnalysisChart(AnalysisChartType.AbcXyzMatrix, menuItemAbcXyzMatrix, tabControlCharts, pageAbcXyzMatrix),
                new TabbedAnalysisChart(AnalysisChartType.GroupAssignmentAbc, menuItemGroupAssignmentAbc, tabControlCharts, pageAssignmentChartsAbc),
                new TabbedAnalysisChart(AnalysisChartType.GroupAssignmentXyz, menuItemGroupAssignmentXyz, tabControlCharts, pageAssignmentChartsXyz),
                new TabbedAnalysisChart(AnalysisChartType.CompareAnalysis, menuItemShowCompareAnalysisChart, tabControlCharts, pagePointChart),
                new AnalysisChart(AnalysisChartType.GroupDynamic, menuItemGroupDynamicChart, groupDynamicChart)
            };
            // Tab charts remove their pages here, so only charts the model asks for come back.
            allAnalysisCharts.ForEach(chart => chart.Visible = false);

            // Init events
            groupBoundsEditorAbc.EditValueChanged -= groupBoundsEditorAbc_EditValueChanged;
            groupBoundsEditorAbc.EditValueChanged += groupBoundsEditorAbc_EditValueChanged;
            groupBoundsEditorXyz.EditValueChanged -= groupBoundsEditorXyz_EditValueChanged;
            groupBoundsEditorXyz.EditValueChanged += groupBoundsEditorXyz_EditValueChanged;

            groupAssignmentChartsAbc.GroupDoubleClick -= chart_DoubleClick;
            groupAssignmentChartsAbc.GroupDoubleClick += chart_DoubleClick;
            groupAssignmentChartsXyz.GroupDoubleClick -= chart_DoubleClick;
            groupAssignmentChartsXyz.GroupDoubleClick += chart_DoubleClick;
            abcXyzMatrixControl.MatrixDoubleClick -= chart_DoubleClick;
            abcXyzMatrixControl.MatrixDoubleClick += chart_DoubleClick;

            groupDynamicChart.RefreshButtonClick -= groupDynamicChart_RefreshButtonClick;
            groupDynamicChart.RefreshButtonClick += groupDynamicChart_RefreshButtonClick;
        }

        /// <summary>
        /// Binds tab pages to modes only when the mode can change; otherwise the tab strip is
        /// hidden. The page handlers are attached after the first model is applied, so creating it
        /// does not trigger a save.
        /// </summary>
        void InitTabControl() {
            if (salesAnalysisFactors.AllowChangeMode) {
                pagesToModesMap.Add(pageAbcAnalysis, AnalysisMode.Abc);
                pagesToModesMap.Add(pageXyzAnalysis, AnalysisMode.Xyz);
                pagesToModesMap.Add(pageAbcXyzAnalysis, AnalysisMode.Both);
            } else {
                tabControl.Visible = false;
            }
            ApplyCurrentTabModel();
            if (salesAnalysisFactors.AllowChangeMode) {
                tabControl.SelectedPageChanged += tabControl_SelectedPageChanged;
                tabControl.SelectedPageChanging += tabControl_SelectedPageChanging;
            }
        }

        /// <summary>
        /// The mode comes from the selected tab, or is Both when mode switching is off. The first
        /// call loads the saved preset, or a default with no stores and the default factors, and
        /// builds the model. Later calls only change the mode of the existing model.
        /// </summary>
        void ApplyCurrentTabModel() {
            var mode = salesAnalysisFactors.AllowChangeMode ? pagesToModesMap[tabControl.SelectedTabPage] : AnalysisMode.Both;
            if (model == null) {
                var preset = new TabSettingsPersister<AnalysisPreset>(
                        PresetName,
                        new AnalysisPreset {
                            StoreFilter = new Guid[0],
                            FactorTypes = salesAnalysisFactors.DefaultFactors
                        })
                    .LoadSettings();
                // Creating the model through the Model setter subscribes to its changes and
                // applies all of it to the UI.
                Model = new SalesAnalysisControlModel(this, mode, preset, false, salesAnalysisFactors);
            } else {
                Model.Mode = mode;
            }
        }

        /// <summary>
        /// Stores the current model's settings under PresetName, so the next ApplyCurrentTabModel
        /// with no model reloads them.
        /// </summary>
        void SaveCurrentTabModel() {
            new TabSettingsPersister<AnalysisPreset>(PresetName, null)
                .SaveSettings(Model.ToPreset());
        }

        #endregion

        #region UI - Get Setup

        /// <summary>
        /// Reads the factor combo's checked items directly, returning a set, so the order comes
        /// from the Factors property or the model.
        /// </summary>
        ISet<AnalysisFactor> GetCheckedFactors() {
            return checkedComboFactors.Properties.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>()
                                      .Where(item => item.CheckState == CheckState.Checked)
                                      .Select(item => item.Value)
                                      .Cast<ValueWithDescription<AnalysisFactor>>()
                                      .Select(value => value.Value)
                                      .ToHashSet();
        }

        /// <summary>
        /// Returns the band's on-screen index, or int.MaxValue when the factor has no visible band,
        /// which sorts such factors last.
        /// </summary>
        int GetBandVisibleIndex(AnalysisFactor factor) {
            var bandedGridColumns = GetGridBandBy(factor);
            return bandedGridColumns != null
                       ? bandedGridColumns.VisibleIndex
                       : int.MaxValue;
        }

        /// <summary>
        /// Null when the factor has no column, the column has no band, or the band is hidden.
        /// </summary>
        GridBand GetGridBandBy(AnalysisFactor factor) {
            var column = factorColumns.FirstOrDefault(c => Equals(c.Factor, factor));
            return column != null && column.OwnerBand != null && column.OwnerBand.Visible ? column.OwnerBand : null;
        }
        

        /// <summary>
        /// Clears and refills the factor combo, checking the factors given. Each item holds the
        /// factor with a display text built from its analysis type name, or the info-factor label
        /// when it has no type. In XYZ mode the combo is disabled.
        /// </summary>
        void SetupFactorsCombo(IEnumerable<AnalysisFactor> availableFactors, IReadOnlyCollection<AnalysisFactor> factorsToCheck,
                               AnalysisMode mode) {
            checkedComboFactors.Properties.Items.Clear();
            foreach (var factor in availableFactors) {
                // For example a factor named "Sum" with type ABC reads "[ABC] Sum".
                var text = string.Format("[{0}] {1}",
                                         factor.AnalysisType == null ? Resources.SalesAnalysisInfoFactor : factor.AnalysisType.Name,
                                         factor.Name);
                var state = factorsToCheck.Contains(factor) ? CheckState.Checked : CheckState.Unchecked;
                checkedComboFactors.Properties.Items.Add(new ValueWithDescription<AnalysisFactor>(text, factor), state);
            }
            checkedComboFactors.FixDropDownRows();
            checkedComboFactors.Enabled = mode != AnalysisMode.Xyz;
        }

        /// <summary>
        /// Settings menu items are shown only for charts the model lists as available; the rest are
        /// hidden.
        /// </summary>
        void SetupChartsMenuItems() {
            foreach (var chart in allAnalysisCharts) {
                chart.MenuItem.Visibility = Model.AvailableCharts.Contains(chart.Type).ToBarItemVisibility();
            }
        }

        #endregion

        #region UI - Fill

        /// <summary>
        /// Offers product, category and group detalization, each showing its resource text.
        /// </summary>
        void FillDetalizationCombo() {
            comboDetalization.Properties.Items.AddRange(new object[] {
                new EnumValueWithDescription<AnalysisDetalization>(Resources.SalesAnalysisDetalizationProduct,
                                                                   AnalysisDetalization.Product),
                new EnumValueWithDescription<AnalysisDetalization>(Resources.SalesAnalysisDetalizationCategory,
                                                                   AnalysisDetalization.Category),
                new EnumValueWithDescription<AnalysisDetalization>(Resources.SalesAnalysisDetalizationGroup,
                                                                   AnalysisDetalization.Group)
            });
        }

        /// <summary>
        /// Lists every XyzAnalysisInterval value; XyzAnalysisInterval reads and writes the selected
        /// one.
        /// </summary>
        void FillXyzAnalysisIntervalCombo() {
            comboXyzAnalysisInterval.Properties.Items.AddRange(Brarovo.Data.XyzAnalysisInterval.VALUES.Cast<Object>().ToArray());
        }
        #endregion

        #region UI - Selection

        /// <summary>
        /// Shows the selected grid rows in the dynamic chart. It does nothing without a dynamic
        /// chart model, and an empty selection keeps the records already shown.
        /// </summary>
        void ShowDynamicChartForSelection() {
            if (groupDynamicChart.Model == null) {
                return;
            }
            var selectedRecords = gridViewAbc.GetSelectedRecords<AnalysisRecord>().ToArray();
            if (selectedRecords.Any()) {
                groupDynamicChart.Model.RecordsToShow = selectedRecords;
            }
        }

        #endregion

        #region UI - Extra

        /// <summary>
        /// Rebuilds column visibility and order from the model inside one BeginUpdate and EndUpdate
        /// pair. It hides everything first, then shows the model's info columns, shows each
        /// selected factor's value and group columns, limits group columns for percent pairs, hides
        /// empty bands and reorders bands by factor order.
        /// </summary>
        void SetupColumnsVisibility() {
            gridViewAbc.BeginUpdate();
            try {
                foreach (var bandedGridColumn in infoColumns.Values) {
                    bandedGridColumn.Visible = false;
                }
                // Remembered before hiding, so only factors shown for the first time get their
                // width fitted below.
                var visibleFactors =
                    factorColumns.Where(column => column.Visible).Select(column => column.Factor).ToHashSet();
                foreach (var column in factorColumns) {
                    column.Visible = false;
                    if (column.GroupColumn != null) {
                        column.GroupColumn.Visible = false;
                    }
                }

                var columnIndex = 0;
                // Only info columns placed in a band are shown; each keeps its slot within that
                // band.
                foreach (var column in Model.VisibleInfoColumns.Select(columnType => infoColumns[columnType])) {
                    if (column.OwnerBand != null) {
                        column.Visible = true;
                        column.OwnerBand.Columns.MoveTo(column.ColIndex, column);
                    }
                }

                // Allows the model's available info columns in the field chooser.
                foreach (var type in Model.AvailableInfoColumns) {
                    infoColumns[type].OptionsColumn.ShowInCustomizationForm = true;
                }

                // Single throws unless exactly one column exists for each model factor.
                foreach (var factor in Model.Factors) {
                    var column = factorColumns.Single(c => Equals(c.Factor, factor));
                    columnIndex = column.ColIndex;
                    if (column.GroupColumn == null) {
                        column.Visible = true;
                        column.OwnerBand.Columns.MoveTo(columnIndex, column);
                    } else {
                        // With both switches on, the value column takes the factor's slot and the
                        // group column the next. For example, a column at index 2 puts its group
                        // column at 3. With both switches off, neither column of a grouped factor
                        // is shown.
                        if (Model.ShowFactorColumns) {
                            column.Visible = true;
                            column.OwnerBand.Columns.MoveTo(columnIndex++, column);
                        }
                        if (Model.ShowFactorGroupColumns) {
                            column.GroupColumn.Visible = true;
                            column.OwnerBand.Columns.MoveTo(columnIndex, column.GroupColumn);
                        }
                    }
                    // Autofit only new columns
                    if (gridViewAbc.DataSource != null && !visibleFactors.Contains(factor)) {
                        // Only when data is bound and the factor was not visible before, so widths
                        // the user set on existing columns survive.
                        column.BestFit();
                        if (column.GroupColumn != null) {
                            column.GroupColumn.BestFit();
                        }
                    }
                }

                // For each factor and its percent pair, when both columns are shown or both hidden
                // and both have group columns, only one group column stays visible, with the
                // non-percent one winning. For example, SUM and SUM_PERCENT both selected with
                // group columns on show just SUM's group column.
                foreach (var factorsPair in salesAnalysisFactors.PercentFactorMap) {
                    var factorColumn = factorColumns.Single(c => Equals(c.Factor.Factor, factorsPair.Key));
                    var percentColumn = factorColumns.Single(c => Equals(c.Factor.Factor, factorsPair.Value));

                    var showBoth = !factorColumn.Visible && !percentColumn.Visible;
                    var hideBoth = factorColumn.Visible && percentColumn.Visible;
                    var hasGroups = factorColumn.GroupColumn != null && percentColumn.GroupColumn != null;

                    if ((showBoth || hideBoth) && hasGroups) {
                        if (factorColumn.GroupColumn.Visible) {
                            percentColumn.GroupColumn.Visible = false;
                        } else if (percentColumn.GroupColumn.Visible) {
                            factorColumn.GroupColumn.Visible = false;
                        }
                    }
                }

                // The recommendations column needs both the enabled switch and a place in the
                // model's visible info columns.
                columnRecommendations.Visible = columnRecommendations.OptionsColumn.ShowInCustomizationForm =
                                                Model.RecommendationsEnabled &&
                                                Model.VisibleInfoColumns.Contains(AnalysisInfoColumn.Recommendations);

                // A band is visible only if at least one of its columns is, so bands of unselected
                // factors disappear.
                foreach (GridBand band in gridViewAbc.Bands) {
                    band.Visible = band.Columns.Cast<BrarovoBandedGridColumn>().Any(column => column.Visible);
                }


                // Runs after band visibility is set, because GetGridBandBy ignores hidden bands.
                ReorderBandsAccordingToFactorsOrder(Model.Factors);
            } finally {
                gridViewAbc.EndUpdate();
            }
        }

        /// <summary>
        /// Bold on the actions button and the recommendations button signals recommendations that
        /// need recomputing; foodcost reports always stay regular.
        /// </summary>
        void SetRecommendationButtonsChanged(bool changed) {
            var fontStyle = changed && !salesAnalysisFactors.IsFoodcostReport ? FontStyle.Bold : FontStyle.Regular;
            dropDownActions.Appearance.ChangeStyle(fontStyle);
            barButtonGetRecommendations.Appearance.ChangeStyle(fontStyle);
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// The model's change set goes straight to the partial apply.
        /// </summary>
        void model_Changed(ISet<SalesAnalysisControlChange> changes) {
            ApplyModelToUi(changes);
        }

        /// <summary>
        /// Rebuilds the model from the current settings after validation passes, which reloads
        /// data; the Model setter then applies the whole new model.
        /// </summary>
        void buttonRefresh_Click(object sender, EventArgs e) {
            if (ValidateModel()) {
                Model = new SalesAnalysisControlModel(this, Model.Mode, Model.ToPreset(), true, salesAnalysisFactors);
            }
        }

        /// <summary>
        /// Saves the current settings before the page switch changes the model's mode.
        /// </summary>
        void tabControl_SelectedPageChanging(object sender, TabPageChangingEventArgs e) {
            SaveCurrentTabModel();
        }

        /// <summary>
        /// Applies the newly selected page's mode to the same model.
        /// </summary>
        void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            ApplyCurrentTabModel();
        }

        /// <summary>
        /// A user move of an info column sends the new visible order to the model.
        /// </summary>
        void gridViewAbc_ColumnPositionChanged(object sender, EventArgs e) {
            if (modelSuppressor.Suppress) {
                return;
            }
            Model.VisibleInfoColumns = VisibleInfoColumns;
        }

        /// <summary>
        /// Dropping a dragged band changes band order; Factors reads the factors sorted by band
        /// index and hands that order to the model.
        /// </summary>
        void gridViewAbc_DragObjectDrop(object sender, DragObjectDropEventArgs e) {
            if (modelSuppressor.Suppress) {
                return;
            }
            Model.Factors = Factors;
        }

        /// <summary>
        /// Fills unbound factor cells from the record, and only for factors the model currently
        /// selects. Value columns get the factor value; group columns get the group name, or an
        /// empty string when the record has no group.
        /// </summary>
        void gridViewAbc_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
            if (!e.IsGetData) {
                return;
            }

            var factorColumn = e.Column as AnalysisFactorColumn;
            if (factorColumn != null && model.Factors.Contains(factorColumn.Factor)) {
                var record = (AnalysisRecord)e.Row;
                e.Value = record.GetValue(factorColumn.Factor.Factor);
                return;
            }

            // Group columns are a separate column class, reached when the cell is not a value
            // column.
            var factorGroupColumn = e.Column as AnalysisFactorGroupColumn;
            if (factorGroupColumn != null && model.Factors.Contains(factorGroupColumn.Factor)) {
                var record = (AnalysisRecord)e.Row;
                var group = record.GetGroup(factorGroupColumn.Factor.Factor);
                e.Value = group == null ? String.Empty : group.Name;
            }
        }


        void gridViewAbc_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) {
            ShowDynamicChartForSelection();
        }

        /// <summary>
        /// Colours factor and group cells by the record's group for that factor, passing whether
        /// the row is selected. Recommendation cells turn blue when the record has recommendation
        /// details, which RowClick can open.
        /// </summary>
        void gridViewAbc_RowCellStyle(object sender, RowCellStyleEventArgs e) {
            var record = gridViewAbc.GetRow<AnalysisRecord>(e.RowHandle);
            if (record == null) {
                return;
            }
            // During Excel export rows count as unselected, so selection highlighting does not
            // reach the exported colours.
            var selected = gridViewAbc.IsRowSelected(e.RowHandle) && !ExcelExport.IsExcelExporting;
            var cgColumn = e.Column as AnalysisFactorColumn;
            if (cgColumn != null) {
                var cGroup = record.GetGroup(cgColumn.Factor.Factor);
                if (cGroup != null) {
                    e.Appearance.BackColor = SalesAnalysisUi.BackColor(cGroup, selected);
                    e.Appearance.ForeColor = SalesAnalysisUi.ForeColor(cGroup);
                }
                return;
            }
            var gfColumn = e.Column as AnalysisFactorGroupColumn;
            if (gfColumn != null) {
                var gfGroup = record.GetGroup(gfColumn.Factor.Factor);
                if (gfGroup != null) {
                    e.Appearance.BackColor = SalesAnalysisUi.BackColor(gfGroup, selected);
                    e.Appearance.ForeColor = SalesAnalysisUi.ForeColor(gfGroup);
                }
                return;
            }

            if (e.Column.Equals(columnRecommendations)) {
                var recordProduct = (AnalysisRecordProduct)record;
                if (recordProduct.HasRecommendationDetails) {
                    e.Appearance.ForeColor = Color.Blue;
                }
            }
        }

        /// <summary>
        /// User edits to ABC bounds go to the model; writes made by ApplyModelToUiCore are skipped
        /// by the suppression check.
        /// </summary>
        void groupBoundsEditorAbc_EditValueChanged(object sender, EventArgs<AnalysisGroupBounds> e) {
            if (modelSuppressor.Suppress) {
                return;
            }
            Model.AbcGroupBounds = groupBoundsEditorAbc.EditValue;
        }

        void groupBoundsEditorXyz_EditValueChanged(object sender, EventArgs<AnalysisGroupBounds> e) {
            if (modelSuppressor.Suppress) {
                return;
            }
            Model.XyzGroupBounds = groupBoundsEditorXyz.EditValue;
        }

        /// <summary>
        /// Double-clicking a group in an assignment chart or a matrix cell filters the grid to that
        /// factor and group combination.
        /// </summary>
        void chart_DoubleClick(object sender, EventArgs<IDictionary<AnalysisFactor, string>> e) {
            FilterGridByFactorGroups(e.Value);
        }

        /// <summary>
        /// Keeps the model's existing order for factors that stay checked and appends newly checked
        /// ones. For example, model [A, B, C] with A, C and D checked becomes [A, C, D].
        /// </summary>
        void checkedComboFactors_EditValueChanged(object sender, EventArgs e) {
            if (modelSuppressor.Suppress) {
                return;
            }

            var newFactors = GetCheckedFactors();
            var factorsFromOld = Model.Factors.Where(factor => newFactors.Contains(factor)).ToArray();
            var factorsToAdd = newFactors.Except(factorsFromOld);
            Model.Factors = factorsFromOld.Concat(factorsToAdd).ToArray();
        }

        void comboDetalization_EditValueChanged(object sender, EventArgs e) {
            if (modelSuppressor.Suppress) {
                return;
            }

            Model.Detalization = Detalization;
        }

        void periodControl_Changed(object sender, EventArgs e) {
            if (modelSuppressor.Suppress) {
                return;
            }

            // Both dates are set inside one EventTransaction call rather than as two separate
            // assignments.
            Model.EventTransaction(() => {
                Model.DateFrom = periodControl.DateFrom;
                Model.DateTo = periodControl.DateTo;
            });
        }

        void storeSelection_Changed(object sender, EventArgs e) {
            if (modelSuppressor.Suppress) {
                return;
            }
            // Null, meaning all stores, is passed on when every store is selected.
            Model.StoreFilter = CheckedStores;
        }

        void productGroupSelector_SelectionChanged(object sender, EventArgs e) {
            if (modelSuppressor.Suppress) {
                return;
            }

            Model.GroupFilter = productGroupSelector.CheckedGroups;
        }

        void checkedComboCategoryFilter_EditValueChanged(object sender, EventArgs e) {
            if (modelSuppressor.Suppress) {
                return;
            }
            Model.CategoryFilter = CheckedCategories;
        }

        void comboXyzAnalysisInterval_EditValueChanged(object sender, EventArgs e) {
            if (modelSuppressor.Suppress) {
                return;
            }
            Model.XyzAnalysisInterval = XyzAnalysisInterval;
        }

        /// <summary>
        /// With every factor checked the combo keeps its default text; otherwise it shows the
        /// checked factor names joined with commas.
        /// </summary>
        void checkedComboFactors_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e) {
            if (checkedComboFactors.AreAllItemsChecked) {
                return;
            }

            e.DisplayText = GetCheckedFactors().Select(factor => factor.Name).JoinWithComma();
        }

        void menuItemShowFactorColumns_ItemClick(object sender, ItemClickEventArgs e) {
            if (modelSuppressor.Suppress) {
                return;
            }
            Model.ShowFactorColumns = menuItemShowFactorColumns.Checked;
        }

        void menuItemShowFactorGroupColumns_ItemClick(object sender, ItemClickEventArgs e) {
            if (modelSuppressor.Suppress) {
                return;
            }
            Model.ShowFactorGroupColumns = menuItemShowFactorGroupColumns.Checked;
        }

        void menuItemRecommendationsMethodic_ItemClick(object sender, ItemClickEventArgs e) {
            if (modelSuppressor.Suppress) {
                return;
            }
            // The items form one radio group, so exactly one should be checked; Single throws when
            // none or several are.
            Model.RecommendationMethodic = menuItemsByMethodic.Single(pair => pair.Value.Checked).Key;
        }

        /// <summary>
        /// Shared by all five chart menu items. It reads every item's check state, so a click on
        /// any of them sends the full visible set.
        /// </summary>
        private void ToggleVisibleChart(object sender, ItemClickEventArgs e) {
            if (modelSuppressor.Suppress) {
                return;
            }
            Model.VisibleCharts = VisibleCharts;
        }

        /// <summary>
        /// Builds a new dynamic chart model from the current main model, then shows the current
        /// selection in it.
        /// </summary>
        void groupDynamicChart_RefreshButtonClick(object sender, EventArgs e) {
            groupDynamicChart.Model = Model.CreateDynamicModel(this);
            ShowDynamicChartForSelection();
        }

        /// <summary>
        /// Sets the export header and its detail line from the pair the model returns, just before
        /// each export.
        /// </summary>
        void excelExportControl_BeforeExport() {
            var headers = Model.GetExcelHeaders();
            excelExportControl.Header = headers.First;
            excelExportControl.HeaderDetails = headers.Second;
        }

        /// <summary>
        /// All tags checked means no filter and gives null. Otherwise the filter holds the
        /// recommendations whose string form is among the checked tags.
        /// </summary>
        void tagsPanel_SelectionChanged(object sender, EventArgs e) {
            if (modelSuppressor.Suppress) {
                return;
            }
            var checkedRecommendations = tagsPanel.AreAllTagsChecked
                                             ? null
                                             : SalesAnalysisRecommendation.GetValues().Where(
                                                   recommendation => tagsPanel.CheckedTags.Contains(recommendation.ToString()));
            Model.RecommendationFilter = checkedRecommendations;
        }

        /// <summary>
        /// Only clicks on the recommendations cell of a product record with details open the
        /// dialog; the using block disposes it after it closes.
        /// </summary>
        void gridViewAbc_RowClick(object sender, RowClickEventArgs e) {
            var column = e.HitInfo.Column;
            if (!ReferenceEquals(column, columnRecommendations)) {
                return;
            }
            var record = gridViewAbc.GetRow<AnalysisRecordProduct>(e.RowHandle);
            if (record == null) {
                return;
            }
            if (record.HasRecommendationDetails) {
                using (var dialog = new SalesAnalysisRecommendationDialog(record, Model.DateFrom, Model.DateTo, Model.BaseDateFrom,
                                                                          Model.BaseDateTo, Model.GetDepartmentsByStoreFilter())) {
                    dialog.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Computation of recommendations is left to the model, which reports the result through
        /// its Changed event.
        /// </summary>
        void barButtonGetRecommendations_ItemClick(object sender, ItemClickEventArgs e) {
            Model.GetRecommendations();
        }

        void barButtonTopIngredients_ItemClick(object sender, ItemClickEventArgs e) {
            Model.ShowTopIngredientsInfo();
        }

        #endregion

        #region ICheckForClose

        /// <summary>
        /// Saves the current tab's settings on close and never blocks closing.
        /// </summary>
        public bool CheckForClose() {
            SaveCurrentTabModel();
            return true;
        }

        #endregion

        #region Nested types

        /// <summary>
        /// Pairs a chart type and its menu item with a plain control whose Visible property shows
        /// or hides the chart. The type is also stored in the menu item's Tag.
        /// </summary>
        private class AnalysisChart
        {
            readonly Control control;

            public AnalysisChart(AnalysisChartType type, BarCheckItem menuItem, Control control) {
                MenuItem = menuItem;
                menuItem.Tag = type;
                this.control = control;
                Type = type;
            }

            public BarCheckItem MenuItem { get; private set; }

            public AnalysisChartType Type { get; private set; }

            public virtual bool Visible
            {
                get { return control.Visible; }
                set { control.Visible = value; }
            }
        }

        /// <summary>
        /// A chart that lives on a page of a tab control; it is visible when its page is in the
        /// control.
        /// </summary>
        private sealed class TabbedAnalysisChart : AnalysisChart
        {
            readonly XtraTabControl tabControl;
            readonly XtraTabPage page;

            /// <summary>
            /// No control is passed to the base class, because visibility is handled through the
            /// page instead.
            /// </summary>
            public TabbedAnalysisChart(AnalysisChartType type, BarCheckItem menuItem, XtraTabControl tabControl, XtraTabPage page)
                : base(type, menuItem, null) {
                this.tabControl = tabControl;
                this.page = page;
            }

            public override bool Visible
            {
                get { return tabControl.TabPages.Contains(page); }
                // Showing adds the page and selects it; hiding removes it. The tab control is
                // hidden when no pages remain, so no empty tab strip is left.
                set {
                    if (value) {
                        // An already shown page is not re-added or reselected, and the tab
                        // control's visibility is left as it is.
                        if (tabControl.TabPages.Contains(page)) {
                            return;
                        }
                        tabControl.TabPages.Add(page);
                        tabControl.SelectedTabPage = page;
                    } else {
                        tabControl.TabPages.Remove(page);
                    }
                    tabControl.Visible = tabControl.TabPages.Cast<XtraTabPage>().Any();
                }
            }
        }

        #endregion
    }
}
