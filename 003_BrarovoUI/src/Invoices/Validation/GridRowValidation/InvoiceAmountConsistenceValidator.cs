/*
 * Marks an invoice grid row as an error when its paper count and actual amount differ after
 * rounding to three decimals.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using Brarovo.Data;
using Brarovo.UI.Properties;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.GridValidation;

namespace Brarovo.UI.Invoices.Validation.GridRowValidation
{
	public class InvoiceAmountConsistenceValidator : BaseRowValidator<InvoiceRecord>
	{
		public InvoiceAmountConsistenceValidator(List<GridColumn> validatedColumns)
			: base(validatedColumns)
		{
		}

		public override ValidationResult Validate(InvoiceRecord value)
		{
			// If either side is null, the difference is null and diff becomes 0, so the row
			// passes. For example, 10 - 9.9996 = 0.0004 rounds to 0.000 and also passes.
			var diff = (value.InCount - value.ActualAmount ?? 0);
			return Math.Round(diff, 3) != 0
				? new ValidationResult(ValidationResultType.Error, string.Format(Resources.InvoiceAmountConsistenceValidatorActualNumberDiffersFromPaper, diff))
				: ValidationResult.SuccessfulValidation;
		}
	}
}
