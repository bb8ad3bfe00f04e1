/*
 * Two plain row records for the local tax editor: one pairs a LocalTax with an IncludeVat flag,
 * and the other pairs a Department with its active flag and a display name.
 */
using Brarovo.Data;

namespace Brarovo.UI.LocalTaxes.Editor
{
    public sealed class LocalTaxEditorOtherTaxesRecord
    {
        public LocalTaxEditorOtherTaxesRecord()
        {
        }

        public LocalTaxEditorOtherTaxesRecord(LocalTax localTax, bool includeVat)
            : this()
        {
            LocalTax = localTax;
            IncludeVat = includeVat;
        }

        #region Свойства

        public LocalTax LocalTax { get; set; }

        public bool IncludeVat { get; set; }

        #endregion
    }

    public sealed class LocalTaxEditorPercentRecord
    {
        #region Свойства

        public Department Department { get; }

        /// <summary>
        /// A null Department stands for the all-departments row, so the name falls back to the
        /// localized all-departments text instead of NameLocal.
        /// </summary>
        public string DepartmentName => Department != null ? Department.NameLocal : Properties.Resources.LocalTaxEditorAllDepartments;

        public bool IsActive { get; set; }

        public bool IsAllDepartmentsActiveIndeterminate { get; set; }

        #endregion

        public LocalTaxEditorPercentRecord(Department department, bool isActive)
        {
            Department = department;
            IsActive = isActive;
        }
    }
}
