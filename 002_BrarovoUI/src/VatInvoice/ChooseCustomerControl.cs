/*
 * Wraps a customer completion editor, which gets its list from the model passed in, and exposes
 * the chosen customer.
 */
using DevExpress.XtraEditors;
using Brarovo.UI.BrdCustomers;

namespace Brarovo.UI.VatInvoice
{
  public partial class ChooseCustomerControl : XtraUserControl
  {
    public ChooseCustomerControl()
    {
      InitializeComponent();
    }

    public ChooseCustomerControl(CustomerCompletionModel customerCompletionModel)
      : this()
    {
      completionCustomer.Properties.DataModel = customerCompletionModel;
    }

    /// <summary>
    /// Null when nothing is chosen or the value is not a Customer.
    /// </summary>
    public Data.Customer Customer
    {
      get { return completionCustomer.EditValue as Data.Customer; }
    }
  }
}
