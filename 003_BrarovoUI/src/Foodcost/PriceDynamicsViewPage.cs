/*
 * A wizard page where the user picks which price-dynamics views to build. There are four view
 * checkboxes and a Full checkbox that can also show a third, indeterminate state.
 * CheckEdit_CheckedChanged keeps them in step: changing Full sets all four, and changing one of
 * the four recomputes Full. An EventSuppressor stops those programmatic changes from re-entering
 * the handlers. The View property turns the check states into a sequence of view values and back,
 * and UiToModel and ModelToUi move that sequence through the wizard model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Brarovo.Common;
using Brarovo.Framework.Common;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.UI.Foodcost
{
    internal partial class PriceDynamicsViewPage : FoodcostWizardPage
    {
        /// <summary>
        /// Maps every view value that has a checkbox, Full included, to that box. View and
        /// NextButtonEnabled work through it.
        /// </summary>
        private readonly IDictionary<PriceDynamicsView, DevExpress.XtraEditors.CheckEdit> allCheckEdits;
        /// <summary>
        /// The four boxes governed by Full, not including Full itself.
        /// </summary>
        private readonly IEnumerable<DevExpress.XtraEditors.CheckEdit> addictedCheckEdits;

        public const string PriceDynamicsViewProperty = "PriceDynamicsView";

        private FoodcostWizardPage nextPage;

        protected PriceDynamicsViewPage()
        {
            InitializeComponent();
        }

        public PriceDynamicsViewPage(FoodcostWizardModel wizardModel, FoodcostWizardPage prevPage)
            : base(wizardModel, prevPage)
        {
            InitializeComponent();

            // Filled after InitializeComponent because its values are the designer-created
            // checkboxes.
            allCheckEdits = new Dictionary<PriceDynamicsView, DevExpress.XtraEditors.CheckEdit>
            {
                { PriceDynamicsView.LossesByAveragePrice, checkEditLossesByAveragePrices },
                { PriceDynamicsView.ExpectedLosses, checkEditExpectedLosses },
                { PriceDynamicsView.ConsumptionChanging, checkEditConsumptionChanging },
                { PriceDynamicsView.Recommendations, checkEditRecommendations },
                { PriceDynamicsView.Full, checkEditFull }
            };
            addictedCheckEdits = new List<DevExpress.XtraEditors.CheckEdit>
            {
                checkEditLossesByAveragePrices, 
                checkEditExpectedLosses,
                checkEditConsumptionChanging, 
                checkEditRecommendations
            };

            SetupFonts();
        }

        private IEnumerable<PriceDynamicsView> View
        {
            get
            {
                // A fully checked Full returns just Full instead of listing the four. Otherwise
                // only boxes in the Checked state are collected, so an indeterminate Full is left
                // out. For example, with Expected losses and Recommendations ticked, Full is
                // indeterminate and those two values are returned.
                if (allCheckEdits[PriceDynamicsView.Full].CheckState == CheckState.Checked)
                    return PriceDynamicsView.Full.AsSequence();

                var views = allCheckEdits
                    .Where(checkEdit => checkEdit.Value.CheckState == CheckState.Checked)
                    .Select(pair => pair.Key)
                    .ToArray();

                // Reached when nothing is checked; UiToModel passes the exception on to its
                // caller.
                if (views.IsEmpty())
                    throw new BrarovoException("At least one of view must be defined");

                return views;
            }
            set
            {
                // The setter only ticks boxes and never clears ones already ticked. Custom is
                // skipped, and any other value without a box throws. Ticking Full raises
                // CheckedChanged, which ticks the four boxes too.
                foreach (var item in value.Where(enumItem => enumItem != PriceDynamicsView.Custom))
                {
                    DevExpress.XtraEditors.CheckEdit result;
                    if (allCheckEdits.TryGetValue(item, out result))
                        result.Checked = true;
                    else
                        throw new UnsupportedEnumValueException<PriceDynamicsView>(item);
                }
            }
        }

        private void SetupFonts()
        {
            SetHeader(labelHeader);
            SetSubHeader1(labelSubHeader);
            SetSubHeader2(labelViewTypeSubHeader, checkEditLossesByAveragePrices, checkEditExpectedLosses,
                          checkEditConsumptionChanging, checkEditRecommendations, checkEditFull);
        }

        public override FoodcostWizardPage NextPage()
        {
            return nextPage ?? (nextPage = new PriceDynamicsFiltersPage(wizardModel, this));
        }

        public override void UiToModel()
        {
            wizardModel.Set(PriceDynamicsViewProperty, View);
        }

        public override void ModelToUi()
        {
            // Without a stored value the page starts with Full alone, which the change handler
            // then spreads to all four boxes.
            View = wizardModel.Get(PriceDynamicsViewProperty, PriceDynamicsView.Full.AsSequence());
        }

        public override bool NextButtonEnabled()
        {
            // Next is enabled when any box, Full included, reports Checked.
            return allCheckEdits.Values.Any(checkEdit => checkEdit.Checked);
        }

        /// <summary>
        /// Set while the handler makes its own changes, so the nested CheckedChanged and
        /// EditValueChanging calls return early.
        /// </summary>
        private readonly EventSuppressor suppressor = new EventSuppressor();

        private void CheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            var currentCheckEdit = sender as DevExpress.XtraEditors.CheckEdit;
            // Nested calls caused by the changes inside Exec return here, so only outside changes,
            // from the user or the View setter, are handled.
            if (currentCheckEdit == null || suppressor.Suppress)
                return;

            suppressor.Exec(() =>
            {
                if (currentCheckEdit.Equals(checkEditFull))
                {
                    addictedCheckEdits.ForEach(checkEdit => { checkEdit.Checked = currentCheckEdit.Checked; });
                }
                else
                {
                    // Recomputes Full from the four boxes: all 4 ticked gives Checked, 2 of 4
                    // gives Indeterminate, and none gives Unchecked.
                    if (addictedCheckEdits.All(checkEdit => checkEdit.Checked))
                        checkEditFull.CheckState = CheckState.Checked;
                    else if (addictedCheckEdits.Any(checkEdit => checkEdit.Checked))
                        checkEditFull.CheckState = CheckState.Indeterminate;
                    else
                        checkEditFull.CheckState = CheckState.Unchecked;
                }

                RaiseChanged();
            });

            // Runs after Exec. If none of the four is ticked, the box just changed is flipped
            // back, which raises CheckedChanged once more for it. For example, unticking the last
            // remaining view shows the message and ticks that view again.
            if (addictedCheckEdits.All(checkEdit => !checkEdit.Checked))
            {
                GuiUtil.ShowInfoMessage(this, Properties.Resources.FoodcostMasterPriceDynamicsViewNotSelected);
                currentCheckEdit.Checked = !currentCheckEdit.Checked;
            }
        }

        /// <summary>
        /// Full allows the grayed state, and that value arrives here as null. A user click is
        /// therefore turned into false rather than indeterminate. Changes made under the suppressor
        /// pass through, which lets the handler set Indeterminate itself.
        /// </summary>
        private void CheckEditFull_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (suppressor.Suppress)
                return;

            if (e.NewValue == null)
                e.NewValue = false; // Null => false
        }
    }
}
