/*
 * Edits a tree of modifier records bound to the flat list `IModifiersList.FlattenModifiers`, with
 * rows linked through the `Id` and `ParentId` keys. `SetModifiersList` must be called first: it
 * binds the data and calls `SetEditMode`, which sets column visibility and editability and the
 * enabled state of the add, remove, up and down buttons. Cell drawing and `ShowingEditor` both go
 * through `IsBlankCell`, so a cell that is blank for a row is neither drawn nor editable. Integer
 * edits pass through `ValidatingEditor`, which asks the record's `CanChange*` methods. A rejected
 * value goes on to `InvalidValueException`, which shows the message for it. Adding, removing,
 * reordering or changing a cell raises `ModifierListChanged`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using log4net;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.NomenclatureManagement.ModifiersList;
using GuiUtil = Brarovo.UI.Common.Helpers.GuiUtil;
using Resources = Brarovo.UI.NomenclatureManagement.Properties.Resources;

namespace Brarovo.UI.NomenclatureManagement
{
    public partial class ModifiersEditorControl : XtraUserControl
    {
        #region Inner services

        /// <summary>
        /// Set only by `SetModifiersList`. It stays null until then, and the button handlers and
        /// `UpdateModifiersButtons` dereference it without a check outside the disabled modes.
        /// </summary>
        private IModifiersList modifiersList;

        #endregion

        /// <summary>
        /// Used until `SetEditMode` replaces it. `EditMode` and `ModifierIsNotSplittable` read
        /// their values from here.
        /// </summary>
        private ModifiersEditSettings editSettings = ModifiersEditSettings.ProductEditorStandard;

        #region Visual columns fields

        /// <summary>
        /// Holds the DefaultAmount and FreeOfChargeAmount columns. They are hidden in
        /// `ModifierSchemaEditor` mode, and `ProductEditorModifierSchema` mode leaves their
        /// editability as it was.
        /// </summary>
        private readonly ICollection<TreeListColumn> definableInProductEditorOnlyColumns;
        /// <summary>
        /// Holds the Min and Max columns. `ProductEditorModifierSchema` mode leaves their
        /// editability as it was, and `ShowingEditor` still blocks them through
        /// `MaxMinAreNotEditable`.
        /// </summary>
        private readonly ICollection<TreeListColumn> minAndMaxColumns;

        #endregion

        /// <summary>
        /// Used for the header text of read-only columns and for the cell text of non-editable
        /// columns.
        /// </summary>
        private static readonly Color ColorReadOnly = Color.Gray;

        /// <summary>
        /// Bold font for group names. It is created on the first group name cell that is drawn,
        /// from that cell's font family and size, and is reused for every later group name cell.
        /// </summary>
        private Font nameCellFont;

        /// <summary>
        /// Raised through `Changed` after an add, a remove, a move up or down, or any cell value
        /// change.
        /// </summary>
        public event EventHandler ModifierListChanged;

        /// <summary>
        /// Доступны ли на редактирование колонки "Min", "Max" для количества модификатора в неразделяемом модификаторе.
        /// </summary>
        [Browsable(true)]
        [Description("Доступны ли на редактирование колонки \"Min\", \"Max\" для количества модификатора в неразделяемом модификаторе.")]
        public bool IsEditableMaxMinColumnsInSplittableModifier { get; set; }

        #region Constructor
        public ModifiersEditorControl()
        {
            IsEditableMaxMinColumnsInSplittableModifier = false;
            InitializeComponent();
            // Both column collections are built after `InitializeComponent` because that call
            // creates the column objects; any earlier, the arrays would hold nulls.
            definableInProductEditorOnlyColumns = new[] {
                treeListColumnDefaultAmount,
                treeListColumnFreeOfChargeAmount
            };
            minAndMaxColumns = new[] { treeListColumnMin, treeListColumnMax };
        }
        #endregion

        #region Properties

        internal IModifiersList ModifiersList
        {
            get { return modifiersList; }
        }

        private ModifiersEditMode EditMode
        {
            get { return editSettings.EditMode; }
        }
        #endregion

        #region Logic
        /// <summary>
        /// Определяет, является ли ячейка пустой (недоступной) для строки.
        /// </summary>
        /// <param name="column">Колонка.</param>
        /// <param name="modifierRecord">Строка.</param>
        private bool IsBlankCell(TreeListColumn column, ModifierRecord modifierRecord)
        {
            // Example: a Child whose parent has `ChildModifiersHaveMinMaxRestrictions` set to null
            // is blank in FreeOfCharge, because the null counts as off there. The same row is not
            // blank in Min, Max or Required, because `GetValueOrDefault(true)` counts the null as
            // on. A Simple record is blank in ChildModifiersHaveMinMaxRestrictions and
            // HideIfDefaultAmount.
            ModifierType recordType = modifierRecord.ModifierType;
            if (column == treeListColumnChildModifiersHaveMinMaxRestrictions && recordType != ModifierType.Group)
                return true;

            if (column == treeListColumnForAll && recordType == ModifierType.Child)
                return true;

            if (column == treeListColumnHideIfDefaultAmount && recordType == ModifierType.Simple)
                return true;

            //Колонка "Разделяемый" недоступна для модификаторов вложении.
            if (column == treeListColumnSplittable && recordType == ModifierType.Child)
                return true;

            //Колонка "Бесплатно" недоступна для модификаторов вложении, у которых "Есть ограничения по min/max" не задан или неактивен.
            if (column == treeListColumnFreeOfChargeAmount && recordType == ModifierType.Child)
                if (!modifierRecord.Parent.ChildModifiersHaveMinMaxRestrictions.HasValue ||
                    !modifierRecord.Parent.ChildModifiersHaveMinMaxRestrictions.Value)
                    return true;

            //Колонки "Min", "Max" и "Required" недоступны для модификаторов вложении, у которых "Есть ограничения по min/max" неактивен.
            if (column == treeListColumnMin || column == treeListColumnMax || column == treeListColumnRequired)
                if (recordType == ModifierType.Child)
                    if (!modifierRecord.Parent.ChildModifiersHaveMinMaxRestrictions.GetValueOrDefault(true))
                        return true;

            return false;
        }

        internal void SetEditMode(ModifiersEditSettings settings)
        {
            editSettings = settings;
            // The settings are pushed into the list only when it is bound and holds different
            // settings, so `SetModifiersList` passing the list's own settings back does not
            // reassign them.
            if (modifiersList != null && !Equals(modifiersList.EditSettings, settings))
                modifiersList.EditSettings = settings;

            switch (settings.EditMode)
            {
                case ModifiersEditMode.ModifierSchemaEditor:
                    definableInProductEditorOnlyColumns.ForEach(column => column.Visible = false);
                    break;

                case ModifiersEditMode.ProductEditorModifierSchema:
                    // Every column except DefaultAmount, FreeOfChargeAmount, Min and Max becomes
                    // read-only. Those four keep whatever editability they had before.
                    treeListModifiers.Columns
                        .Except(definableInProductEditorOnlyColumns.Union(minAndMaxColumns))
                        .ForEach(column => SetColumnEditable(column, false));
                    break;

                case ModifiersEditMode.ProductEditorStandard:
                    treeListModifiers.Columns.ForEach(column => SetColumnEditable(column, true));
                    break;

                case ModifiersEditMode.ProductEditorStandardDisabledByFranchise:
                case ModifiersEditMode.ProductEditorModifierSchemaDisabledByFranchise:
                    treeListModifiers.Columns.ForEach(column => SetColumnEditable(column, false));
                    break;

                default:
                    // An unknown mode throws before the Splittable column, the buttons or the
                    // caption are updated.
                    throw new NotSupportedException(string.Format("Visual mode '{0}' is not supported.", settings.EditMode));
            }

            // This runs after the switch, so it overrides whatever the switch set for Splittable.
            // The column is shown in both schema modes but is editable only in
            // `ModifierSchemaEditor`.
            treeListColumnSplittable.Visible = settings.EditMode == ModifiersEditMode.ModifierSchemaEditor ||
                                               settings.EditMode == ModifiersEditMode.ProductEditorModifierSchema;
            SetColumnEditable(treeListColumnSplittable, settings.EditMode == ModifiersEditMode.ModifierSchemaEditor);

            UpdateModifiersButtons();
            UpdateSplittableColumnCaption();
        }

        private void UpdateSplittableColumnCaption()
        {
            // The caption comes from `SplittableProduct` in the current settings, so it changes
            // whenever `SetEditMode` is called.
            treeListColumnSplittable.Caption = editSettings.SplittableProduct
                ? Resources.ModifiersEditorControlSplittableColumnCaption
                : Resources.ModifiersEditorControlAdditionalColumnCaption;
        }

        private void SetColumnEditable(TreeListColumn column, bool editable)
        {
            // Visual columns
            column.OptionsColumn.AllowEdit = editable;
            // The Name column header is never grayed. For the other columns the gray color is
            // always assigned, and `UseForeColor` decides whether it is shown.
            if (column != treeListColumnName)
            {
                column.AppearanceHeader.ForeColor = ColorReadOnly;
                column.AppearanceHeader.Options.UseForeColor = !editable;
            }

            // Repository items
            var repositoryItemCheckEdit = column.ColumnEdit as RepositoryItemCheckEdit;
            // Check-box columns also disable their shared repository item. Text columns are only
            // blocked through `AllowEdit`.
            if (repositoryItemCheckEdit != null)
                repositoryItemCheckEdit.Enabled = editable;
        }

        internal void SetModifiersList(IModifiersList modifiersList)
        {
            if (modifiersList == null)
            {
                throw new ArgumentNullException("modifiersList");
            }

            // With a single product, the ForAll column is hidden and HideIfDefaultAmount cannot be
            // indeterminate. Hiding ForAll also turns Remove into a real removal from the list.
            this.modifiersList = modifiersList;
            treeListColumnForAll.Visible = !modifiersList.SingleProduct;
            repositoryItemCheckEditHideIfDefaultAmount.AllowGrayed = !modifiersList.SingleProduct;
            // The data source is set before `SetEditMode`, so the `UpdateModifiersButtons` call
            // made there already sees this list and its focused node.
            treeListModifiers.DataSource = modifiersList.FlattenModifiers;

            SetEditMode(modifiersList.EditSettings);
        }

        private void Changed()
        {
            if (ModifierListChanged != null)
                ModifierListChanged(this, EventArgs.Empty);
        }
        #endregion

        #region Button action
        private void buttonAddModifier_Click(object sender, EventArgs e)
        {            
            // Existing top-level modifiers are split for the dialog: Simple entities go into the
            // product list and every other type into the group list. The casts require that
            // `ProductTreeEntity` matches the modifier type.
            var topProducts = new List<ProductGroup>();
            var topModifiers = new List<Product>();

            foreach (var modifier in modifiersList.TopLevelModifiers)
            {
                if (modifier.ModifierType == ModifierType.Simple)
                    topModifiers.Add((Product)modifier.ProductTreeEntity);
                else
                    topProducts.Add((ProductGroup)modifier.ProductTreeEntity);
            }

            using (var addModifier = new AddModifier(topProducts, topModifiers))
            {
                if (addModifier.ShowDialog(this) == DialogResult.OK)
                {
                    // Only an OK result adds the chosen entities; after the add the tree is
                    // refreshed and listeners are notified.
                    modifiersList.AddModifiersFor(addModifier.Entities);                    
                    treeListModifiers.RefreshDataSource();
                    Changed();
                }
            }

            // Runs even when the dialog is cancelled, so the button states reflect the current
            // focus and count either way.
            UpdateModifiersButtons();
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (treeListModifiers.FocusedNode == null)
                return;

            var modifier = (ModifierRecord)treeListModifiers.GetDataRecordByNode(treeListModifiers.FocusedNode);
            // In the schema editor, removing a Group or a Child needs confirmation. For a Child
            // the warning names its parent group.
            if (EditMode == ModifiersEditMode.ModifierSchemaEditor && modifier.ModifierType != ModifierType.Simple)
            {
                var modifierName = (modifier.ModifierType == ModifierType.Child)
                                     ? modifier.Parent.Name
                                     : modifier.Name;
                var warningMessage = string.Format(Resources.ModifiersEditorControlRemovingModifierGroupWarning, modifierName);
                if (DialogResult.Yes != GuiUtil.ShowConfirmationDialog(this, warningMessage,
                        Brarovo.GuiCommon.Properties.Resources.ContinueOperationActionCaption))
                    return;
            } 

            // While the ForAll column is visible (more than one product), removal only clears
            // `ForAllProducts`, on the parent for a Child and on the record itself otherwise; the
            // record stays in the list. With a single product the record is removed.
            if (treeListColumnForAll.Visible)
                if (modifier.ModifierType == ModifierType.Child)
                    modifier.Parent.ForAllProducts = false;
                else
                    modifier.ForAllProducts = false;
            else
                modifiersList.Remove(modifier);

            treeListModifiers.RefreshDataSource();
            Changed();
            UpdateModifiersButtons();
        }
        #endregion

        #region UpAndDown button
        private void buttonUp_Click(object sender, EventArgs e)
        {
            // Clears column sorting first so that tree row order matches list order before
            // neighbors are read and moved.
            CancelSorting();

            // Nothing can move with no focus or with at most one top-level modifier.
            if (treeListModifiers.FocusedNode == null || modifiersList.TopLevelModifiers.Count <= 1)
                return;

            var node = treeListModifiers.FocusedNode;
            var modifier = (ModifierRecord)treeListModifiers.GetDataRecordByNode(node);

            //Вверх можно поднять только мод. или группу, которая не первая
            if (modifier.ModifierType == ModifierType.Child || modifiersList.TopLevelModifiers.IndexOf(modifier) == 0)
                return;

            // Expansion states are read before the move because `RefreshDataSource` rebuilds the
            // nodes. They are reapplied after the record is found again by its Id.
            var isExpandedMoved = node.Expanded;
            var isExpandedPrevious = node.PrevNode.Expanded;

            modifiersList.MoveUp(modifier);
            treeListModifiers.RefreshDataSource();

            // Looks up the node through the `KeyFieldName` set to `Id`, since the node objects
            // from before the refresh no longer apply.
            treeListModifiers.FocusedNode = treeListModifiers.FindNodeByKeyID(modifier.Id);
            treeListModifiers.FocusedNode.NextNode.Expanded = isExpandedMoved;
            treeListModifiers.FocusedNode.Expanded = isExpandedPrevious;
            Changed();
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            // Mirrors `buttonUp_Click`: sorting is cleared, and then only a non-Child record that
            // is not last in `TopLevelModifiers` can move.
            CancelSorting();

            if (treeListModifiers.FocusedNode == null || modifiersList.TopLevelModifiers.Count <= 1)
                return;

            var node = treeListModifiers.FocusedNode;
            var modifier = (ModifierRecord)treeListModifiers.GetDataRecordByNode(node);

            // Вниз можно перетянуть только модификатор или группу, которая не последняя.
            if (modifier.ModifierType == ModifierType.Child ||
                modifiersList.TopLevelModifiers.IndexOf(modifier) == modifiersList.TopLevelModifiers.Count - 1)
                return;

            // Read before `MoveDown` for the same reason as in `buttonUp_Click`. After the move
            // the old next node is found as `PrevNode` of the re-focused record.
            var isExpandedMoved = node.Expanded;
            var isExpandedNext = node.NextNode.Expanded;

            modifiersList.MoveDown(modifier);
            treeListModifiers.RefreshDataSource();

            treeListModifiers.FocusedNode = treeListModifiers.FindNodeByKeyID(modifier.Id);
            treeListModifiers.FocusedNode.PrevNode.Expanded = isExpandedMoved;
            treeListModifiers.FocusedNode.Expanded = isExpandedNext;
            Changed();
        }
        #endregion

        #region TreeList methods

        /// <summary>
        /// Setting `e.Handled` skips the default drawing, so the cell comes out empty. Blank cells
        /// and null Min, Max or DefaultAmount values are hidden this way, while FreeOfChargeAmount
        /// nulls are still drawn.
        /// </summary>
        private void treeListModifiers_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // Если записей нет.
            if (e.Node == null || treeListModifiers.GetDataRecordByNode(e.Node) == null)
                return;

            // Получаем тип строки.
            var modifierRecord = (ModifierRecord)treeListModifiers.GetDataRecordByNode(e.Node);
            var column = e.Column;

            // Корректируем клетки по manual
            if (IsBlankCell(column, modifierRecord))
                e.Handled = true;

            // Клетки Min, Max и Default не рисуем, если значение не задано.
            if (column == treeListColumnMin || column == treeListColumnMax || column == treeListColumnDefaultAmount)
            {
                if (e.CellValue == null)
                    e.Handled = true;
            }

            // Группы делаем жирными
            if (column == treeListColumnName && modifierRecord.ModifierType == ModifierType.Group)
            {
                // Group names return right after the bold font is set, so the gray read-only color
                // below never applies to them.
                e.Appearance.Font = nameCellFont = nameCellFont ?? new Font(e.Appearance.Font.FontFamily,
                    e.Appearance.Font.Size, FontStyle.Bold);
                return;
            }

            // Если не рабочая зона - делаем серым
            if (column != treeListColumnName && !column.OptionsColumn.AllowEdit)
            {
                // Cells of non-editable columns other than Name are drawn gray, matching the
                // grayed header from `SetColumnEditable`.
                e.Appearance.ForeColor = ColorReadOnly;
            }

        }

        private void treeListModifiers_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            Changed();
        }

        private void repositoryItemCheckEditRequired_EditValueChanged(object sender, EventArgs e)
        {
            // This handler serves the Required, HideIfDefaultAmount,
            // ChildModifiersHaveMinMaxRestrictions and Splittable check boxes. It posts each click
            // at once, so `CellValueChanged` fires and rows that depend on the flag redraw without
            // the user leaving the cell.
            if (treeListModifiers.ActiveEditor != null)
                treeListModifiers.PostEditor();
        }

        private void treeListModifiers_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (treeListModifiers.FocusedNode == null)
                return;

            var modifierRecord = (ModifierRecord)treeListModifiers.GetDataRecordByNode(treeListModifiers.FocusedNode);
            if (modifierRecord == null)
                return;

            var column = treeListModifiers.FocusedColumn;
            var isBlankCell = IsBlankCell(column, modifierRecord);

            // `&&` binds tighter than `||`. The editor is cancelled for a blank cell, for
            // DefaultAmount on a Group, or for Min/Max when `MaxMinAreNotEditable` holds.
            if (isBlankCell || column == treeListColumnDefaultAmount && modifierRecord.ModifierType == ModifierType.Group ||
                minAndMaxColumns.Contains(column) && MaxMinAreNotEditable(modifierRecord))
                e.Cancel = true;
        }

        private bool MaxMinAreNotEditable(ModifierRecord record)
        {
            // Example: with `SplittableProduct` true, a Group whose Splittable is null counts as
            // not splittable. Its Min and Max stay locked unless
            // `IsEditableMaxMinColumnsInSplittableModifier` is true.
            return ModifierIsNotSplittable(record) && !IsEditableMaxMinColumnsInSplittableModifier;
        }

        private bool ModifierIsNotSplittable(ModifierRecord record)
        {
            // Always false when the product is not splittable. A Child follows its parent's
            // Splittable flag, and a null flag counts as false.
            return editSettings.SplittableProduct &&
                   (record.ModifierType != ModifierType.Child && !record.Splittable.GetValueOrDefault() ||
                    record.ModifierType == ModifierType.Child && !record.Parent.Splittable.GetValueOrDefault());
        }

        /// <summary>
        /// Обработка данных для ячеек типов Min, Max и Default
        /// </summary>
        private void repositoryItemTextEditMinMaxDefault_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            int value;
            // Example: "5" gives 5. "-3", empty or non-numeric text gives 0 when the list is for a
            // single product, and null otherwise, which leaves the value unset.
            if (e.Value != null && int.TryParse(e.Value.ToString(), out value) && value >= 0)
                e.Value = value;
            else if (modifiersList.SingleProduct)
                e.Value = 0;
            else
                e.Value = null;

            // Marks the conversion as done so the control keeps the `e.Value` set above instead of
            // parsing the text itself.
            e.Handled = true;
        }

        /// <summary>
        /// Убирает отображение пустых и отрицательных значений в строке min, max и default.
        /// </summary>
        private void repositoryItemTextEditMinMaxDefault_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            int value;
            // Null, non-integer and negative values all display as empty text. Non-negative
            // integers keep the "n0" display format.
            if (e.Value == null || !int.TryParse(e.Value.ToString(), out value) || value < 0)
                e.DisplayText = "";
        }

        private void treeListModifiers_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Paired with `EndUpdate` at the end. The editor dialogs open between the two calls,
            // and the refresh afterwards shows any changes made in them.
            treeListModifiers.BeginUpdate();

            var info = treeListModifiers.CalcHitInfo(e.Location);
            // Only a double-click on a Name cell opens an editor. Simple records open the product
            // editor and Groups open the group editor, each only when `EntityManager` holds the
            // entity; Child rows open nothing.
            if (Equals(info.Column, treeListColumnName) && info.Node != null)
            {
                var modifierRecord = ((ModifierRecord)treeListModifiers.GetDataRecordByNode(info.Node));

                if (modifierRecord.ModifierType == ModifierType.Simple)
                {
                    if (EntityManager.INSTANCE.Contains<Product>(modifierRecord.ProductTreeEntity.Id))
                    {
                        using (var form = new ProductEditorForm())
                        {
                            form.SetDataForExistingProduct(modifierRecord.ProductTreeEntity.Id);
                            form.ShowDialog(this);
                        }
                    }
                }
                else if (modifierRecord.ModifierType == ModifierType.Group &&
                         EntityManager.INSTANCE.Contains<ProductGroup>(modifierRecord.ProductTreeEntity.Id))
                {
                    using (var form = new GroupEditor(modifierRecord.ProductTreeEntity.Id, false))
                    {
                        form.ShowDialog(this);
                    }
                }
            }

            treeListModifiers.RefreshDataSource();
            treeListModifiers.EndUpdate();
        }
        #endregion

        #region For all event

        private void repositoryItemCheckEditForAll_QueryCheckStateByValue(object sender, QueryCheckStateByValueEventArgs e)
        {
            // Tri-state mapping for ForAllProducts: true is checked, false is unchecked, and any
            // non-bool value, such as null, is indeterminate. `AllowGrayed` is set on this item,
            // so the third state can be reached.
            if (e.Value is bool)
                if ((bool)e.Value)
                    e.CheckState = CheckState.Checked;
                else
                    e.CheckState = CheckState.Unchecked;
            else
                e.CheckState = CheckState.Indeterminate;

            e.Handled = true;
        }

        private void repositoryItemCheckEditForAll_QueryValueByCheckState(object sender, QueryValueByCheckStateEventArgs e)
        {
            // The reverse of `QueryCheckStateByValue`: indeterminate is stored as null, so a
            // nullable flag round-trips.
            switch (e.CheckState)
            {
                case CheckState.Checked:
                    e.Value = true;
                    break;
                case CheckState.Unchecked:
                    e.Value = false;
                    break;
                case CheckState.Indeterminate:
                    e.Value = null;
                    break;
            }

            e.Handled = true;
        }

        /// <summary>
        /// Сбрасывает сортировку колонок, чтобы порядок строк соответствовал порядку модификаторов.
        /// </summary>
        private void CancelSorting()
        {
            // Sets every column to unsorted, not only the columns that are sorted at the moment.
            foreach (TreeListColumn column in treeListModifiers.Columns)
            {
                column.SortOrder = SortOrder.None;
            }
        }

        #endregion

        #region TreeList custom events

        private void treeListModifiers_BeforeExpand(object sender, BeforeExpandEventArgs e)
        {
            // Commits a pending cell edit before a node expands, so the value is saved before the
            // tree changes its visible rows.
            if (treeListModifiers.ActiveEditor != null)
                treeListModifiers.PostEditor();
        }

        private void treeListModifiers_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            UpdateModifiersButtons();
        }

        #endregion

        #region Focused node logic

        /// <summary>
        /// Обновляет доступность кнопок добавления, удаления и перемещения модификаторов.
        /// </summary>
        private void UpdateModifiersButtons()
        {
            // In the three product-editor modes named here, every button is disabled. In
            // `ModifierSchemaEditor` and `ProductEditorStandard` they follow the list and the
            // focus.
            if (EditMode == ModifiersEditMode.ProductEditorModifierSchema
                || EditMode == ModifiersEditMode.ProductEditorStandardDisabledByFranchise
                || EditMode == ModifiersEditMode.ProductEditorModifierSchemaDisabledByFranchise)
                buttonAddModifier.Enabled = buttonRemove.Enabled = buttonDown.Enabled = buttonUp.Enabled = false;
            else
            {
                buttonAddModifier.Enabled = true;
                // Example: with 3 top-level modifiers and a Group focused, Remove, Up and Down are
                // all enabled. If a Child is focused, Up and Down are disabled, because the move
                // handlers reject Child records.
                buttonRemove.Enabled = modifiersList.TopLevelModifiers.Count > 0;

                var node = treeListModifiers.FocusedNode;
                var modifier = (ModifierRecord)treeListModifiers.GetDataRecordByNode(node);

                if (modifiersList.TopLevelModifiers.Count > 1 &&
                        (modifier == null || modifier.ModifierType != ModifierType.Child))
                {
                    buttonUp.Enabled = true;
                    buttonDown.Enabled = true;
                }
                else
                {
                    buttonUp.Enabled = false;
                    buttonDown.Enabled = false;
                }
            }
        }

        #endregion
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Exception handlers

        private void treeListModifiers_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            var column = treeListModifiers.FocusedColumn;
            // Only the Min, Max and DefaultAmount columns get a custom message, and Simple rows
            // keep the grid's default handling.
            if (column != treeListColumnMax && column != treeListColumnDefaultAmount && column != treeListColumnMin)
                return;

            var modifierRecord = ((ModifierRecord)treeListModifiers.GetDataRecordByNode(treeListModifiers.FocusedNode));
            if (modifierRecord == null)
                return;

            var modifierType = modifierRecord.ModifierType;

            //Тип, накладывающий ограничения - "Группа(Полугруппа)" или "Модификатор"
            if (modifierType == ModifierType.Simple)
                return;

            // `Ignore` suppresses the grid's own message. The message shown below is chosen to
            // match the column and type pairs that `ValidatingEditor` checks: Max and Min for a
            // Group, DefaultAmount and Min for a Child.
            e.ExceptionMode = ExceptionMode.Ignore;
            string invalidValueCaption = null;
            string invalidValueError = null;

            if (modifierType == ModifierType.Group)
            {
                if (column == treeListColumnMax)
                {
                    invalidValueCaption = Resources.ModifiersEditorMaxAmountLessThanSummaryDefaultAmountErrorCaption;
                    invalidValueError = Resources.ModifiersEditorMaxAmountLessThanSummaryDefaultAmountErrorMessage;
                }
                else if (column == treeListColumnMin)
                {
                    invalidValueCaption = Resources.ModifiersEditorMinAmountGreaterThanSummaryMaxAmountErrorCaption;
                    invalidValueError = Resources.ModifiersEditorMinAmountGreaterThanSummaryMaxAmountErrorMessage;
                }
            }
            else if (modifierType == ModifierType.Child)
            {
                if (column == treeListColumnDefaultAmount)
                {
                    invalidValueCaption =
                        Resources.ModifiersEditorSummaryDefaultAmountGreaterThan99ErrorCaption;
                    invalidValueError =
                        string.Format(Resources.ModifiersEditorSummaryDefaultAmountGreaterThan99ErrorMessage, 99);
                }
                else if (column == treeListColumnMin)
                {
                    invalidValueCaption =
                        Resources.ModifiersEditorSummaryMinimumAmountGreaterThan99ErrorCaption;
                    invalidValueError = Resources.ModifiersEditorSummaryMinimumAmountGreaterThan99ErrorMessage;
                }
            }

            // The tree gets focus back before the message box opens.
            treeListModifiers.Focus();
            GuiUtil.ShowErrorMessage(this, invalidValueError, invalidValueCaption);
        }

        private void treeListModifiers_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            int value;
            // Null and non-integer values skip these checks and are accepted here. Range handling
            // for them is left to `ParseEditValue` and `CustomDisplayText`.
            if (e.Value == null || !int.TryParse(e.Value.ToString(), out value))
                return;

            if (treeListModifiers.FocusedNode == null)
                return;

            var modifierRecord = ((ModifierRecord)treeListModifiers.GetDataRecordByNode(treeListModifiers.FocusedNode));
            if (modifierRecord == null)
                return;

            var column = treeListModifiers.FocusedColumn;
            var modifierType = modifierRecord.ModifierType;

            // Only Group Max/Min and Child DefaultAmount/Min are checked, through the record's
            // `CanChange*` methods. Any other column or type is accepted, and `e.Valid = false`
            // leads on to `InvalidValueException`.
            switch (modifierType)
            {
                case ModifierType.Group:
                    if (column == treeListColumnMax)
                    {
                        if (!modifierRecord.CanChangeMaxAmount(value))
                        {
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (column == treeListColumnMin)
                    {
                        if (!modifierRecord.CanChangeMinAmount(value))
                        {
                            e.Valid = false;
                            return;
                        }
                    }
                    break;

                case ModifierType.Child:
                    if (column == treeListColumnDefaultAmount)
                    {
                        if (!modifierRecord.CanChangeDefaultAmount(value))
                        {
                            e.Valid = false;
                            return;
                        }
                    }
                    else if (column == treeListColumnMin)
                    {
                        if (!modifierRecord.CanChangeMinAmount(value))
                        {
                            e.Valid = false;
                        }
                    }
                    break;
            }
        }

        #endregion
    }
}
