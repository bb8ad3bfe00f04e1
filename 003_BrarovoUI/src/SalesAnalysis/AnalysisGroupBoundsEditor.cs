/*
 * User control that shows a summary of an AnalysisGroupBounds as one coloured label per group and
 * opens AnalysisGroupBoundsDialog from its edit button. Setting EditValue refreshes the labels and
 * raises EditValueChanged. A dialog result other than OK leaves the value untouched.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using Brarovo.Framework.Common;

namespace Brarovo.UI.SalesAnalysis
{
    public partial class AnalysisGroupBoundsEditor : XtraUserControl
    {
        private AnalysisGroupBounds editValue;
        private readonly LabelControl[] labels;
 
        public AnalysisGroupBoundsEditor()
        {
            InitializeComponent();
            // At design time the constructor stops here, leaving labels null and EditValue unset.
            if (Brarovo.Common.VsHelper.IsDesigntime)
                return;

            labels = new[] { labelGroup1, labelGroup2, labelGroup3 };
            // Starts empty: labels blank and the edit button disabled until a value is assigned.
            EditValue = null;
        }

        internal AnalysisGroupBounds EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                buttonEdit.Enabled = editValue != null;
                if (editValue != null)
                {
                    labels.ForEach((label, groupIndex) =>
                        {
                            var group = editValue.AnalysisType.Groups[groupIndex];
                            label.Text = SalesAnalysisUi.Info(editValue, groupIndex);
                            label.BackColor = SalesAnalysisUi.BackColor(group, false);
                        });
                }
                else
                {
                    foreach (var label in labels)
                    {
                        label.Text = string.Empty;
                        label.BackColor = Color.Empty;
                    }
                }

                // Raised on every assignment, including null or the same instance.
                if (EditValueChanged != null)
                {
                    EditValueChanged(this, new EventArgs<AnalysisGroupBounds>(editValue));
                }
            }
        }

        /// <summary>
        /// Passed to the dialog to choose foodcost descriptions instead of dish descriptions.
        /// </summary>
        public bool IsFoodcostEditor { get; set; }

        internal event EventHandler<EventArgs<AnalysisGroupBounds>> EditValueChanged;

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (editValue == null)
                return;
            var newBounds = AnalysisGroupBoundsDialog.EditBounds(editValue, IsFoodcostEditor);
            // A dialog that is not accepted returns null, so the current value is kept and no
            // change event fires.
            if (newBounds != null)
                EditValue = newBounds;
        }
    }
}
