namespace Brarovo.UI.Validation.GridValidation
{
    /// <summary>
    /// A cell validator and the occasions on which it runs.
    /// </summary>
    public class GridCellValidatorWithOptions
    {
        public GridCellValidatorWithOptions(IGridCellValidator validator, ValidateOn validateOn = ValidateOn.AllAndSuppress)
        {
            Validator = validator;
            ValidateOn = validateOn;
        }

        public IGridCellValidator Validator { get; private set; }

        public ValidateOn ValidateOn { get; private set; }
    }
}
