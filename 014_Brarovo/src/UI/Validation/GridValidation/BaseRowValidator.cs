using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;

namespace Brarovo.UI.Validation.GridValidation
{
    /// <summary>
    /// A row validator for records of type T; any other record passes.
    /// </summary>
    public abstract class BaseRowValidator<T> : IGridRowValidator where T : class
    {
        protected BaseRowValidator(List<GridColumn> validatedColumns)
        {
            ValidatedColumns = validatedColumns;
        }

        public List<GridColumn> ValidatedColumns { get; private set; }

        public abstract ValidationResult Validate(T value);

        public ValidationResult Validate(object record)
        {
            var value = record as T;
            return value == null ? ValidationResult.SuccessfulValidation : Validate(value);
        }

        public virtual bool AllowSuppressAllWarnings
        {
            get { return false; }
        }
    }
}
