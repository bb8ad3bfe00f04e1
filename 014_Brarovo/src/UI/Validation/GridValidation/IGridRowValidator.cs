using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;

namespace Brarovo.UI.Validation.GridValidation
{
    /// <summary>
    /// Checks a whole record of a grid; its result is shown on the columns it names.
    /// </summary>
    public interface IGridRowValidator : ISuppressableValidator
    {
        ValidationResult Validate(object record);

        List<GridColumn> ValidatedColumns { get; }
    }
}
