/*
 * Holds one order row for VAT invoicing. The constructor copies ids, number, sums, session and
 * date from OrderVatInvoiceData, reading nullable fields through GetValueOrFakeDefault, and adds
 * the order's customers to a private list. Date, IsChecked and VatInvoiceCustomer stay settable
 * after construction; the rest is fixed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brarovo.Data;
using Brarovo.Framework.Common;
using Brarovo.Common;
using Brarovo.Common.Extensions;

namespace Brarovo.UI.VatInvoice
{
  internal class OrderRecord
  {
    private readonly IList<Customer> orderCustomers = new List<Customer>();

    public OrderRecord(OrderVatInvoiceData orderVatInvoiceData, Customer vatInvoiceCustomer, IEnumerable<Customer> orderCustomers)
    {
      OrderPaymentEventId = orderVatInvoiceData.OrderPaymentEventId.GetValueOrFakeDefault();
      OrderId = orderVatInvoiceData.OrderId.GetValueOrFakeDefault();
      OrderNum = orderVatInvoiceData.OrderNum;
      // SumAfterDiscount takes the with-VAT sum, so VAT is included.
      SumAfterDiscount = orderVatInvoiceData.SumWithVat.GetValueOrFakeDefault();
      // The VAT part is the difference of the two sums, e.g. 120 with VAT and 100 without gives
      // 20.
      VatSum = orderVatInvoiceData.SumWithVat.GetValueOrFakeDefault() - orderVatInvoiceData.Sum.GetValueOrFakeDefault();
      SessionNumber = orderVatInvoiceData.SessionNumber.GetValueOrFakeDefault();
      Date = orderVatInvoiceData.Date.GetValueOrFakeDefault();
      VatInvoiceCustomer = vatInvoiceCustomer;
      VatInvoiceNumber = orderVatInvoiceData.VatInvoiceNumber;
      VatInvoiceId = orderVatInvoiceData.VatInvoiceId;
      this.orderCustomers.AddRange(orderCustomers);
    }

    public Guid OrderPaymentEventId { get; private set; }

    public Guid OrderId { get; private set; }

    public int OrderNum { get; private set; }

    public decimal SumAfterDiscount { get; private set; }

    public decimal VatSum { get; private set; }

    public int SessionNumber { get; private set; }

    public DateTime Date { get; set; }

    public bool IsChecked { get; set; }

    /// <summary>
    /// This returns the list itself, so callers who add or remove customers change this record.
    /// </summary>
    public ICollection<Customer> OrderCustomers
    {
      get { return orderCustomers; }
    }

    public string OrderCustomersText
    {
      get { return OrderCustomers.Select(c => c.SurnameAndName).JoinWithComma(); }
    }

    public string VatInvoiceNumber { get; private set; }

    /// <summary>
    /// Unlike OrderId, this id is kept nullable as it comes in.
    /// </summary>
    public Guid? VatInvoiceId { get; private set; }

    public Customer VatInvoiceCustomer { get; set; }
  }
}
