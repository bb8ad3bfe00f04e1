/*
 * Keeps a PriceDynamicsDatePeriodsModel and the editors of this control in step in both
 * directions. Model changes arrive through model_Changed as a set of change kinds, and
 * ApplyModelChanges copies only the matching model values into the radio buttons, combos, date
 * editors and labels. User edits flow back through the EditValueChanged handlers, each of which
 * writes one property to the model. The model-to-UI copy runs inside modelSuppressor, so those
 * handlers ignore the editor events it raises and the values do not bounce back into the model.
 * Assigning Model moves the Changed subscription to the new model and refreshes every part of the
 * UI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls;
using Brarovo.UI.Common.Controls.ComboBox;
using Brarovo.UI.Common.Utils.Time;
using Brarovo.Common;
using DevExpress.XtraEditors.Controls;
using Brarovo.Framework.Common;

namespace Brarovo.UI.Foodcost
{
    /// <summary> Контрол выбор периодов поиска и базы для анализа изменений цены </summary>
    public partial class PriceDynamicsDatePeriodsControl : XtraUserControl
    {
        #region Fields //Поля

        /// <summary>
        /// Replaced through the Model setter, which also moves the Changed subscription to the new
        /// instance.
        /// </summary>
        private PriceDynamicsDatePeriodsModel model = new PriceDynamicsDatePeriodsModel();
        /// <summary>
        /// Active while ApplyModelChanges writes to the editors; every handler checks Suppress
        /// first, so model-driven writes are not sent back to the model.
        /// </summary>
        private readonly EventSuppressor modelSuppressor = new EventSuppressor();

        #endregion

        #region Constructor //Конструктор

        /// <summary> Конструктор класса PriceDynamicsDatePeriodsControl </summary>
        public PriceDynamicsDatePeriodsControl()
        {
            InitializeComponent();
            // In the designer the constructor returns early, so InitStandardPeriodLengths and its
            // read of the model's AvailablePeriods are skipped.
            if (VsHelper.IsDesigntime)
                return;
            InitStandardPeriodLengths();
        }

        #endregion

        #region Properties //Свойства

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        internal PriceDynamicsDatePeriodsModel Model
        {
            get { return model; }
            set
            {
                // Detaching from the old model first stops its later events from updating this
                // control; removing a handler that was never added does nothing.
                model.Changed -= model_Changed;
                model = value;
                // A null set means every change kind, so all editors and labels are refreshed from
                // the new model before its events are subscribed.
                ApplyModelChanges(null);
                model.Changed += model_Changed;
            }
        }

        public bool CenterControls
        {
            // Read only from tableLayoutPeriodsMode. With no Left anchor, a control in a table
            // cell is centred horizontally, which is why the setter assigns the same anchors to
            // all three panels.
            get { return (tableLayoutPeriodsMode.Anchor & AnchorStyles.Left) == 0; }
            set
            {
                // Skips reassigning the anchors when the requested state already holds.
                if (value == CenterControls)
                    return;
                var anchors = value ? AnchorStyles.Top : AnchorStyles.Top | AnchorStyles.Left;
                tableLayoutPeriodsMode.Anchor = anchors;
                tableLayoutStandard.Anchor = anchors;
                tableLayoutCustom.Anchor = anchors;
            }
        }

        public void SetupFontsForWizard()
        {
            FoodcostWizardPage.SetSubHeader2(labelPeriodsType,
                radioButtonStandardPeriods, radioButtonCustomPeriods);
            FoodcostWizardPage.SetSubHeader2(comboResearchPeriodLength,
                comboResearchPeriod, labelResearchPeriodDescription);
            FoodcostWizardPage.SetSubHeader2(labelBasePeriodLength,
                labelBasePeriod, labelBasePeriodDescription);
            FoodcostWizardPage.SetSubHeader2(
                dateEditCustomBaseFrom, dateEditCustomBaseTo,
                dateEditCustomResearchFrom, dateEditCustomResearchTo,
                labelCustomBaseFrom, labelCustomBaseTo,
                labelCustomResearchFrom, labelCustomResearchTo,
                labelCustomBaseLength, labelCustomResearchLength);
        }

        #endregion

        #region Methods //Методы

        #region UI-Model exchange //Обмен данными между UI и моделью

        private PriceDynamicsPeriodsMode PeriodsMode
        {
            get
            {
                // Only the standard radio button is read, so any state where it is unchecked
                // counts as Custom. Both buttons share RadioGroupIndex 1, so checking one clears
                // the other. Only the standard button has an EditValueChanged handler, and that
                // handler also fires when the custom button is chosen.
                return radioButtonStandardPeriods.Checked
                    ? PriceDynamicsPeriodsMode.Standard
                    : PriceDynamicsPeriodsMode.Custom;
            }
            set
            {
                switch (value)
                {
                    case PriceDynamicsPeriodsMode.Standard:
                        radioButtonStandardPeriods.Checked = true;
                        break;
                    case PriceDynamicsPeriodsMode.Custom:
                        radioButtonCustomPeriods.Checked = true;
                        break;
                    default:
                        // A mode outside the two handled values throws instead of leaving the
                        // radio buttons unchanged.
                        throw new UnsupportedEnumValueException<PriceDynamicsPeriodsMode>(value);
                }
            }
        }

        private DateTimeDimension StandardPeriodLength
        {
            // Maps the selected combo item to its DateTimeDimension through the shared combo enum
            // helpers.
            get { return comboResearchPeriodLength.GetComboEnumValue<DateTimeDimension>(); }
            set { comboResearchPeriodLength.SetComboEnumValue(value); }
        }

        private PriceDynamicsStandardPeriod StandardPeriod
        {
            get { return comboResearchPeriod.GetComboEnumValue<PriceDynamicsStandardPeriod>(); }
            set { comboResearchPeriod.SetComboEnumValue(value); }
        }

        private DateTime CustomResearchFrom
        {
            // The four custom date properties read and write the editors' DateTime directly and
            // serve both directions of the exchange.
            get { return dateEditCustomResearchFrom.DateTime; }
            set { dateEditCustomResearchFrom.DateTime = value; }
        }

        private DateTime CustomResearchTo
        {
            get { return dateEditCustomResearchTo.DateTime; }
            set { dateEditCustomResearchTo.DateTime = value; }
        }

        private DateTime CustomBaseFrom
        {
            get { return dateEditCustomBaseFrom.DateTime; }
            set { dateEditCustomBaseFrom.DateTime = value; }
        }

        private DateTime CustomBaseTo
        {
            get { return dateEditCustomBaseTo.DateTime; }
            set { dateEditCustomBaseTo.DateTime = value; }
        }

        private void ApplyModelChanges( ISet<PriceDynamicsDatePeriodsChange> changes )
        {
            if (changes == null)
                changes = EnumUtils.GetValues<PriceDynamicsDatePeriodsChange>().ToHashSet();
            // All writes to the editors happen inside the suppressor, so their EditValueChanged
            // handlers return without touching the model.
            modelSuppressor.Exec(() =>
            {
                if (changes.Contains(PriceDynamicsDatePeriodsChange.PeriodsMode))
                {
                    PeriodsMode = model.PeriodsMode;
                    // Only the panel for the current mode is shown, so the standard and custom
                    // editors never appear together.
                    tableLayoutStandard.Visible = model.PeriodsMode == PriceDynamicsPeriodsMode.Standard;
                    tableLayoutCustom.Visible = model.PeriodsMode == PriceDynamicsPeriodsMode.Custom;
                }
                if (changes.Contains(PriceDynamicsDatePeriodsChange.StandardPeriodLength))
                {
                    // The length is set before UpdateStandardPeriods because the period item texts
                    // depend on it. StandardPeriod is applied afterwards, so when both change
                    // together the refilled combo ends up on the model's period.
                    StandardPeriodLength = model.StandardPeriodLength;
                    UpdateStandardPeriods();
                }
                if (changes.Contains(PriceDynamicsDatePeriodsChange.StandardPeriod))
                {
                    StandardPeriod = model.StandardPeriod;
                }
                if (changes.Contains(PriceDynamicsDatePeriodsChange.StandardPeriodDescriptions))
                {
                    // Uses the model's StandardPeriodLength as the key into AvailablePeriods, the
                    // same source that fills comboResearchPeriodLength.
                    labelBasePeriodLength.Text =
                        PriceDynamicsDatePeriodsModel.AvailablePeriods[model.StandardPeriodLength];
                    labelBasePeriod.Text =
                        model.StandardPeriodDescription(PriceDynamicsStandardPeriodType.Base, model.StandardPeriod);
                    labelResearchPeriodDescription.Text =
                        model.PeriodDescription(PriceDynamicsStandardPeriodType.Research);
                    labelBasePeriodDescription.Text = model.PeriodDescription(PriceDynamicsStandardPeriodType.Base);
                }
                if (changes.Contains(PriceDynamicsDatePeriodsChange.CustomBaseFrom))
                {
                    CustomBaseFrom = model.CustomBaseFrom;
                }
                if (changes.Contains(PriceDynamicsDatePeriodsChange.CustomBaseTo))
                {
                    CustomBaseTo = model.CustomBaseTo;
                }
                // The base length label is recalculated when either bound changes, after both
                // editors hold their new values. For a set holding only CustomBaseTo, just that
                // editor and this label are updated.
                if (changes.Contains(PriceDynamicsDatePeriodsChange.CustomBaseFrom) ||
                    changes.Contains(PriceDynamicsDatePeriodsChange.CustomBaseTo))
                {
                    labelCustomBaseLength.Text = Model.CustomPeriodLengthDescription(PriceDynamicsStandardPeriodType.Base);
                }
                if (changes.Contains(PriceDynamicsDatePeriodsChange.CustomResearchFrom))
                {
                    CustomResearchFrom = model.CustomResearchFrom;
                }
                if (changes.Contains(PriceDynamicsDatePeriodsChange.CustomResearchTo))
                {
                    CustomResearchTo = model.CustomResearchTo;
                }
                if (changes.Contains(PriceDynamicsDatePeriodsChange.CustomResearchFrom) ||
                    changes.Contains(PriceDynamicsDatePeriodsChange.CustomResearchTo))
                {
                    labelCustomResearchLength.Text = model.CustomPeriodLengthDescription(
                        PriceDynamicsStandardPeriodType.Research);
                }
                if (changes.Contains(PriceDynamicsDatePeriodsChange.CustomPeriodsErrors))
                {
                    // Shows the model's validation text for the custom periods.
                    labelCustomPeriodsErrors.Text = model.CustomPeriodsErrors;
                }
            });
        }

        private void InitStandardPeriodLengths()
        {
            // Each AvailablePeriods pair becomes an EnumValueWithDescription, so the combo enum
            // helpers can map items to DateTimeDimension. This runs once, at construction.
            var items = PriceDynamicsDatePeriodsModel.AvailablePeriods.Select(
                pair => new EnumValueWithDescription<DateTimeDimension>(pair.Value, pair.Key))
                .Cast<object>().ToArray();
            comboResearchPeriodLength.Properties.Items.AddRange(items);
        }

        private void UpdateStandardPeriods()
        {
            // The current selection is saved because refilling replaces the items whose texts
            // depend on the period length.
            var oldPeriod = comboResearchPeriod.GetComboEnumValue<PriceDynamicsStandardPeriod>();
            // Clearing EditValue first keeps the old item from staying selected while the items
            // are replaced.
            comboResearchPeriod.EditValue = null;
            comboResearchPeriod.FillWithEnumValues<PriceDynamicsStandardPeriod>(
                value => model.StandardPeriodDescription(PriceDynamicsStandardPeriodType.Research, value));
            // Restores the previous period among the newly described items, so only the item texts
            // change.
            comboResearchPeriod.SetComboEnumValue(oldPeriod);
        }

        #endregion

        private void model_Changed( object sender, EventArgs<ISet<PriceDynamicsDatePeriodsChange>> e )
        {
            // Forwards only the changed kinds, so unrelated editors keep their current state.
            ApplyModelChanges(e.Value);
        }

        private void radioButtonStandardPeriods_EditValueChanged(object sender, EventArgs e)
        {
            if (modelSuppressor.Suppress) return;
            // Reads the mode back from the radio buttons and stores it in the model, which then
            // raises Changed to switch the visible panel.
            model.PeriodsMode = PeriodsMode;
        }

        private void comboStandardPeriodLength_EditValueChanged( object sender, EventArgs e )
        {
            if (modelSuppressor.Suppress) return;
            // The model decides what follows from the new length; the combo and labels are
            // refreshed only through its Changed event.
            model.StandardPeriodLength = StandardPeriodLength;
        }

        private void comboPeriodResearch_EditValueChanged( object sender, EventArgs e )
        {
            if (modelSuppressor.Suppress) return;
            model.StandardPeriod = StandardPeriod;
        }

        private void dateEditCustomResearchFrom_EditValueChanged( object sender, EventArgs e )
        {
            if (modelSuppressor.Suppress) return;
            // Model and model refer to the same instance here, so either form writes the same
            // object.
            Model.CustomResearchFrom = CustomResearchFrom;
        }

        private void dateEditCustomResearchTo_EditValueChanged( object sender, EventArgs e )
        {
            if (modelSuppressor.Suppress) return;
            Model.CustomResearchTo = CustomResearchTo;
        }

        private void dateEditCustomBaseFrom_EditValueChanged( object sender, EventArgs e )
        {
            if (modelSuppressor.Suppress) return;
            Model.CustomBaseFrom = CustomBaseFrom;
        }

        private void dateEditCustomBaseTo_EditValueChanged( object sender, EventArgs e )
        {
            if (modelSuppressor.Suppress) return;
            Model.CustomBaseTo = CustomBaseTo;
        }

        /// <summary>
        /// Shared by all four date editors. Dates without a kind are marked Local, so the model
        /// always gets values with a known kind. A NewValue that is not a DateTime is left as is.
        /// </summary>
        private void dateEditCustomDate_EditValueChanging( object sender, ChangingEventArgs e )
        {
            // While the model is writing the dates, their kind is left as the model supplied it.
            if (modelSuppressor.Suppress) return;
            if (!(e.NewValue is DateTime)) return;
            var time = (DateTime)e.NewValue;
            // Only the Kind is replaced; the ticks stay the same, so no time-zone conversion takes
            // place.
            if (time.Kind == DateTimeKind.Unspecified)
                e.NewValue = DateTime.SpecifyKind(time, DateTimeKind.Local);
        }

        #endregion
    }
}
