using Brarovo.Data;
using Brarovo.Common;
using Brarovo.UI.Common;

namespace Brarovo.UI.Services
{
    /// <summary>
    /// Editor of an outgoing service document (a service sold to a buyer). The buyer may be a
    /// client, a supplier or an employee; its type gives the debit account of the revenue.
    /// </summary>
    public sealed class OutgoingServiceForm : ServiceFormControl
    {
        public OutgoingServiceForm()
            : base(DocumentType.OUTGOING_SERVICE, InvoiceEditMode.Normal)
        {
            if (VsHelper.IsDesigntime)
                return;

            labelCustomerType.Visible = true;
            complitionCustomerType.Visible = true;
            complitionCustomerType.Properties.DataModel = BrarovoCompletionModels.INSTANCE.CreateCounteragentType();
            complitionCustomerType.EditValue = CounteragentType.CLIENT;
            barButtonPay.Caption = Properties.Resources.PayButtonCaptionForOutgoingDocument;
        }
    }
}
