using Brarovo.Data;

namespace Brarovo.UI.Services
{
    /// <summary>
    /// Editor of an incoming service document (a service bought from a supplier).
    /// </summary>
    public sealed class IncomingServiceForm : ServiceFormControl
    {
        public IncomingServiceForm()
            : base(DocumentType.INCOMING_SERVICE, InvoiceEditMode.Normal)
        {
            // The service comes from a supplier: the counteragent type is fixed and not shown.
            complitionCustomerType.EditValue = CounteragentType.SUPPLIER;
            labelCustomerType.Visible = false;
            complitionCustomerType.Visible = false;
        }
    }
}
