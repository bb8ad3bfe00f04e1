namespace Brarovo.UI.Invoices.Views
{
    /// <summary>
    /// Invoice view with a counteragent: the view that controllers working with counteragent
    /// products are given. Adds no members of its own to IInvoiceView.
    /// </summary>
    public interface IInvoiceCounteragentView : IInvoiceView
    {
    }
}
