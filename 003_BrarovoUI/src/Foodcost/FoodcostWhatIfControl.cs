/*
 * Lets the user edit a what-if food cost scenario held in a FoodcostWhatIfModel and shows the
 * resulting profit delta. Data moves both ways. Editor change handlers write values into the
 * model. The model's Changed event sends a set of change kinds back to ApplyModelChanges, which
 * refreshes only the matching editors. That refresh runs inside an EventSuppressor, so the editor
 * events it triggers are ignored rather than written back. The refresh button validates, then
 * swaps in a new model built from this control and the current one, and the Excel button exports
 * whichever grids are visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Common.Currency;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.ControlExtentions;
using Brarovo.UI.Common.Controls.ComboBox;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Validation;
using Brarovo.UI.WorkingTime;

namespace Brarovo.UI.Foodcost
{
    public class FoodcostWhatIfControl : XtraUserControl
    {
        #region Fields

        /// <summary>
        /// The current model; assign it through the Model property so the Changed subscription
        /// moves along with it.
        /// </summary>
        private FoodcostWhatIfModel model;
        private IContainer components;
        private TableLayoutPanel tableLayoutTop;
        private TableLayoutPanel tableLayoutButtons;
        private ActiveButton buttonRefresh;
        private ExcelExportControl excelExportControl;
        private LabelControl labelDepartmentFilter;
        private BrarovoCorporativeObjectsChooser dropDownDepartments;
        private SelectTimeControl periodControl;
        private LabelControl labelMinPricesSource;
        private TableLayoutPanel tableLayoutMinPricesSource;
        private LabelControl labelMinPricesSource2;
        private SpinEdit spinEditMinPricesSource;
        private LabelControl labelMinPricesSource3;
        private ComboBoxEdit comboMinPricesSource;
        private GridBand gridBandResultName;
        private GridBand gridBandResultCost;
        private GridBand gridBandResultProfit;
        private LabelControl labelHint;
        private Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit checkedComboTransactionSource;
        private LabelControl labelTransactionSource;
        private FoodcostWhatIfIngredientsControl ingredientsControl;
        private CheckEdit checkIngredientsEnabled;
        private LabelControl labelControlDeltaProfitText;
        private FoodcostWhatIfDishesControl dishesControl;
        private CheckEdit checkDishesEnabled;
        private TableLayoutPanel tableLayoutDeltaProfitPanel;
        private LabelControl labelControlDeltaProfitValue;
        private SplitContainerControl splitContainerControl;
        private TableLayoutPanel tableLayoutGridsSettingsPanel;
        private LabelControl labelDepartmentFilterHint;
        /// <summary>
        /// Every editor handler returns early while Suppress is set, and ApplyModelChanges runs its
        /// refresh through Exec, so pushing model values into editors does not loop back into the
        /// model.
        /// </summary>
        private readonly EventSuppressor modelSuppressor = new EventSuppressor();

        #endregion

        public FoodcostWhatIfControl()
        {
            InitializeComponent();

            // In the designer the constructor stops here, so no model is created and no combos are
            // filled.
            if (VsHelper.IsDesigntime)
                return;

            InitDepartmentsCombo();
            InitMinPricesSourceControls();

            // The transaction source items must exist before the model assignment below tries to
            // check the model's selection in this combo.
            checkedComboTransactionSource.Properties.Items.AddRange(FoodcostTransactionSource.VALUES.Cast<object>().ToArray());

            splitContainerControl.UpdateSettings(GetType().Name);

            // Assigned after the combos are filled, because the setter pushes every model field
            // into these editors at once.
            Model = new FoodcostWhatIfModel();

            ingredientsControl.AddAddictionDishesClick += AddAddictionDishesClick;
        }

        #region Properties

        internal FoodcostWhatIfModel Model
        {
            get
            {
                return model;
            }
            set
            {
                // Detaching from the old model keeps a replaced model from still driving this
                // control.
                if (model != null)
                    model.Changed -= model_Changed;

                model = value;

                // Null means a full refresh of every editor, done before subscribing to the new
                // model.
                ApplyModelChanges(null);

                model.Changed += model_Changed;
            }
        }

        private MinPricesSource MinPricesSource
        {
            get { return comboMinPricesSource.GetComboEnumValue<MinPricesSource>(); }
            set { comboMinPricesSource.SetComboEnumValue(value); }
        }

        private int MinPricesSourceAge
        {
            // The spin edit has IsFloatValue off, and its range ends up 1 to 1000, so the cast to
            // int does not lose a fraction.
            get { return (int)spinEditMinPricesSource.Value; }
            set { spinEditMinPricesSource.Value = value; }
        }

        private IEnumerable<DepartmentEntity> CheckedDepartments
        {
            get { return dropDownDepartments.GetDepartmentsFilter(); }
            set { dropDownDepartments.CheckItems(value); }
        }

        private IEnumerable<FoodcostTransactionSource> CheckedTransactionSources
        {
            get { return checkedComboTransactionSource.GetCheckedEntities<FoodcostTransactionSource>(true); }
            set { checkedComboTransactionSource.SetCheckedEntities(value); }
        }

        #endregion

        #region Methods

        #region Init

        private void ApplyModelChanges(ISet<FoodcostWhatIfChange> changes)
        {
            // A null set is widened to every FoodcostWhatIfChange value. Both the initial
            // assignment and the model swap after a refresh use this path.
            modelSuppressor.Exec(() => ApplyModelChangesCore(changes ?? EnumUtils.GetValues<FoodcostWhatIfChange>().ToHashSet()));
        }

        /// <summary>
        /// Each change flag updates only its own editor, but the refresh button state at the end is
        /// recomputed on every call.
        /// </summary>
        private void ApplyModelChangesCore(ICollection<FoodcostWhatIfChange> changes)
        {
            if (changes.Contains(FoodcostWhatIfChange.DatePeriod))
                periodControl.SetDate(Model.Interval, Model.DateFrom, Model.DateTo);
            if (changes.Contains(FoodcostWhatIfChange.DepartmentFilter))
                CheckedDepartments = Model.DepartmentFilter;
            if (changes.Contains(FoodcostWhatIfChange.TransactionSources))
                CheckedTransactionSources = Model.TransactionSources;
            if (changes.Contains(FoodcostWhatIfChange.MinPricesSource))
                MinPricesSource = Model.MinPricesSource;
            if (changes.Contains(FoodcostWhatIfChange.MinPricesSourceAge))
                MinPricesSourceAge = Model.MinPricesSourceAge;
            if (changes.Contains(FoodcostWhatIfChange.IngredientsModel))
                ingredientsControl.Model = Model.IngredientsModel;
            if (changes.Contains(FoodcostWhatIfChange.DishesModel))
                dishesControl.Model = Model.DishesModel;
            if (changes.Contains(FoodcostWhatIfChange.ResultDeltaProfit))
                SetLabelDeltaProfitValueText(model.DeltaProfit);
            if (changes.Contains(FoodcostWhatIfChange.IngredientsModelVisibility))
            {
                checkIngredientsEnabled.Checked = Model.IsIngredientsModelVisible;
                // The two visibility checkboxes enable each other: each one is disabled while the
                // other is unchecked. For example, with ingredients hidden, the dishes checkbox
                // cannot be cleared, so the UI cannot hide both grids.
                checkDishesEnabled.Enabled = Model.IsIngredientsModelVisible;
                SetSubControlsVisibility();
            }
            if (changes.Contains(FoodcostWhatIfChange.DishesModelVisibility))
            {
                checkDishesEnabled.Checked = Model.IsDishesModelVisible;
                checkIngredientsEnabled.Enabled = Model.IsDishesModelVisible;

                // Several departments can be checked only while the dishes grid is hidden.
                dropDownDepartments.MultiCheck = !Model.IsDishesModelVisible;

                SetSubControlsVisibility();
            }

            // An inconsistent model marks the refresh button as changed, signalling that the shown
            // results no longer match the settings.
            if (Model.Consistent)
                buttonRefresh.NoChanged();
            else
                buttonRefresh.Changed();
        }

        private void InitMinPricesSourceControls()
        {
            // The combo gets every MinPricesSource value, and MinPricesSourceNames supplies the
            // display text.
            comboMinPricesSource.FillWithEnumValues<MinPricesSource>(value => FoodcostMinPricesModel.MinPricesSourceNames[value]);

            // The designer sets both MinValue and MaxValue to 1; this widens the allowed age to 1
            // through 1000.
            spinEditMinPricesSource.Properties.MaxValue = 1000;
        }

        private void InitDepartmentsCombo()
        {
            // Limits the chooser to Department entries and turns on its one-department read-only
            // mode.
            dropDownDepartments.AvailableTypes = new List<Type> { typeof(Department) };
            dropDownDepartments.SetOneDepartmentReadOnlyMode(true);
        }

        #endregion

        #region Private

        #region Validation

        /// <summary>
        /// Returns true on success, and also on a NotFailed result after showing it as an info
        /// message, so the refresh still goes ahead. Any other result shows an error, points the
        /// user at the faulty input and returns false.
        /// </summary>
        private bool ValidateModel()
        {
            var result = Model.Validate();

            if (result.Success)
                return true;
            if (result.NotFailed)
            {
                GuiUtil.ShowInfoMessage(this, result.ToolTipText);
                return true;
            }

            GuiUtil.ShowErrorMessage(this, result.ToolTipText);

            PopupBaseEdit errorEdit = null;

            // Codes 1 and 2 point at the department chooser, which is focused with its popup
            // opened. Codes 3, 4 and 6 are passed to the grid control that owns the problem. Any
            // other code only shows the message.
            switch (result.ErrorCode)
            {
                case 1:
                case 2:
                    errorEdit = dropDownDepartments;
                    break;
                case 3:
                    ingredientsControl.HandleErrorCode(3);
                    break;
                case 4:
                    dishesControl.HandleErrorCode(4);
                    break;
                case 6:
                    dishesControl.HandleErrorCode(6);
                    break;
            }

            if (errorEdit != null)
            {
                errorEdit.Focus();
                errorEdit.ShowPopup();
            }

            return false;
        }

        #endregion

        private void SetLabelDeltaProfitValueText(Decimal? value)
        {
            labelControlDeltaProfitValue.ForeColor = value.ValueForeColor();
            // A null delta is shown as zero in the currency format, followed by a space and the
            // GUI currency name, while the colour is still chosen from the nullable value.
            labelControlDeltaProfitValue.Text = value.GetValueOrDefault().ToString(CurrencyHelper.GetFormat()) + " " +
                              CurrencyHelper.GuiCurrencyName;
        }

        /// <summary>
        /// If both checkboxes were unchecked, no branch matches and the panel visibility stays as
        /// it was.
        /// </summary>
        private void SetSubControlsVisibility()
        {
            if (checkIngredientsEnabled.Checked && checkDishesEnabled.Checked)
            {
                splitContainerControl.PanelVisibility = SplitPanelVisibility.Both;
            }
            else if (checkIngredientsEnabled.Checked)
            {
                splitContainerControl.PanelVisibility = SplitPanelVisibility.Panel1;
            }
            else if (checkDishesEnabled.Checked)
            {
                splitContainerControl.PanelVisibility = SplitPanelVisibility.Panel2;
            }
        }

        #endregion

        #region Event Handlers

        private void AddAddictionDishesClick(object sender, EventArgs<IEnumerable<Product>> e)
        {
            // The model adds the dishes itself; the grid updates when its Changed event comes back
            // through model_Changed.
            Model.AddDishesByIngredients(e.Value);
        }

        private void model_Changed(object sender, EventArgs<ISet<FoodcostWhatIfChange>> e)
        {
            // e.Value holds only the kinds of change the model reports, so only those editors are
            // touched.
            ApplyModelChanges(e.Value);
        }

        private void dropDownDepartments_EditValueChanged(object sender, EventArgs e)
        {
            if (modelSuppressor.Suppress)
                return;

            // The department filter is copied in only for user edits, not while ApplyModelChanges
            // is pushing model values.
            Model.DepartmentFilter = CheckedDepartments;
        }

        private void checkedComboTransactionSource_EditValueChanged(object sender, EventArgs e)
        {
            if (modelSuppressor.Suppress)
                return;

            Model.TransactionSources = CheckedTransactionSources;
        }

        private void periodControl_ValueChanged(object sender, SelectTimeControl.SelectTimeControlArgs e)
        {
            if (modelSuppressor.Suppress)
                return;

            // Меняем все вместе, чтобы не посылать ручное изменение события
            Model.EventTransaction(() =>
                {
                    Model.Interval = periodControl.Interval;
                    Model.DateFrom = periodControl.DateFrom;
                    Model.DateTo = periodControl.DateTo;
                });
        }

        private void comboMinPricesSource_EditValueChanged(object sender, EventArgs e)
        {
            if (modelSuppressor.Suppress)
                return;

            Model.MinPricesSource = MinPricesSource;
        }

        private void spinEditMinPricesSource_EditValueChanged(object sender, EventArgs e)
        {
            if (modelSuppressor.Suppress)
                return;

            Model.MinPricesSourceAge = MinPricesSourceAge;
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            if (ValidateModel())
            {
                // Only a passing validation replaces the model. The setter then unsubscribes the
                // old model, refreshes every editor and subscribes the new one. On failure the
                // current model stays as it is.
                Model = new FoodcostWhatIfModel(this, Model);
            }
        }

        private void tableLayoutTop_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Draws a separator along the bottom of the row just above the delta profit panel,
            // which the designer places in row 8, so row 7. Using Bottom - 1 keeps the line inside
            // the cell bounds.
            if (e.Row == tableLayoutTop.GetRow(tableLayoutDeltaProfitPanel) - 1)
            {
                e.Graphics.DrawLine(SystemPens.ActiveBorder,
                   e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right, e.CellBounds.Bottom - 1);
            }
        }

        private void CheckIngredientsEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if (modelSuppressor.Suppress)
                return;

            // Feeds back through the model, whose visibility change then updates the other
            // checkbox and the split panels.
            Model.IsIngredientsModelVisible = checkIngredientsEnabled.Checked;

        }

        private void CheckDishesControl_CheckedChanged(object sender, EventArgs e)
        {
            if (modelSuppressor.Suppress)
                return;

            Model.IsDishesModelVisible = checkDishesEnabled.Checked;
        }

        private void ExcelExportControl_ButtonClick(object sender, EventArgs e)
        {
            var excelExportParams = new ExcelExportParams
            {
                HeaderDetails = new List<string>
                {
                    labelControlDeltaProfitText.Text + " " + labelControlDeltaProfitValue.Text
                }
            };

            // The ingredients grid is the main source, with dishes added as an extra source when
            // both are shown; otherwise only the dishes grid is exported.
            if (model.IsIngredientsModelVisible)
            {
                excelExportParams.DataSource = ingredientsControl.GetGridViewForExcelExport().GridControl;

                // Выгружаем блюда вместе с ингредиентами
                if (model.IsDishesModelVisible)
                {
                    excelExportParams.AdditionalDataSources = dishesControl.GetGridViewForExcelExport().AsSequence();
                }
            }
            else
            {
                excelExportParams.DataSource = dishesControl.GetGridViewForExcelExport().GridControl;
            }

            ExcelExport.Export(excelExportParams);
        }
        #endregion

        #endregion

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
        /// Panel1 holds the ingredients control and Panel2 the dishes control, which is the mapping
        /// SetSubControlsVisibility relies on. Most layout and text come from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FoodcostWhatIfControl));
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.ingredientsControl = new Brarovo.UI.Foodcost.FoodcostWhatIfIngredientsControl();
            this.dishesControl = new Brarovo.UI.Foodcost.FoodcostWhatIfDishesControl();
            this.checkDishesEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.checkIngredientsEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.tableLayoutTop = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutDeltaProfitPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlDeltaProfitValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDeltaProfitText = new DevExpress.XtraEditors.LabelControl();
            this.labelTransactionSource = new DevExpress.XtraEditors.LabelControl();
            this.periodControl = new Brarovo.UI.WorkingTime.SelectTimeControl();
            this.tableLayoutButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonRefresh = new Brarovo.Framework.UI.Common.ActiveButton();
            this.excelExportControl = new Brarovo.UI.Common.ExcelExportControl();
            this.labelDepartmentFilter = new DevExpress.XtraEditors.LabelControl();
            this.labelMinPricesSource = new DevExpress.XtraEditors.LabelControl();
            this.dropDownDepartments = new Brarovo.UI.Common.BrarovoCorporativeObjectsChooser();
            this.comboMinPricesSource = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutMinPricesSource = new System.Windows.Forms.TableLayoutPanel();
            this.labelMinPricesSource2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditMinPricesSource = new DevExpress.XtraEditors.SpinEdit();
            this.labelMinPricesSource3 = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboTransactionSource = new Brarovo.UI.Common.Controls.BrarovoCheckedComboBoxEdit();
            this.tableLayoutGridsSettingsPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelDepartmentFilterHint = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDishesEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIngredientsEnabled.Properties)).BeginInit();
            this.tableLayoutTop.SuspendLayout();
            this.tableLayoutDeltaProfitPanel.SuspendLayout();
            this.tableLayoutButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMinPricesSource.Properties)).BeginInit();
            this.tableLayoutMinPricesSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMinPricesSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboTransactionSource.Properties)).BeginInit();
            this.tableLayoutGridsSettingsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            this.splitContainerControl.Panel1.Controls.Add(this.ingredientsControl);
            resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
            // 
            // splitContainerControl.Panel2
            // 
            this.splitContainerControl.Panel2.Controls.Add(this.dishesControl);
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.SplitterPosition = 288;
            // 
            // ingredientsControl
            // 
            resources.ApplyResources(this.ingredientsControl, "ingredientsControl");
            this.ingredientsControl.Name = "ingredientsControl";
            // 
            // dishesControl
            // 
            resources.ApplyResources(this.dishesControl, "dishesControl");
            this.dishesControl.Name = "dishesControl";
            // 
            // checkDishesEnabled
            // 
            resources.ApplyResources(this.checkDishesEnabled, "checkDishesEnabled");
            this.checkDishesEnabled.Name = "checkDishesEnabled";
            this.checkDishesEnabled.Properties.AutoWidth = true;
            this.checkDishesEnabled.Properties.Caption = resources.GetString("checkDishesEnabled.Properties.Caption");
            this.checkDishesEnabled.CheckedChanged += new System.EventHandler(this.CheckDishesControl_CheckedChanged);
            // 
            // checkIngredientsEnabled
            // 
            resources.ApplyResources(this.checkIngredientsEnabled, "checkIngredientsEnabled");
            this.checkIngredientsEnabled.Name = "checkIngredientsEnabled";
            this.checkIngredientsEnabled.Properties.AutoWidth = true;
            this.checkIngredientsEnabled.Properties.Caption = resources.GetString("checkIngredientsEnabled.Properties.Caption");
            this.checkIngredientsEnabled.CheckedChanged += new System.EventHandler(this.CheckIngredientsEnabled_CheckedChanged);
            // 
            // tableLayoutTop
            // 
            resources.ApplyResources(this.tableLayoutTop, "tableLayoutTop");
            this.tableLayoutTop.Controls.Add(this.tableLayoutDeltaProfitPanel, 0, 8);
            this.tableLayoutTop.Controls.Add(this.labelTransactionSource, 0, 2);
            this.tableLayoutTop.Controls.Add(this.periodControl, 0, 0);
            this.tableLayoutTop.Controls.Add(this.tableLayoutButtons, 7, 0);
            this.tableLayoutTop.Controls.Add(this.labelDepartmentFilter, 0, 1);
            this.tableLayoutTop.Controls.Add(this.labelMinPricesSource, 3, 1);
            this.tableLayoutTop.Controls.Add(this.dropDownDepartments, 1, 1);
            this.tableLayoutTop.Controls.Add(this.comboMinPricesSource, 4, 1);
            this.tableLayoutTop.Controls.Add(this.tableLayoutMinPricesSource, 5, 1);
            this.tableLayoutTop.Controls.Add(this.checkedComboTransactionSource, 1, 2);
            this.tableLayoutTop.Controls.Add(this.tableLayoutGridsSettingsPanel, 0, 5);
            this.tableLayoutTop.Controls.Add(this.labelDepartmentFilterHint, 0, 6);
            this.tableLayoutTop.Name = "tableLayoutTop";
            this.tableLayoutTop.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutTop_CellPaint);
            // 
            // tableLayoutDeltaProfitPanel
            // 
            resources.ApplyResources(this.tableLayoutDeltaProfitPanel, "tableLayoutDeltaProfitPanel");
            this.tableLayoutTop.SetColumnSpan(this.tableLayoutDeltaProfitPanel, 2);
            this.tableLayoutDeltaProfitPanel.Controls.Add(this.labelControlDeltaProfitValue, 1, 0);
            this.tableLayoutDeltaProfitPanel.Controls.Add(this.labelControlDeltaProfitText, 0, 0);
            this.tableLayoutDeltaProfitPanel.Name = "tableLayoutDeltaProfitPanel";
            // 
            // labelControlDeltaProfitValue
            // 
            this.labelControlDeltaProfitValue.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDeltaProfitValue.Appearance.Font")));
            this.labelControlDeltaProfitValue.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlDeltaProfitValue, "labelControlDeltaProfitValue");
            this.labelControlDeltaProfitValue.Name = "labelControlDeltaProfitValue";
            // 
            // labelControlDeltaProfitText
            // 
            this.labelControlDeltaProfitText.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDeltaProfitText.Appearance.Font")));
            this.labelControlDeltaProfitText.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlDeltaProfitText, "labelControlDeltaProfitText");
            this.labelControlDeltaProfitText.Name = "labelControlDeltaProfitText";
            // 
            // labelTransactionSource
            // 
            resources.ApplyResources(this.labelTransactionSource, "labelTransactionSource");
            this.labelTransactionSource.Name = "labelTransactionSource";
            // 
            // periodControl
            // 
            this.tableLayoutTop.SetColumnSpan(this.periodControl, 4);
            this.periodControl.ExcludeLastDayInMonthMode = true;
            resources.ApplyResources(this.periodControl, "periodControl");
            this.periodControl.Name = "periodControl";
            this.periodControl.ValueChanged += new System.EventHandler<Brarovo.UI.WorkingTime.SelectTimeControl.SelectTimeControlArgs>(this.periodControl_ValueChanged);
            // 
            // tableLayoutButtons
            // 
            resources.ApplyResources(this.tableLayoutButtons, "tableLayoutButtons");
            this.tableLayoutButtons.Controls.Add(this.buttonRefresh, 0, 0);
            this.tableLayoutButtons.Controls.Add(this.excelExportControl, 0, 1);
            this.tableLayoutButtons.Name = "tableLayoutButtons";
            this.tableLayoutTop.SetRowSpan(this.tableLayoutButtons, 3);
            // 
            // buttonRefresh
            // 
            resources.ApplyResources(this.buttonRefresh, "buttonRefresh");
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.SubscribedControls = ((Brarovo.Framework.UI.Common.ActiveButton.SubscribedControlWrap[])(null));
            this.buttonRefresh.Type = Brarovo.Framework.UI.Common.ActiveButtonType.RefreshButton;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // excelExportControl
            // 
            resources.ApplyResources(this.excelExportControl, "excelExportControl");
            this.excelExportControl.Name = "excelExportControl";
            this.excelExportControl.ButtonClick += new System.EventHandler(this.ExcelExportControl_ButtonClick);
            // 
            // labelDepartmentFilter
            // 
            resources.ApplyResources(this.labelDepartmentFilter, "labelDepartmentFilter");
            this.labelDepartmentFilter.Name = "labelDepartmentFilter";
            // 
            // labelMinPricesSource
            // 
            resources.ApplyResources(this.labelMinPricesSource, "labelMinPricesSource");
            this.labelMinPricesSource.Name = "labelMinPricesSource";
            // 
            // dropDownDepartments
            // 
            resources.ApplyResources(this.dropDownDepartments, "dropDownDepartments");
            this.dropDownDepartments.Name = "dropDownDepartments";
            this.dropDownDepartments.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dropDownDepartments.Properties.Buttons"))))});
            this.dropDownDepartments.EditValueChanged += new System.EventHandler(this.dropDownDepartments_EditValueChanged);
            // 
            // comboMinPricesSource
            // 
            resources.ApplyResources(this.comboMinPricesSource, "comboMinPricesSource");
            this.comboMinPricesSource.Name = "comboMinPricesSource";
            this.comboMinPricesSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboMinPricesSource.Properties.Buttons"))))});
            this.comboMinPricesSource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboMinPricesSource.EditValueChanged += new System.EventHandler(this.comboMinPricesSource_EditValueChanged);
            // 
            // tableLayoutMinPricesSource
            // 
            resources.ApplyResources(this.tableLayoutMinPricesSource, "tableLayoutMinPricesSource");
            this.tableLayoutMinPricesSource.Controls.Add(this.labelMinPricesSource2, 0, 0);
            this.tableLayoutMinPricesSource.Controls.Add(this.spinEditMinPricesSource, 1, 0);
            this.tableLayoutMinPricesSource.Controls.Add(this.labelMinPricesSource3, 2, 0);
            this.tableLayoutMinPricesSource.Name = "tableLayoutMinPricesSource";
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
            this.spinEditMinPricesSource.EditValueChanged += new System.EventHandler(this.spinEditMinPricesSource_EditValueChanged);
            // 
            // labelMinPricesSource3
            // 
            resources.ApplyResources(this.labelMinPricesSource3, "labelMinPricesSource3");
            this.labelMinPricesSource3.Name = "labelMinPricesSource3";
            // 
            // checkedComboTransactionSource
            // 
            resources.ApplyResources(this.checkedComboTransactionSource, "checkedComboTransactionSource");
            this.checkedComboTransactionSource.Name = "checkedComboTransactionSource";
            this.checkedComboTransactionSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("checkedComboTransactionSource.Properties.Buttons"))))});
            this.checkedComboTransactionSource.EditValueChanged += new System.EventHandler(this.checkedComboTransactionSource_EditValueChanged);
            // 
            // tableLayoutGridsSettingsPanel
            // 
            resources.ApplyResources(this.tableLayoutGridsSettingsPanel, "tableLayoutGridsSettingsPanel");
            this.tableLayoutTop.SetColumnSpan(this.tableLayoutGridsSettingsPanel, 2);
            this.tableLayoutGridsSettingsPanel.Controls.Add(this.checkIngredientsEnabled, 0, 0);
            this.tableLayoutGridsSettingsPanel.Controls.Add(this.checkDishesEnabled, 1, 0);
            this.tableLayoutGridsSettingsPanel.Name = "tableLayoutGridsSettingsPanel";
            // 
            // labelDepartmentFilterHint
            // 
            this.labelDepartmentFilterHint.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelDepartmentFilterHint.Appearance.ForeColor")));
            this.labelDepartmentFilterHint.Appearance.Options.UseFont = true;
            this.labelDepartmentFilterHint.Appearance.Options.UseForeColor = true;
            this.tableLayoutTop.SetColumnSpan(this.labelDepartmentFilterHint, 6);
            resources.ApplyResources(this.labelDepartmentFilterHint, "labelDepartmentFilterHint");
            this.labelDepartmentFilterHint.Name = "labelDepartmentFilterHint";
            // 
            // FoodcostWhatIfControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.tableLayoutTop);
            this.Name = "FoodcostWhatIfControl";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkDishesEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIngredientsEnabled.Properties)).EndInit();
            this.tableLayoutTop.ResumeLayout(false);
            this.tableLayoutTop.PerformLayout();
            this.tableLayoutDeltaProfitPanel.ResumeLayout(false);
            this.tableLayoutDeltaProfitPanel.PerformLayout();
            this.tableLayoutButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dropDownDepartments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboMinPricesSource.Properties)).EndInit();
            this.tableLayoutMinPricesSource.ResumeLayout(false);
            this.tableLayoutMinPricesSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMinPricesSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboTransactionSource.Properties)).EndInit();
            this.tableLayoutGridsSettingsPanel.ResumeLayout(false);
            this.tableLayoutGridsSettingsPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
