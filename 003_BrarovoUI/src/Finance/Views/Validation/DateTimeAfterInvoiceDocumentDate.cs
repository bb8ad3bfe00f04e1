using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Brarovo.Data;
using Brarovo.UI.Validation;
using Brarovo.UI.Validation.ControlValidation;

namespace Brarovo.UI.Finance.Views.Validation
{
    /// <summary>
    /// A return's date that must not be earlier than the date of the invoice it returns (read when
    /// the check runs; without an invoice any date passes).
    /// </summary>
    public class DateTimeAfterInvoiceDocumentDate : IControlValidator
    {
        private readonly DateEdit dateEdit;
        private readonly Func<AbstractInvoiceDocument> invoiceDocument;
        private readonly DXErrorProvider errorProvider;
        private readonly string message;

        public DateTimeAfterInvoiceDocumentDate(DateEdit dateEdit, Func<AbstractInvoiceDocument> invoiceDocument, DXErrorProvider errorProvider, string message)
        {
            this.dateEdit = dateEdit;
            this.invoiceDocument = invoiceDocument;
            this.errorProvider = errorProvider;
            this.message = message;
            dateEdit.EditValueChanged += (sender, e) => RaiseValidation();
        }

        public BaseEdit Control
        {
            get { return dateEdit; }
        }

        public ValidationResult ValidateControl()
        {
            var invoice = invoiceDocument();
            if (invoice == null || dateEdit.DateTime >= invoice.DateIncoming)
            {
                errorProvider.SetError(dateEdit, string.Empty);
                return ValidationResult.SuccessfulValidation;
            }
            errorProvider.SetError(dateEdit, message);
            return new ValidationResult(ValidationResultType.Error, message);
        }

        public void RaiseValidation()
        {
            ValidateControl();
        }
    }
}
