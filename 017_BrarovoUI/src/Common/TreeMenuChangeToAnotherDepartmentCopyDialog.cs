using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brarovo.Common;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI.Common {
    /// <summary>
    /// Диалог выбора параметров копирования технологических карт для другого подразделения
    /// </summary>
    internal partial class TreeMenuChangeToAnotherDepartmentCopyDialog : XtraForm {
        /// <summary>
        /// Holds the source departments and all their ancestors; used as the filter for the source
        /// chooser.
        /// </summary>
        private readonly ISet<CorporationControlRecord> corporationRecords = new HashSet<CorporationControlRecord>();

        /// <summary>Создает экземпляр окна копирования технологических карт</summary>
        public TreeMenuChangeToAnotherDepartmentCopyDialog(IEnumerable<Department> sourceDepartments) {
            InitializeComponent();

            // In the designer there are no source departments or data to load, so setup stops
            // after the controls are built.
            if (VsHelper.IsDesigntime) return;

            FillCorporationRecords(sourceDepartments);
            InitializeDepartments();
        }

        /// <summary>Выбранное для копирования подразделение</summary>
        public Department DepartmentFrom {
            get {
                // Only the first checked item is used; the chooser is limited to one check. The
                // entity is reloaded by id so the copier compares and stores manager-held
                // instances.
                var departmentFrom = departmentFromChooser.GetCheckedItems<Department>().FirstOrDefault();
                if (departmentFrom != null)
                    departmentFrom = EntityManager.INSTANCE.Get<Department>(departmentFrom.Id);
                // Null when nothing is checked; the OK button stays disabled in that case.
                return departmentFrom;
            }
        }

        /// <summary>Подразделения, в которые копируются техн. карты</summary>
        public Department[] DepartmentsTo {
            get {
                // Reloaded by id for the same reason as the source department; empty when nothing
                // is checked.
                return departmentsToChooser.GetCheckedItems<Department>().
                        Select(d => EntityManager.INSTANCE.Get<Department>(d.Id)).ToArray();
            }
        }

        /// <summary>
        /// All departments with parents.
        /// </summary>
        private void FillCorporationRecords(IEnumerable<Department> sourceDepartments) {
            foreach (var department in sourceDepartments) {
                // Walks up the Parent chain to the root so the tree can show the path down to each
                // source department.
                for (var corpObject = (CorporatedEntity)department; corpObject != null; corpObject = corpObject.Parent) {
                    this.corporationRecords.Add(new CorporationControlRecord(corpObject));
                }
            }
        }

        /// <summary>
        /// Заполняет контролы выбора подразделений данными
        /// </summary>
        private void InitializeDepartments() {
            // выбор начального подразделения
            this.departmentFromChooser.AvailableTypes = new List<Type> { typeof(Department) };
            this.departmentFromChooser.RecordFilter = record => this.corporationRecords.Contains(record);
            this.departmentFromChooser.MultiCheck = false;
            this.departmentFromChooser.FilterData();

            // выбор конечного подразделения
            this.departmentsToChooser.AvailableTypes = new List<Type> { typeof(Department) };
            this.departmentsToChooser.AllowChecking = true;
            this.departmentsToChooser.MultiCheck = true;
            // Only working departments may be targets, overriding the designer value of false.
            this.departmentsToChooser.OnlyWorkingDepartments = true;
            this.departmentsToChooser.FilterData();
        }

        /// <summary>
        /// Контроль ввода параметров копирования
        /// </summary>
        private void CheckInput() {
            // Пользователь должен:
            // 1) Выбрать подразделение для 'откуда' (чтобы нельзя было выбрать более одного, MultiCheck ограничивает чекеры до 1)
            // 2) Выбрать подразделения для 'куда'
            var inputCorrect = (departmentFromChooser.CheckedItems.Length > 0)
                               &&
                               (departmentsToChooser.CheckedItems.Length > 0);

            // The OK button carries DialogResult.OK, so keeping it disabled is what stops the
            // dialog from closing with incomplete input.
            buttonOk.Enabled = inputCorrect;
        }

        #region event handlers
        /// <summary>Обработка события выбора подразделения копирования</summary>
        private void departmentFromChooser_SelectionSetChanged(object sender, EventArgs e) {
            CheckInput();
        }

        /// <summary>Обработка события выбора подразделений переноса</summary>
        private void departmentsToChooser_SelectionSetChanged() {
            CheckInput();
        }

        private void TreeMenuChangeToAnotherDepartmentCopyDialog_KeyUp(object sender, KeyEventArgs e) {
            // KeyPreview is on, so Escape cancels even while a chooser has focus.
            if (e.KeyCode == Keys.Escape) {
                this.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion
    }
}
