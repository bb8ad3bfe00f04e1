using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;

namespace Brarovo.UI.Validation.GridValidation
{
    /// <summary>
    /// A row validator of a grid whatever its record type: the columns it marks and its check.
    /// </summary>
    public abstract class BaseRowValidator : IGridRowValidator
    {
        protected BaseRowValidator(List<GridColumn> validatedColumns)
        {
            ValidatedColumns = validatedColumns;
        }

        public List<GridColumn> ValidatedColumns { get; private set; }

        public abstract ValidationResult Validate(object record);

        public virtual bool AllowSuppressAllWarnings
        {
            get { return false; }
        }
    }
}
