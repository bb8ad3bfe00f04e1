using System;
using Brarovo.Data;
using DevExpress.XtraGrid.Columns;
using GuiCommonResources = Brarovo.GuiCommon.Properties.Resources;

namespace Brarovo.UI.Validation.GridValidation
{
    /// <summary>
    /// An account cell that must hold an account, unless the document's default account is
    /// used instead (the function tells whether it is).
    /// </summary>
    public class AccountNotNullValidator : BaseGridValidator<Account>
    {
        private readonly Func<bool> isDefaultAccountUsed;

        public AccountNotNullValidator(Func<bool> isDefaultAccountUsed)
        {
            this.isDefaultAccountUsed = isDefaultAccountUsed;
        }

        public override ValidationResult Validate(Account value, int rowHandle, GridColumn column)
        {
            if (value != null || (isDefaultAccountUsed != null && isDefaultAccountUsed()))
                return ValidationResult.SuccessfulValidation;
            return new ValidationResult(ValidationResultType.Error, GuiCommonResources.AccountNotNullValidatorEmptyAccountError);
        }
    }
}
