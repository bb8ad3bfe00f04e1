/*
 * Applies the same paper-versus-actual check as the incoming validator, but a delegate can switch
 * it off and rows without an actual amount are skipped.
 */
using System;
using System.Collections.Generic;
using Common.I8n;
using DevExpress.XtraGrid.Columns;
using Brarovo.Data;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.GridValidation;

namespace Brarovo.UI.Invoices.Validation.GridRowValidation
{
	public class OutgoingInvoiceAmountConsistenceValidator : BaseRowValidator<InvoiceRecord>
	{
		private readonly Func<bool> needValidateDelegate;

		public OutgoingInvoiceAmountConsistenceValidator(List<GridColumn> validatedColumns, Func<bool> needValidateDelegate = null)
			: base(validatedColumns)
		{
			// Without a delegate, the check is always on.
			this.needValidateDelegate = needValidateDelegate ?? (() => true);
		}

		public override ValidationResult Validate(InvoiceRecord value)
		{
			// The delegate is called on every validation, so its answer can change from row to
			// row.
			if (!needValidateDelegate() || value.ActualAmount == null)
				return ValidationResult.SuccessfulValidation;
			// A null InCount still makes the difference null, which becomes 0, so the row passes.
			var diff = (value.InCount - value.ActualAmount ?? 0);
			return Math.Round(diff, 3) != 0
				? new ValidationResult(ValidationResultType.Error, string.Format(Resources.InvoiceAmountConsistenceValidatorActualNumberDiffersFromPaper, diff))
				: ValidationResult.SuccessfulValidation;
		}
	}
}
