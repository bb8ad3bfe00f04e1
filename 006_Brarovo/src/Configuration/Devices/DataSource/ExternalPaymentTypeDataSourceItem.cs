/*
 * Pairs a system payment type with a fiscal register payment entry for binding in the device
 * settings.
 */
using System;
using Brarovo.Data;

namespace Brarovo.Configuration.Devices.DataSource
{
    /// <summary>
    /// Соответствие типа оплаты на кассовом регистраторе и в системе
    /// </summary>
    public class ExternalPaymentTypeDataSourceItem
    {
        public ExternalPaymentTypeDataSourceItem(PaymentType paymentType, String registerId, String registerName)
        {
            PaymentType = paymentType;
            // Each construction wraps the register id and name in a new FiscalRegisterPaymentItem,
            // so two items built this way do not share one.
            PaymentRegister = new FiscalRegisterPaymentItem()
            {
                PaymentId = registerId,
                PaymentName = registerName
            };
        }

        public PaymentType PaymentType { get; set; }

        public FiscalRegisterPaymentItem PaymentRegister { get; set; }
    }
}
