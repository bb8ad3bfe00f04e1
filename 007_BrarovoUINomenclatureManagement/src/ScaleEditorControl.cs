/*
 * Binds a scale editing model to a completion box for choosing the scale and a grid of factor
 * rows. Setting Model moves the Changed and ItemAdded subscriptions to the new model, then replays
 * four change kinds so the controls match it at once. After that, model_Changed updates only the
 * controls tied to each reported change. User actions flow back the other way: picking a scale
 * writes model.Scale, the two buttons ask the model to insert or delete around the focused row,
 * and grid events decide which cells can be edited. Button states are recomputed from the focused
 * row whenever focus moves or the row list is rebound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using EventHandler = System.EventHandler;

namespace Brarovo.UI.NomenclatureManagement
{
    public partial class ScaleEditorControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// May be null; every handler checks it before use.
        /// </summary>
        private ScaleEditorModel model;

        public ScaleEditorControl()
        {
            InitializeComponent();

            // In the designer the constructor returns before creating the data model, so the
            // completion box has no DataModel at design time.
            if(VsHelper.IsDesigntime)
                return;

            completionScale.Properties.DataModel = (ICompletionDataModel)BrarovoCompletionModels.INSTANCE.CreateProductScales();
        }

        /// <summary>Модель редактирования разверток.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ScaleEditorModel Model
        {
            get { return model; }
            set
            {
                // Unsubscribing from the old model first means a replaced model no longer drives
                // this control.
                if(model != null)
                {
                    model.Changed -= model_Changed;
                    model.ItemAdded -= model_ItemAdded;
                }

                model = value;

                if(model != null)
                {
                    model.Changed += model_Changed;
                    model.ItemAdded += model_ItemAdded;
                }

                // Replays Scale, FactorList, IsModifier and IsScaleEditable, but not FactorValues
                // or EnabledSizes, because the FactorList case already refreshes the rows. This
                // also runs when value is null, which clears and disables the controls.
                new List<ScaleEditorModelChangeType>
                {
                    ScaleEditorModelChangeType.Scale,
                    ScaleEditorModelChangeType.FactorList,
                    ScaleEditorModelChangeType.IsModifier,
                    ScaleEditorModelChangeType.IsScaleEditable,
                }.ForEach(changeType => model_Changed(this, new EventArgs<ScaleEditorModelChangeType>(changeType)));
            }
        }

        private void model_Changed(object sender, EventArgs<ScaleEditorModelChangeType> e)
        {
            switch(e.Value)
            {
                case ScaleEditorModelChangeType.Scale:
                    completionScale.EditValue = model == null ? null : model.Scale;
                    break;

                case ScaleEditorModelChangeType.FactorList:
                    // With a null model the grid is unbound, and UpdateButtons then disables both
                    // buttons.
                    gridFactors.DataSource = model == null ? null : model.Items;
                    gridViewFactors.RefreshData();
                    UpdateButtons();
                    break;

                case ScaleEditorModelChangeType.FactorValues:
                case ScaleEditorModelChangeType.EnabledSizes:
                    gridViewFactors.RefreshData();
                    break;

                case ScaleEditorModelChangeType.IsModifier:
                    // The amount columns are shown only for modifier scales. Example: if
                    // columnEnabled sits at visible index 1, AmountFrom moves to 2, AmountTo to 3
                    // and Factor to 4.
                    var isVisible = model != null && model.IsModifier;
                    columnAmountFrom.Visible = columnAmountTo.Visible = isVisible;
                    if(isVisible)
                    {
                        var visibleIndex = columnEnabled.VisibleIndex;
                        columnAmountFrom.VisibleIndex = ++visibleIndex;
                        columnAmountTo.VisibleIndex = ++visibleIndex;
                        columnFactor.VisibleIndex = ++visibleIndex;
                    }
                    break;

                case ScaleEditorModelChangeType.IsScaleEditable:
                    if(model == null)
                    {
                        completionScale.Enabled = false;
                        gridFactors.Enabled = false;
                    }
                    else
                    {
                        // Example: CanSelectScale false and CanDeleteScale true gives an enabled
                        // but read-only box with no add or edit button. If both are false, the box
                        // is disabled outright.
                        completionScale.Enabled = model.EditMode.CanSelectScale || model.EditMode.CanDeleteScale;
                        completionScale.Properties.ShowAddButton = model.EditMode.CanSelectScale;
                        completionScale.Properties.ShowEditButton = model.EditMode.CanSelectScale;
                        completionScale.Properties.ReadOnly = !model.EditMode.CanSelectScale // запрещено менять
                                                              && model.EditMode.CanDeleteScale; // но разрешено удалять

                        gridFactors.Enabled = model.EditMode.CanEditAmountFactors;
                    }
                    break;

                default:
                    throw new ArgumentOutOfRangeException("Unsupported change type ", e.Value, null);
            }
        }

        private void model_ItemAdded(object sender, EventArgs<ScaleEditorModelItem> e)
        {
            // Focuses the grid on the row the model has just added.
            gridViewFactors.SelectRow(e.Value);
        }

        private void UpdateButtons()
        {
            if(model == null)
            {
                buttonAddRow.Enabled = false;
                buttonDeleteRow.Enabled = false;
                return;
            }

            // The model decides from the focused row, which can be null when no row is focused.
            var focusedRow = gridViewFactors.GetFocusedRow<ScaleEditorModelItem>();
            buttonAddRow.Enabled = model.CanAddItemAfter(focusedRow);
            buttonDeleteRow.Enabled = model.CanDeleteItem(focusedRow);
        }

        private void completionScale_EditValueChanged(object sender, System.EventArgs e)
        {
            // A cleared value, or any value that is not a ProductScale, is written as null.
            if(model != null)
                model.Scale = completionScale.EditValue as ProductScale;
        }

        private void gridViewFactors_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Only the Enabled and AmountFrom columns are gated here; the other columns follow
            // their own AllowEdit settings.
            if(gridViewFactors.FocusedColumn.NotIn(
                columnEnabled,
                columnAmountFrom))
                return;

            var currentItem = gridViewFactors.GetFocusedRow<ScaleEditorModelItem>();
            if(currentItem == null)
                return;

            // Enabled can be edited only on the first row for a size, and AmountFrom only on the
            // rows after it. Example: for a size with three rows, row one edits Enabled but not
            // AmountFrom, and rows two and three edit the reverse.
            var isFirst = currentItem.IsFirstForSize;
            e.Cancel = gridViewFactors.FocusedColumn == columnAmountFrom && isFirst
                       || gridViewFactors.FocusedColumn == columnEnabled && !isFirst;
        }

        private void gridViewFactors_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if(e.Column == columnEnabled)
            {
                var item = gridViewFactors.GetRow<ScaleEditorModelItem>(e.RowHandle);
                // Setting Handled skips the default painting, so the check box is not drawn on
                // rows after the first, matching the editor gating above.
                e.Handled = item != null && !item.IsFirstForSize;
            }
        }

        private void gridViewFactors_FocusedDataRecordChanged(object sender, FocusedDataRecordChangedEventArgs e)
        {
            UpdateButtons();
        }

        private void buttonAddRow_Click(object sender, System.EventArgs e)
        {
            if(model == null)
                return;

            var focusedRow = gridViewFactors.GetFocusedRow<ScaleEditorModelItem>();
            // This handler does not touch the grid itself; the grid changes through the model's
            // Changed and ItemAdded events.
            model.InsertAfter(focusedRow);
        }

        private void buttonDeleteRow_Click(object sender, System.EventArgs e)
        {
            if(model == null)
                return;

            var focusedRow = gridViewFactors.GetFocusedRow<ScaleEditorModelItem>();
            model.Delete(focusedRow);
        }

        private void repositoryItemEnabled_EditValueChanged(object sender, System.EventArgs e)
        {
            // Posting at once writes the check state to the row on each click, rather than waiting
            // for the cell to lose focus.
            gridViewFactors.PostEditor();
        }
    }
}
