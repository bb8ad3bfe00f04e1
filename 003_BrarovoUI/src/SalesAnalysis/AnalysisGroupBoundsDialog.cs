/*
 * Modal dialog that lets the user set the sizes of the first two groups of an analysis type and
 * shows the resulting bounds of all three. EditBounds builds the dialog around an existing
 * AnalysisGroupBounds. Each spin-editor change replaces the groupBounds field with a new instance
 * built from the edited size and the other group's stored size. Changed then refreshes the bound
 * labels, the derived third-group size and the per-editor validation errors. The OK button stays
 * enabled only while validation reports no errors, and EditBounds returns the last rebuilt bounds,
 * or null when the dialog is not accepted.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brarovo.UI.Properties;

namespace Brarovo.UI.SalesAnalysis
{
    internal partial class AnalysisGroupBoundsDialog : XtraForm
    {
        /// <summary>
        /// Replaced rather than mutated on every size change; this is the value EditBounds returns.
        /// </summary>
        private AnalysisGroupBounds groupBounds;
        /// <summary>
        /// Indexed by group position 0 to 2, matching AnalysisType.Groups, so a ForEach index can
        /// look up its group.
        /// </summary>
        private readonly LabelControl[] groupBoundsLabels;
        /// <summary>
        /// Controls that receive validation error icons, in the same group order.
        /// </summary>
        private readonly Control[] groupEditors;

        private AnalysisGroupBoundsDialog()
        {
            InitializeComponent();
        }

        private AnalysisGroupBoundsDialog(AnalysisGroupBounds groupBounds, bool isFoodcostEditor)
            : this()
        {
            groupBoundsLabels = new[] { labelGroup1Bounds, labelGroup2Bounds, labelGroup3Bounds };
            var groupControls = new[] { groupControlGroup1, groupControlGroup2, groupControlGroup3, };
            var descriptionLabels = new[] { labelGroupDescription1, labelGroupDescription2, labelGroupDescription3 };
            var groupLabels = new[] { labelGroup1, labelGroup2, labelGroup3 };
            var groupBoundsLabels2 = new[] { labelGroup1BoundsLabel, labelGroup2BoundsLabel, labelGroup3BoundsLabel };
            groupEditors = new Control[] { spinEditGroup1Size, spinEditGroup2Size, textEditGroup3Size };

            // Assigned before the sizes are set, because setting a spin editor's value can fire
            // its change handler, which reads AnalysisType and groupBounds.
            this.groupBounds = groupBounds;
            Group1Size = groupBounds.Group1Size;
            Group2Size = groupBounds.Group2Size;
            Text = SalesAnalysisUi.DialogTitle(AnalysisType);
            // The lambda's index picks the matching group in AnalysisType.Groups. Every per-group
            // label gets that group's background colour, and the description text is chosen by
            // isFoodcostEditor.
            groupControls.ForEach((groupControl, groupIndex) =>
                {
                    var group = AnalysisType.Groups[groupIndex];
                    var backColor = SalesAnalysisUi.BackColor(group, false);
                    groupControl.Text = String.Format(Resources.AnalysisGroupBoundsDialog_AnalysisGroupBoundsDialog_GroupLabel, group.Name);
                    groupControl.BackColor = SalesAnalysisUi.BackColor(group, false);
                    descriptionLabels[groupIndex].Text = isFoodcostEditor ? SalesAnalysisUi.FoodcostDescription(group) : SalesAnalysisUi.DishDescription(group);
                    descriptionLabels[groupIndex].BackColor = backColor;
                    groupBoundsLabels[groupIndex].BackColor = backColor;
                    groupLabels[groupIndex].BackColor = backColor;
                    groupBoundsLabels2[groupIndex].BackColor = backColor;
                });
            // With Limit 0 there is no total to subtract from, so the third-group box is hidden
            // and the spin editors get a ceiling of 10000 instead of MaxGroupSize.
            textEditGroup3Size.Visible = AnalysisType.Limit != 0;
            int maxGroupSizeLimit = AnalysisType.Limit == 0
                ? 10000
                : AnalysisType.MaxGroupSize;
            spinEditGroup1Size.Properties.MaxValue = maxGroupSizeLimit;
            spinEditGroup2Size.Properties.MaxValue = maxGroupSizeLimit;
            // Runs once so the labels and error state match the initial bounds before the dialog
            // is shown.
            Changed();
        }

        /// <summary>
        /// Returns null on any result other than OK. Otherwise it returns the bounds as last
        /// rebuilt from the editors, which is the passed instance if nothing changed.
        /// </summary>
        public static AnalysisGroupBounds EditBounds(AnalysisGroupBounds groupBounds, bool isFoodcostEditor)
        {
            using (var dialog = new AnalysisGroupBoundsDialog(groupBounds, isFoodcostEditor))
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return null;
                return dialog.groupBounds;
            }
        }

        private AnalysisType AnalysisType
        {
            get { return groupBounds.AnalysisType; }
        }

        private int Group1Size
        {
            get { return (int)spinEditGroup1Size.Value; }
            set { spinEditGroup1Size.Value = value; }
        }

        private int Group2Size
        {
            get { return (int)spinEditGroup2Size.Value; }
            set { spinEditGroup2Size.Value = value; }
        }

        private void Changed()
        {
            UpdateLabels();
            ValidateGroupBounds();
        }

        private void UpdateLabels()
        {
            groupBoundsLabels.ForEach((label, group) => label.Text = SalesAnalysisUi.GroupBoundsText(groupBounds,
                                                                                                     group));
            if (AnalysisType.Limit != 0)
            {
                // Group 3 gets whatever the limit leaves after groups 1 and 2, floored at 0. For
                // example, Limit 20 with sizes 8 and 15 gives -3, which is shown as 0.
                int group3Size = AnalysisType.Limit - groupBounds.Group1Size - groupBounds.Group2Size;
                if (group3Size < 0)
                    group3Size = 0;
                textEditGroup3Size.Text = group3Size.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        private void ValidateGroupBounds()
        {
            var validationResult = AnalysisType.ValidateGroupBounds(groupBounds);
            groupEditors.ForEach((control, groupIndex) =>
                {
                    string errorMessage;
                    // When the result has no entry for this group, errorMessage stays null and
                    // SetError removes any earlier icon.
                    validationResult.TryGetValue(AnalysisType.Groups[groupIndex], out errorMessage);
                    errorProvider.SetError(control, errorMessage);
                });
            buttonOk.Enabled = validationResult.IsEmpty();
        }

        private void spinEditGroup1Size_EditValueChanged(object sender, EventArgs e)
        {
            // The group 2 size comes from the stored bounds rather than its editor, so each
            // handler changes only its own group.
            groupBounds = new AnalysisGroupBounds(AnalysisType, Group1Size, groupBounds.Group2Size, false);
            Changed();
        }

        private void spinEditGroup2Size_EditValueChanged(object sender, EventArgs e)
        {
            groupBounds = new AnalysisGroupBounds(AnalysisType, groupBounds.Group1Size, Group2Size, false);
            Changed();
        }
    }
}
