namespace Brarovo.UI.Validation.GridValidation
{
    /// <summary>
    /// A row validator and the occasions on which it runs.
    /// </summary>
    public class RowValidatorWithOptions
    {
        public RowValidatorWithOptions(IGridRowValidator validator, ValidateOn validateOn = ValidateOn.AllAndSuppress)
        {
            Validator = validator;
            ValidateOn = validateOn;
        }

        public IGridRowValidator Validator { get; private set; }

        public ValidateOn ValidateOn { get; private set; }
    }
}
