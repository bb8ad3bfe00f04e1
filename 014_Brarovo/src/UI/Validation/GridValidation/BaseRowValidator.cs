using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;

namespace Brarovo.UI.Validation.GridValidation
{
    /// <summary>
    /// A row validator for records of type T; any other record passes.
    /// </summary>
    public abstract class BaseRowValidator<T> : BaseRowValidator where T : class
    {
        protected BaseRowValidator(List<GridColumn> validatedColumns)
            : base(validatedColumns)
        {
        }

        public abstract ValidationResult Validate(T value);

        public override ValidationResult Validate(object record)
        {
            var value = record as T;
            return value == null ? ValidationResult.SuccessfulValidation : Validate(value);
        }
    }
}
