/*
 * Edits a report parameter whose values are a user-made list of name and label pairs, one of them
 * marked as default. The grid and the default-value combo box show the same Record objects, so
 * each add, delete or reload updates the list, the combo items and the grid together. SetData
 * builds records from the parameter's values. ValidateData checks names and labels, and Fill
 * writes the records back with trimmed names and the default flag. The buttons allow adding only
 * below ten rows and deleting only above two.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Brarovo.Configuration.Properties;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.UI.Common.Helpers;

namespace Brarovo.Configuration.FrontReports
{
    /// <summary>
    /// Редактор настроек параметра-перечисления для отчета
    /// </summary>
    public sealed partial class CustomEnumReportParameterEditor : ReportParameterEditor
    {
        /// <summary>
        /// Регулярное выражение, определяющее формат имени перечислимого типа
        /// </summary>
        private static readonly Regex NameRegex =
            new Regex(@"^[_a-zA-Z][_a-zA-Z\d]*$", RegexOptions.Compiled);

        /// <summary>
        /// Реализация редактора
        /// </summary>
        private readonly EditorImpl<CustomEnumReportParameter> editor;

        /// <summary>
        /// Rows being edited. This list is the grid's data source, and its objects are also the
        /// combo box items, so the default is tracked by reference to a record.
        /// </summary>
        private readonly List<Record> records;


        /// <summary>
        /// Создает экземпляр класса <see cref="CustomEnumReportParameterEditor"/>.
        /// </summary>
        public CustomEnumReportParameterEditor()
        {
            // Must run first, because it creates the grid, combo box and buttons used below.
            InitializeComponent();

            // SetData and Fill are handed over as the callbacks that load the parameter into the
            // form and save the form back into it.
            editor = new EditorImpl<CustomEnumReportParameter>(SetData, Fill);
            
            // A new parameter starts with two empty rows, the fewest the delete button allows.
            records = new List<Record>(2);
            records.Add(new Record(records));
            records.Add(new Record(records));

            gridValues.DataSource = records;

            // The combo box holds the same Record instances as the grid, so its text comes from
            // Record.ToString. The first row starts as the default.
            cbDefaultValue.Properties.Items.AddRange(records);
            cbDefaultValue.SelectedItem = records[0];

            UpdateButtonsEnabling();
        }

        #region ReportParameterEditor

        /// <inheritdoc/>
        protected override EditorBase Editor => editor;

        /// <inheritdoc/>
        internal override TableLayoutPanel PropertiesPanel => propertiesLayoutPanel;

        #endregion

        private void UpdateButtonsEnabling()
        {
            // For example, with 10 rows Add is disabled, and with 2 rows Delete is disabled.
            buttonAdd.Enabled = records.Count < 10;
            buttonDeleteSelection.Enabled = records.Count > 2;
        }

        #region SetData/Fill

        /// <summary>
        /// Установить информацию о выбранном параметре
        /// </summary>
        /// <param name="parameter"></param>
        private void SetData(CustomEnumReportParameter parameter)
        {
            // One new Record is built per parameter value, and each is given the shared list so
            // its fallback text can use its position.
            CollectionHelper.Set(records,
                parameter.Values.Select(value => new Record(records)
                    {
                        Name = value.Name,
                        Label = value.Label
                    }));
          
            // The combo items are rebuilt from the list so that they refer to the newly built
            // records.
            cbDefaultValue.Properties.Items.Clear();
            cbDefaultValue.Properties.Items.AddRange(records);
            
            // Single throws if no value or more than one value is marked default, or if no record
            // has the default's name.
            var defaultValue = parameter.Values.Single(value => value.IsDefault);
            cbDefaultValue.SelectedItem = records.Single(record => record.Name == defaultValue.Name);

            UpdateButtonsEnabling();
        }

        /// <summary>
        /// Заполнить параметра значениями с формы
        /// </summary>
        /// <param name="parameter">Параметр</param>
        private void Fill(CustomEnumReportParameter parameter)
        {
            // SelectedItem is a Record, so the reference comparison below marks exactly that row
            // as default.
            var defaultValueRecord = cbDefaultValue.SelectedItem;
            parameter.Values = records.Select(record =>
            {
                // Names are trimmed on save, while labels are stored as entered.
                var value = new CustomEnumReportParameterValue(record.Name.Trim(), record.Label);
                value.IsDefault = ReferenceEquals(record, defaultValueRecord);
                return value;
            }).ToList();
        }

        #endregion

        #region Validate

        /// <summary>
        /// Проверка на корректность данных
        /// </summary>
        /// <returns><c>True</c>, если данные корректны, иначе <c>false</c></returns>
        internal override bool ValidateData()
        {
            // Records are checked in list order. The first failure shows a message, opens the
            // editor on the offending cell (column 0 for the name, 1 for the label) and stops.
            var names = new HashSet<string>();
            foreach (var record in records)
            {
                // Names are checked trimmed, so " a" and "a" count as duplicates, and Fill stores
                // them trimmed.
                var name = record.Name.Trim();
                if (name.IsNullOrEmpty())
                {
                    GuiUtil.ShowErrorMessage(this, Resources.FrontReportCustomEnumParameterValueEmptyNameErrorMessage);
                    ShowEditorFor(record, 0);
                    return false;
                }
                // For example, "_a1" passes, but "1a" and "a-b" fail: the first character must be
                // a letter or underscore, and the rest letters, digits or underscores.
                if (!NameRegex.IsMatch(name))
                {
                    GuiUtil.ShowErrorMessage(this, Resources.FrontReportCustomEnumParameterValueNameFormatErrorMessage);
                    ShowEditorFor(record, 0);
                    return false;
                }
                // HashSet.Add returns false for a repeat, so the editor opens on the second
                // occurrence.
                if (!names.Add(name))
                {
                    GuiUtil.ShowErrorMessage(this,
                        string.Format(Resources.FrontReportCustomEnumParameterValueNotUniqueNameErrorMessageTemplate, name));
                    ShowEditorFor(record, 0);
                    return false;
                }
                // A label made only of whitespace counts as empty.
                if (record.Label.Trim().IsNullOrEmpty())
                {
                    GuiUtil.ShowErrorMessage(this, Resources.FrontReportCustomEnumParameterValueEmptyLabelErrorMessage);
                    ShowEditorFor(record, 1);
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region UI event handling

        private void DefaultValueChanged(object sender, EventArgs e)
        {
            PropertyChanged();
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            // The new row starts with an empty name, so the combo box shows it by its position
            // through the resource template.
            var record = new Record(records);
            records.Add(record);

            cbDefaultValue.Properties.Items.Add(record);

            // List<T> raises no change notifications, so the grid must be told to reload.
            gridValues.RefreshDataSource();
            ShowEditorFor(record, 0);

            PropertyChanged();
            UpdateButtonsEnabling();
        }

        private void ButtonDeleteSelection_Click(object sender, EventArgs e)
        {
            // A handle of int.MinValue is treated as no focused row, and nothing is deleted.
            if (gridViewValues.FocusedRowHandle == int.MinValue)
                return;

            // The grid row handle is converted to the record's index in the list.
            var selectedIndex = gridViewValues.GetDataSourceRowIndex(gridViewValues.FocusedRowHandle);
            var selectedRecord = records[selectedIndex];

            records.RemoveAt(selectedIndex);
            gridValues.RefreshDataSource();

            // This is read before the record is taken out of the combo items, so the check is made
            // while the removed record can still be the selection.
            var wasDefault = ReferenceEquals(cbDefaultValue.SelectedItem, selectedRecord);
            cbDefaultValue.Properties.Items.Remove(selectedRecord);
            // When the default row is deleted, the new default is the row the grid focuses after
            // removal; otherwise the default stays.
            if (wasDefault)
                cbDefaultValue.SelectedItem = records[gridViewValues.GetDataSourceRowIndex(gridViewValues.FocusedRowHandle)];

            PropertyChanged();
            UpdateButtonsEnabling();
        }

        private void GridViewValues_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            PropertyChanged();
            //Since GridView is indirect ComboBoxEdit datasource, there won't be events about it's changed values
            //Force items refresh
            var selected = cbDefaultValue.SelectedItem;
            cbDefaultValue.SelectedItem = null;
            cbDefaultValue.SelectedItem = selected;
        }

        #endregion

        private void ShowEditorFor(Record record, int columnIndex)
        {
            // The record's list position is converted to a grid row handle. ShowEditor then opens
            // in-place editing of that cell.
            gridViewValues.FocusedRowHandle = gridViewValues.GetRowHandle(records.IndexOf(record));
            gridViewValues.FocusedColumn = gridViewValues.Columns[columnIndex];
            gridViewValues.Focus(); //В этом гриде обязательно нужно выставить фокус для ввода
            gridViewValues.ShowEditor();
        }

        /// <summary>
        /// One editable row. It keeps the shared list only so that ToString can number itself.
        /// </summary>
        private sealed class Record
        {
            private readonly List<Record> records;

            public string Name { get; set; }

            public string Label { get; set; }


            internal Record(List<Record> records)
            {
                this.records = records;

                Name = string.Empty;
                Label = string.Empty;
            }

            /// <summary>
            /// For example, the name " abc " is shown as "abc", while a blank name in the third row
            /// is shown through the template filled with 3.
            /// </summary>
            public override string ToString()
            {
                if (!Name.IsNullOrWhiteSpace())
                    return Name.Trim();

                return string.Format(Resources.FrontReportCustomEnumParameterValueDefaultTextTemplate,
                    records.IndexOf(this) + 1);
            }
        }
    }
}
