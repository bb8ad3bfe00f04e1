/*
 * Edits one local tax in a modal dialog. The static ShowDialog creates the form and calls Init,
 * then SetData. Init sets up the completion data models and adds one unbound decimal column per
 * product category to the percents grid. SetData loads openedLocalTax into the controls and the
 * two record lists. Save validates the fields, writes them back into openedLocalTax and sends it
 * through the local-tax service. Percentages are not stored in the grid rows: the unbound-column
 * handler reads and writes them directly in openedLocalTax.PercentByCategoryByDepartment. Edit
 * handlers set isChanged, and the closing handler uses it to confirm a cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Framework.Data;
using Brarovo.Framework.UI.Common;
using Brarovo.UI.Common.Controls.Completion;
using Brarovo.UI.Common.Helpers;
using Brarovo.UI.Common.Controls.BrarovoGrid;
using Brarovo.UI.Common;
using Brarovo.UI.Properties;

namespace Brarovo.UI.LocalTaxes.Editor
{
    /// <summary>
    /// Для откытия и сохранения данных в открываемое окно LocalTax необходимо через метод ShowDialog.
    /// К примеру, вот так:
    /// if (LocalTaxEditor.ShowDialog(owner, someTax))
    /// {
    ///     ... обработка результата.
    /// }
    /// </summary>
    public partial class LocalTaxEditor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Private, so instances only come from ShowDialog, which also runs Init and SetData.
        /// </summary>
        private LocalTaxEditor()
        {
            InitializeComponent();
            // At design time the constructor stops after InitializeComponent and leaves the grids
            // unbound.
            if (VsHelper.IsDesigntime)
                return;

            // Both grids stay bound to these same list instances for the form's lifetime; SetData
            // refills them with Clear and Add rather than replacing them.
            gridControlPercents.DataSource = recordsPercents;
            gridControlTaxes.DataSource = recordsOtherTaxes;
        }

        /// <summary>
        /// Название налога, очев дел. Отображает/переключает значение в textEditName
        /// </summary>
        private string TaxName
        {
            get { return textEditName.Text; }
            set { textEditName.Text = value; }
        }

        /// <summary>
        /// Аккаунт, в котором будет храниться деньги налога. Отображает/переключает значение в brarovoCompletionAccount
        /// </summary>
        private Account Account
        {
            get { return brarovoCompletionAccount.EditValue as Account; }
            set { brarovoCompletionAccount.EditValue = value; }
        }

        /// <summary>
        /// Учитывать ли НДС блюда при расчете базы при расчете налога. Отображает/переключает значение в checkEditDishVatIncluded
        /// </summary>
        private bool DishVatIncluded
        {
            get
            {
                return checkEditDishVatIncluded.Checked;

            }
            set
            {
                checkEditDishVatIncluded.Checked = value;
            }
        }


        /// <summary>
        /// Shown by checkEditIncludedInDishPrice; SetData loads it from IncludedInPrice and Save
        /// writes it back there.
        /// </summary>
        public bool IncludedInDishPrice
        {
            get
            {
                return checkEditIncludedInDishPrice.Checked;

            }
            set
            {
                checkEditIncludedInDishPrice.Checked = value;
            }
        }
        /// <summary>
        /// Использовать ли категорию налога. Отображает/переключает значение в checkEditTaxCategory
        /// </summary>
        private bool UseTaxCategory
        {
            get { return checkEditTaxCategory.Checked; }
            set { checkEditTaxCategory.Checked = value; }
        }

        /// <summary>
        /// Категория налога. Отображает/переключает значение в brarovoCompletionTaxCategory
        /// </summary>
        private TaxCategory TaxCategory
        {
            get { return brarovoCompletionTaxCategory.EditValue as TaxCategory; }
            set { brarovoCompletionTaxCategory.EditValue = value; }
        }

        /// <summary>
        /// Удален или нет. Отображает/переключает значение в checkEditDeleted
        /// </summary>
        private bool Deleted
        {
            get { return checkEditDeleted.Checked; }
            set { checkEditDeleted.Checked = value; }
        }

        /// <summary>
        /// Типы заказов, для которых действует налог. Отображает/переключает значение в brarovoCheckedComboBoxEditOrderTypes
        /// </summary>
        private IEnumerable<OrderType> OrderTypes
        {
            get
            {
                // Rebuilt from the control on every read. Save reads it three times and treats
                // null as "store null" and an empty sequence as a validation error.
                return brarovoCheckedComboBoxEditOrderTypes.GetCheckedEntities<OrderType>(true);
            }
            set
            {
                brarovoCheckedComboBoxEditOrderTypes.SetCheckedEntities(value);
            }
        }

        /// <summary>
        /// Must run before SetData. Besides the data models, it creates the category columns that
        /// the unbound-data handler and ApplyValuesToEachCategory rely on.
        /// </summary>
        private void Init()
        {
            brarovoCompletionAccount.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateAccountWithoutStores();
            brarovoCompletionTaxCategory.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateTaxCategory(true);
            repositoryItemBrarovoCompletionLocalTax.DataModel = BrarovoCompletionModels.INSTANCE.CreateLocalTax(true);
            // This hard filter keeps the tax being edited out of its own included-taxes list. The
            // lambda reads openedLocalTax when filtering, so it sees the object SetData assigns
            // later.
            repositoryItemBrarovoCompletionLocalTax.DataModel.AddHardFilter(item =>
                                                                              {
                                                                                  var tax = item as LocalTax;
                                                                                  return tax != null && !Equals(tax, openedLocalTax);
                                                                              }
                );
            // Hides taxes already present in recordsOtherTaxes, so each tax can be picked only
            // once. Because the list is read at filter time, a tax removed from the grid becomes
            // selectable again.
            repositoryItemBrarovoCompletionLocalTax.DataModel.AddHardFilter(item =>
                                                                              {
                                                                                  var tax = item as LocalTax;
                                                                                  return tax != null && !recordsOtherTaxes.Any(r => Equals(tax, r.LocalTax));
                                                                              }
                );

            brarovoCheckedComboBoxEditOrderTypes.Fill<OrderType>(false);

            // In RMS or single-department mode, SetData adds no summary row and the department
            // column is hidden.
            if (MultiDepartments.Instance.IsRmsOrSingleDepartmentMode)
            {
                columnDepartmentName.Visible = false;
            }

            // In chain mode the dish VAT option, the included-in-price option and the
            // included-taxes grid are hidden. Save still writes their current values.
            if (CompanySetup.IsChain)
            {
                //Для chain режима не используем параметр dishVatIncluded
                layoutControlItemIncludeVat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemCheckEditIncludedInDishPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItemTaxesGrid.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // Column order in the percents grid: the all-categories column at index 1, then one
            // column per category sorted by local name. For example, with categories A and B the
            // indexes are 1 for categoryAll, 2 for A and 3 for B.
            int visibleIndex = 1;
            // A null Tag marks this column for gridViewPercent_CustomUnboundColumnData: setting a
            // value here applies it to every category of the department.
            columnAllCategories = new BrarovoGridColumn {
                VisibleIndex = visibleIndex,
                Caption = Resources.LocalTaxEditorAllCategories,
                Name = "columnCategoryAll",
                Tag = null, // Для колонки за заглавие всегда Tag = null 
                FieldName = "categoryAll",
                UnboundType = UnboundColumnType.Decimal,
                ColumnEdit = categoryEdit
            };
            gridViewPercents.Columns.Add(columnAllCategories);
            visibleIndex++;

            // Only categories not deleted at Init time get a column. All of them share
            // categoryEdit, which limits input to decimals from 0 to 100 shown with two decimals.
            foreach (ProductCategory category in
                EntityManager.INSTANCE.GetAllNotDeleted<ProductCategory>().OrderByNameLocal())
            {
                var columnCategory = new BrarovoGridColumn {
                    VisibleIndex = visibleIndex,
                    Caption = category.NameLocal,
                    Name = string.Format("columnCategory{0}", category.Id),
                    Tag = category,
                    FieldName = string.Format("category{0}", category.Id),
                    UnboundType = UnboundColumnType.Decimal,
                    ColumnEdit = categoryEdit
                };
                visibleIndex++;

                gridViewPercents.Columns.Add(columnCategory);
                // The keys of columnsByCategory are the categories that ApplyValuesToEachCategory
                // fills.
                columnsByCategory[category] = columnCategory;
            }
        }

        /// <summary>
        /// Отображает окно диалога.
        /// Если localTax = null, то открывает окно диалога создания нового налога,
        /// иначе открывает окно диалога для редактирваония заданого объекта.
        /// </summary>
        /// <param name="owner">Родительское окно.</param>
        /// <param name="localTax">Редактируемый объект или null в случае создания нового налога.</param>
        /// <returns>Если налог был успешно создан или изменен - true, иначе - false.</returns>
        public static bool ShowDialog(IWin32Window owner, LocalTax localTax)
        {
            // The using block disposes the form once the modal dialog returns.
            using (LocalTaxEditor editor = new LocalTaxEditor())
            {
                editor.Init();

                editor.SetData(localTax);

                // A null owner falls back to the main form. The result is true only when
                // buttonSave_Click has set DialogResult.OK after a successful Save.
                return editor.ShowDialog(owner ?? MainFormInstance.MainForm) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Устанавливает состояние окна диалога для редактирования заданого объекта.
        /// </summary>
        /// <param name="localTax">Редактируемый объект.</param>
        private void SetData(LocalTax localTax)
        {
            if (localTax == null)
            {
                // A new tax gets a fresh Guid, an empty local name and a null third constructor
                // argument.
                openedLocalTax = new LocalTax(Guid.NewGuid(), new LocalizableValue(string.Empty), null);
            }
            else
            {
                // From here on, all edits and Save work on the object CreateCopy returns and kept
                // in openedLocalTax.
                openedLocalTax = (LocalTax)localTax.CreateCopy();
            }

            // Applies only to an existing tax when replication is configured. Most fields and the
            // percents grid are locked, but dish VAT, included in price and the included-taxes
            // grid stay editable.
            if (localTax != null && CompanySetup.IsReplicationConfigured)
            {
                isEditingOnReplicatedRms = true;
                layoutControlItemName.Enabled = layoutControlItemAccount.Enabled =
                    layoutControlItemCheckTaxCategory.Enabled = layoutControlItemTaxCategory.Enabled =
                    layoutControlItemOrderTypes.Enabled = layoutControlItemDeleted.Enabled =
                    groupPercentGrid.Enabled = false;
            }

            TaxName = openedLocalTax.NameLocal;
            Account = openedLocalTax.Account;
            DishVatIncluded = openedLocalTax.IncludeDishVatInCalculationBase;
            IncludedInDishPrice = openedLocalTax.IncludedInPrice;
            // The property setters below fire EditValueChanged and CheckedChanged, which set
            // isChanged. That is why SetData resets the flag at the end.
            UseTaxCategory = openedLocalTax.TaxCategory != null;
            // With the replication lock active, this leaves the category editor's Enabled state
            // unchanged.
            UpdateCompletionTaxCategoryEnabled();
            TaxCategory = openedLocalTax.TaxCategory;
            OrderTypes = openedLocalTax.OrderTypes;
            Deleted = openedLocalTax.Deleted;

            // The update is bracketed so the grid redraws once, and the finally ensures
            // EndDataUpdate runs even if loading fails.
            gridViewTaxes.BeginDataUpdate();
            try
            {
                recordsOtherTaxes.Clear();
                foreach (KeyValuePair<LocalTax, bool> pair in openedLocalTax.IncludedLocalTaxes)
                {
                    LocalTax includedLocalTax = pair.Key;
                    bool includeVat = pair.Value;
                    recordsOtherTaxes.Add(new LocalTaxEditorOtherTaxesRecord(includedLocalTax, includeVat));
                }
            }
            finally
            {
                gridViewTaxes.EndDataUpdate();
            }

            List<Department> departments =
                MultiDepartments.Instance.ChainOrRmsDepartments.OfType<Department>().OrderByNameLocal().ToList();

            gridViewPercents.BeginDataUpdate();
            try
            {
                recordsPercents.Clear();
                foreach (Department department in departments)
                {
                    bool doCreate = localTax == null;
                    // A department with no stored entry defaults to active for a new tax and
                    // inactive for an existing one.
                    bool isActive = openedLocalTax.IsActiveByDepartment.GetOrDefault(department, doCreate);
                    var record = new LocalTaxEditorPercentRecord(department, isActive);
                    recordsPercents.Add(record);
                }

                // In multi-department mode a summary row with Department null is placed at index
                // 0. Example: with three departments and two active, both All checks are false, so
                // the row is indeterminate with IsActive true. With no departments both checks are
                // true, so the row is simply checked.
                if (!(MultiDepartments.Instance.IsRmsOrSingleDepartmentMode))
                {
                    bool allDepsActive = recordsPercents.All(rec => rec.IsActive);
                    bool allDepsDisabled = recordsPercents.All(rec => !rec.IsActive);
                    bool isIndeterminate = !allDepsActive && !allDepsDisabled;

                    recordsPercents.Insert(0, new LocalTaxEditorPercentRecord(null, allDepsActive || isIndeterminate)
                        {IsAllDepartmentsActiveIndeterminate = isIndeterminate });
                }
            }
            finally
            {
                gridViewPercents.EndDataUpdate();
            }
            // Clears the flag that the loading code above set through the control events.
            isChanged = false;
        }

        /// <summary>
        /// Создает или сохраняет данные в бд. 
        /// </summary>
        /// <returns>В случае успешного создания или сохранения - true, иначе - false.</returns>
        private bool Save()
        {
            // Every check runs before returning, so all invalid fields are marked with errors at
            // the same time.
            bool haveErrors = false;

            dxErrorProvider.ClearErrors();

            // A name made only of spaces fails here; a valid name is stored trimmed.
            if (TaxName.IsNullOrWhiteSpace())
            {
                dxErrorProvider.SetError(textEditName, Resources.LocalTaxEditorRequiredFieldIsEmptyValidationError);
                haveErrors = true;
            }

            if (Account == null)
            {
                dxErrorProvider.SetError(brarovoCompletionAccount, Resources.LocalTaxEditorRequiredFieldIsEmptyValidationError);
                haveErrors = true;
            }
            
            if (UseTaxCategory && this.TaxCategory == null)
            {
                dxErrorProvider.SetError(brarovoCompletionTaxCategory, Resources.LocalTaxEditorRequiredFieldIsEmptyValidationError);
                haveErrors = true;
            }

            if (OrderTypes != null && OrderTypes.IsEmpty())
            {
                dxErrorProvider.SetError(brarovoCheckedComboBoxEditOrderTypes, Resources.LocalTaxEditorRequiredFieldIsEmptyValidationError);
                haveErrors = true;
            }

            if (haveErrors)
                return false;

            openedLocalTax.NameLocal = TaxName.Trim();
            openedLocalTax.Account = Account;
            // If the checkbox is cleared, the category is dropped even when the editor still holds
            // a value.
            openedLocalTax.TaxCategory = UseTaxCategory ? TaxCategory : null;
            openedLocalTax.Deleted = Deleted;
            openedLocalTax.IncludeDishVatInCalculationBase = DishVatIncluded;
            openedLocalTax.IncludedInPrice = IncludedInDishPrice;
            IEnumerable<OrderType> orderTypes = OrderTypes;
            openedLocalTax.OrderTypes = orderTypes == null ? null : orderTypes.ToHashSet();

            // Included taxes are rebuilt from the grid. Rows without a chosen tax, such as an
            // untouched new row, are skipped.
            openedLocalTax.IncludedLocalTaxes.Clear();
            foreach (LocalTaxEditorOtherTaxesRecord record in recordsOtherTaxes)
            {
                if (record.LocalTax != null)
                    openedLocalTax.IncludedLocalTaxes[record.LocalTax] = record.IncludeVat;
            }

            // The summary row is skipped because its Department is null. Percentages are not
            // written here; the unbound-data handler has already stored them in openedLocalTax.
            foreach (LocalTaxEditorPercentRecord record in recordsPercents)
            {
                if (record.Department != null)
                    openedLocalTax.IsActiveByDepartment[record.Department] = record.IsActive;
            }

            ByValue<LocalTax> localTaxByValue = new ByValue<LocalTax>(openedLocalTax);

            var local =
                ServiceClientFactory.LocalTaxService.UpdateLocalTaxes(new List<ByValue<LocalTax>> {localTaxByValue},
                    null, null);
            var asyncCallHelper = new AsyncCallHelper();

            // The value returned by AsyncCallHelper.Call becomes Save's result, which decides
            // whether the dialog closes with OK.
            return asyncCallHelper.Call<object>(local);
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // If Save fails, the form stays open with the error markers set.
            if (Save())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Handles only the percents view. Inactive rows, including an inactive summary row,
            // are painted with the deleted colour.
            LocalTaxEditorPercentRecord row = gridViewPercents.GetRow<LocalTaxEditorPercentRecord>(e.RowHandle);
            if (row == null)
                return;

            e.Appearance.ForeColor = row.IsActive ? BrarovoGridExtentions.ColorRegular : BrarovoGridExtentions.ColorDeleted;

            if (e.Column == columnDepartmentName || e.Column == columnActive)
                return;

            // A percent cell is painted blue unless its department and category key is stored
            // explicitly. The summary row has no department, so all its percent cells are blue.
            // The all-categories column checks the key with a null category.
            bool definedExplicitly = false;
            if (row.Department != null)
            {
                DepartmentProductCategoryKey key = new DepartmentProductCategoryKey(row.Department, e.Column.Tag as ProductCategory);
                definedExplicitly = openedLocalTax.PercentByCategoryByDepartment.ContainsKey(key);
            }
            if (!definedExplicitly)
            {
                e.Appearance.ForeColor = Color.Blue;
            }
        }

        private void UpdateCompletionTaxCategoryEnabled()
        {
            // On a locked replicated tax the checkbox must not re-enable the category editor.
            if (!isEditingOnReplicatedRms)
            {
                brarovoCompletionTaxCategory.Enabled = UseTaxCategory;
            }
        }

        private void checkEditTaxCategory_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCompletionTaxCategoryEnabled();
        }

        /// <summary>
        /// Unbound data for the percents grid. The active column maps to record.IsActive. Every
        /// other column reads and writes openedLocalTax percentages by department and by the
        /// category in the column Tag.
        /// </summary>
        private void gridViewPercent_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            LocalTaxEditorPercentRecord record = e.Row as LocalTaxEditorPercentRecord;
            if (record == null)
                return;

            if (e.Column == columnActive)
            {
                if (e.IsGetData)
                {
                    // Only the summary row can show the indeterminate state.
                    if (record.Department == null && record.IsAllDepartmentsActiveIndeterminate)
                    {
                        e.Value = CheckState.Indeterminate;
                        return;
                    }
                    e.Value = record.IsActive;
                }
                else if (e.IsSetData)
                {
                    bool isActive;
                    // The value may arrive as a bool or as a CheckState. Indeterminate, and
                    // anything else that does not parse as a bool, is ignored.
                    if (e.Value is CheckState)
                    {
                        if ((CheckState)e.Value == CheckState.Indeterminate)
                            return;
                        isActive = (CheckState)e.Value == CheckState.Checked;
                    }
                    else if (e.Value == null || !bool.TryParse(e.Value.ToString(), out isActive))
                        return;

                    // Checking the summary row sets every record, itself included, and clears the
                    // indeterminate flag. The refresh redraws the other rows, which changed
                    // outside the cell being edited.
                    if (record.Department == null)
                    {
                        record.IsAllDepartmentsActiveIndeterminate = false;
                        foreach (var r in recordsPercents)
                        {
                            r.IsActive = isActive;
                        }
                        gridControlPercents.RefreshDataSource();
                    }
                    else
                    {
                        record.IsActive = isActive;
                    }
                }

                return;
            }

            // Null for the all-categories column.
            ProductCategory category = e.Column.Tag as ProductCategory;

            if (e.IsGetData)
            {
                if (record.Department != null)
                {
                    // The summary row shows no percentages; it is only used to set values for all
                    // departments.
                    e.Value = openedLocalTax.GetEffectivePercent(record.Department, category);
                }
                else
                {
                    e.Value = null;
                }
            }
            else if (e.IsSetData)
            {
                decimal? val;
                // An empty cell (null) removes the stored percentage. Text that does not parse as
                // a decimal is ignored without changes.
                if (e.Value == null)
                {
                    val = null;
                }
                else
                {
                    decimal value;
                    if (!decimal.TryParse(e.Value.ToString(), out value))
                        return;

                    val = value;
                }

                // Example: entering 5 in the summary row's all-categories column with departments
                // D1 and D2 and categories A and B stores 5 under six keys: (D1,null), (D1,A),
                // (D1,B), (D2,null), (D2,A) and (D2,B).
                if (record.Department == null)
                {
                    // если departmnet == null - это итоговая строка
                    foreach (Department department in
                        recordsPercents.Where(r => r.Department != null).Select(r => r.Department).ToList())
                    {
                        if (category == null)
                        {
                            // Требуется ввести для ВСЕГО итого
                            ApplyValuesToEachCategory(department, val);
                        }
                        else
                        {
                            // Только для категории
                            DepartmentProductCategoryKey k = new DepartmentProductCategoryKey(department, category);
                            ApplyValue(k, val);
                        }
                    }
                    gridControlPercents.RefreshDataSource();
                }
                else
                {
                    // The all-categories column on a department row changes every cell in that
                    // row, so the grid is refreshed.
                    if (category == null)
                    {
                        ApplyValuesToEachCategory(record.Department, val);
                        gridControlPercents.RefreshDataSource();
                    }
                    else
                    {
                        var k = new DepartmentProductCategoryKey(record.Department, category);
                        // A single cell changes, so no refresh is needed.
                        ApplyValue(k, val);
                    }
                }
            }
        }

        private void ApplyValuesToEachCategory(Department department, decimal? val)
        {
            // The key with a null category backs the all-categories column, so it is written along
            // with each category that has a column.
            ApplyValue(new DepartmentProductCategoryKey(department, null), val);
            foreach (ProductCategory category in columnsByCategory.Keys)
            {
                DepartmentProductCategoryKey k = new DepartmentProductCategoryKey(department, category);
                ApplyValue(k, val);
            }
        }

        private void ApplyValue(DepartmentProductCategoryKey k, decimal? val)
        {
            if (val == null)
            {
                // Removing the key makes the cell non-explicit, so gridView_RowCellStyle paints it
                // blue.
                openedLocalTax.PercentByCategoryByDepartment.Remove(k);
            }
            else
            {
                openedLocalTax.PercentByCategoryByDepartment[k] = val.Value;
            }
        }

        private void gridControlTaxes_ContextAction(object sender, ContextMenuActionArgs arg)
        {
            // Only real rows are removed; a remove on the new-item row is ignored. Removing a tax
            // from recordsOtherTaxes also makes it selectable again through the Init filter.
            if (arg.Action == ActionType.REMOVE && arg.RowHandle != GridControl.NewItemRowHandle)
            {
                object row = gridViewTaxes.GetRow(arg.RowHandle);
                if (row != null)
                {
                    recordsOtherTaxes.Remove((LocalTaxEditorOtherTaxesRecord) row);
                }
            }
        }

        private void Control_EditValueChanged(object sender, EventArgs e)
        {
            // Shared by the plain editors; any change marks the form as modified.
            isChanged = true;
        }

        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            isChanged = true;
        }

        private void gridViewPercents_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Commits the checkbox value as soon as it changes, so the SetData branch of the
            // unbound handler runs at once and the summary row can update every department.
            if (e.Column == columnActive)
            {
                gridViewPercents.SetRowCellValue(e.RowHandle, e.Column, e.Value);

                gridViewPercents.RefreshRowCell(e.RowHandle, e.Column);
            }
        }

        private void LocalTaxEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing with the Cancel result, such as through the Cancel button, prompts only when
            // something changed. After a successful Save the result is OK, so there is no prompt.
            if (this.isChanged && this.DialogResult == DialogResult.Cancel)
            {
                DialogResult result = GuiUtil.ContinueWithUnsavedData(this);
                // Closing goes ahead only when the user answers OK or Yes.
                if (result != DialogResult.OK && result != DialogResult.Yes)
                    e.Cancel = true;
            }
        }
    }
}
