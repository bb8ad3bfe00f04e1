/*
 * Panel contract that receives the current department selection and reports departments whose
 * specific settings are invalid.
 */
using System.Collections.Generic;
using Brarovo.Data;

namespace Brarovo.UI
{
    public interface IDepartmentablePaymentTypePanel
    {
        void SetActualDepartments(ICollection<DepartmentEntity> departments, bool areOnlyDepartmentsSelected);

        ICollection<DepartmentEntity> GetDepartmentsWithInvalidSpecificSettings();
    }
}
