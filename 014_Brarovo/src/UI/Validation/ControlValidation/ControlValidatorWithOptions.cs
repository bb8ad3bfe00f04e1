namespace Brarovo.UI.Validation.ControlValidation
{
    /// <summary>
    /// An editor validator and the occasions on which it runs.
    /// </summary>
    public class ControlValidatorWithOptions
    {
        public ControlValidatorWithOptions(IControlValidator validator, ValidateOn validateOn = ValidateOn.AllAndSuppress)
        {
            Validator = validator;
            ValidateOn = validateOn;
        }

        public IControlValidator Validator { get; private set; }

        public ValidateOn ValidateOn { get; private set; }
    }
}
