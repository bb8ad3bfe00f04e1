using DevExpress.XtraGrid.Columns;

namespace Brarovo.UI.Validation.GridValidation
{
    /// <summary>
    /// Checks the value of one cell of a grid.
    /// </summary>
    public interface IGridCellValidator : ISuppressableValidator
    {
        ValidationResult Validate(object value, int rowHandle, GridColumn column);
    }
}
