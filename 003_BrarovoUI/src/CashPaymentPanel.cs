/*
 * Cash payment-type panel: SetData copies the cheque-printing flag into a read-only checkbox, and
 * GetPaymentTypes writes it back, creating a new cash type when none is passed in.
 */
using System;
using System.Windows.Forms;
using Brarovo.Data;
using Brarovo.Framework.Data;

namespace Brarovo.UI {
  public partial class CashPaymentPanel : DevExpress.XtraEditors.XtraUserControl, IPaymentTypePanel {
    public CashPaymentPanel() {
      InitializeComponent();
    }

    public PaymentMethod DefaultPaymentMethod => EntityManager.INSTANCE.Get<PaymentMethod>(PredefinedGuids.PAYMENT_METHOD_CASH.Id);

    public void SetData(PaymentType type, PaymentTypeForm parent) {
      if (parent == null) {
        throw new ArgumentNullException(nameof(parent));
      }
      chkFiscalType.Checked = type != null && type.PrintCheque;
    }

    public string GetPaymentTypes(ref PaymentType type, ref PaymentType typeForDiscount) {
      if (type == null) {
        type = new CashPaymentType(
         Guid.NewGuid(),
         new LocalizableValue(string.Empty),
         true,
         string.Empty,
         true,
         PaymentGroup.CASH,
         PaymentProcessingType.INTERNAL,
         null);
      }
      type.PrintCheque = chkFiscalType.Checked;
      // Only cheque-printing types get the predefined cash payment method; for others it is
      // cleared to null.
      type.PaymentMethod = type.PrintCheque ? DefaultPaymentMethod : null;
      // Returns an empty string on every path and leaves typeForDiscount unchanged.
      return string.Empty;
    }

    public void HidePanel(PaymentTypeForm parent) {
    }
  }
}
