using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Brarovo.Data;
using Brarovo.Front.Localization;

namespace Brarovo.Configuration.FrontReports
{
    /// <summary>
    /// Редактор настроек периода отчета
    /// </summary>
    public sealed partial class DateTimePeriodReportParameterEditor : ReportParameterEditor
    {
        /// <summary>
        /// Реализация редактора
        /// </summary>
        private readonly EditorImpl<DateTimePeriodReportParameter> editor;

        
        /// <summary>
        /// Создает экземпляр класса <see cref="DateTimePeriodReportParameterEditor"/>.
        /// </summary>
        public DateTimePeriodReportParameterEditor()
        {
            InitializeComponent();
            
            // The editor calls SetData to load a parameter into the controls and Fill to write the
            // controls back into it.
            editor = new EditorImpl<DateTimePeriodReportParameter>(SetData, Fill);

            cbDefaultValue.Properties.Items.AddRange(DateTimePeriodReportParameterValue.VALUES);
            // Until SetData runs, the combo shows the cafe session period as its default.
            cbDefaultValue.SelectedItem = DateTimePeriodReportParameterValue.CAFE_SESSION;
        }


        #region ReportParameterEditor

        /// <inheritdoc/>
        protected override EditorBase Editor => editor;

        /// <inheritdoc/>
        internal override TableLayoutPanel PropertiesPanel => propertiesLayoutPanel;

        #endregion

        #region SetData/Fill

        /// <summary>
        /// Установить информацию о выбранном параметре
        /// </summary>
        /// <param name="parameter"></param>
        private void SetData(DateTimePeriodReportParameter parameter)
        {
            cbDefaultValue.SelectedItem = parameter.DefaultValue;
            rgShowTimeEditor.EditValue = parameter.ShowTimeEditor;
        }

        /// <summary>
        /// Заполнить параметра значениями с формы
        /// </summary>
        /// <param name="parameter">Параметр</param>
        private void Fill(DateTimePeriodReportParameter parameter)
        {
            // The cast relies on the combo holding only DateTimePeriodReportParameterValue items,
            // since HideTextEditor stops free text.
            parameter.DefaultValue = (DateTimePeriodReportParameterValue) cbDefaultValue.SelectedItem;
            // The cast assumes the radio group holds a bool, which the designer resources supply
            // for both items.
            parameter.ShowTimeEditor = (bool) rgShowTimeEditor.EditValue;
        }

        #endregion

        #region Validate

        /// <summary>
        /// Проверка на корректность данных
        /// </summary>
        /// <returns><c>True</c>, если данные корректны, иначе <c>false</c></returns>
        internal override bool ValidateData()
        {
            // Any combination of period and time flag is accepted, so there is nothing to check.
            return true;
        }

        #endregion

        private void PropertyChanged(object sender, EventArgs e)
        {
            // Both the combo and the radio group report edits through this handler to the base
            // editor.
            PropertyChanged();
        }
    }
}
