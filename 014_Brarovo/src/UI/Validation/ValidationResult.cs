namespace Brarovo.UI.Validation
{
    /// <summary>
    /// The outcome of a check: its kind, the text shown to the user and a code that tells the
    /// caller which check failed.
    /// </summary>
    public class ValidationResult
    {
        /// <summary>
        /// The shared outcome of a check that found nothing.
        /// </summary>
        public static readonly ValidationResult SuccessfulValidation = new ValidationResult(ValidationResultType.Success, string.Empty);

        public ValidationResult(ValidationResultType validationResultType, string toolTipText, int errorCode = 0, int errorPosition = 0)
        {
            ValidationResultType = validationResultType;
            ToolTipText = toolTipText;
            ErrorCode = errorCode;
            ErrorPosition = errorPosition;
        }

        public ValidationResultType ValidationResultType { get; private set; }

        public string ToolTipText { get; private set; }

        public int ErrorCode { get; set; }

        public int ErrorPosition { get; private set; }

        /// <summary>
        /// The button a warning's question focuses first (0 = the first button).
        /// </summary>
        public int DefaultButtonIndex { get; set; }

        /// <summary>
        /// True when the check found no problem.
        /// </summary>
        public bool Success
        {
            get { return ValidationResultType == ValidationResultType.Success; }
        }
   
        /// <summary>
        /// True unless the check found an error or rejected the transaction; warnings pass.
        /// </summary>
        public bool NotFailed
        {
            get { return ValidationResultType != ValidationResultType.Error && ValidationResultType != ValidationResultType.RejectTransaction; }
        }
    }
}
