using DevExpress.XtraGrid.Columns;

namespace Brarovo.UI.Validation.GridValidation
{
    /// <summary>
    /// A cell validator for values of type T; a cell holding no T is checked as default(T).
    /// </summary>
    public abstract class BaseGridValidator<T> : IGridCellValidator
    {
        public abstract ValidationResult Validate(T value, int rowHandle, GridColumn column);

        public ValidationResult Validate(object value, int rowHandle, GridColumn column)
        {
            return Validate(value is T ? (T)value : default(T), rowHandle, column);
        }

        public virtual bool AllowSuppressAllWarnings
        {
            get { return false; }
        }
    }
}
