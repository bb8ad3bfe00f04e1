/*
 * Payment type panel contract: it fills from a type and a parent form, returns a string and writes
 * types back through ref parameters.
 */
using Brarovo.Data;

namespace Brarovo.UI
{
    public interface IPaymentTypePanel
    {
        void SetData(PaymentType type, PaymentTypeForm parent);
        string GetPaymentTypes(ref PaymentType type, ref PaymentType typeForDiscount);
        void HidePanel(PaymentTypeForm parent);
        PaymentMethod DefaultPaymentMethod { get; }
    }
}
