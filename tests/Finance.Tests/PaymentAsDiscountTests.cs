using System;
using Brarovo.Data;
using Brarovo.UI;
using Resources = Brarovo.UI.Properties.Resources;
using Xunit;

namespace Finance.Tests
{
    /// <summary>
    /// A non-cash payment type (a voucher too) processed or fiscalized as a discount needs a
    /// replacement discount that is given by hand for any time; the first failing check names
    /// the fault.
    /// </summary>
    public class PaymentAsDiscountTests
    {
        private static VoucherPaymentType Voucher(bool asDiscount, DiscountCardType replaceDiscount)
        {
            var voucher = new VoucherPaymentType(Guid.NewGuid(), new LocalizableValue("Gift card"), true, string.Empty, true,
                PaymentGroup.NON_CASH, PaymentProcessingType.INTERNAL, null);
            voucher.FiscalizeAsDiscount = asDiscount;
            voucher.ReplaceDiscount = replaceDiscount;
            return voucher;
        }

        [Fact]
        public void AVoucherAsDiscountNeedsAManualDiscountForAnyTime()
        {
            var manual = new DiscountCardType(Guid.NewGuid()) { IsManual = true };
            var automatic = new DiscountCardType(Guid.NewGuid()) { IsAutomatic = true };
            var periodic = new DiscountCardType(Guid.NewGuid()) { ApplyOnlyInPeriod = true };

            Assert.Equal(string.Empty, NonCashPaymentPanel.CheckPaymentAsDiscount(Voucher(false, null)));
            Assert.Equal(Resources.NonCashPaymentPanelNotSelectedDiscountTypeForPaymentChange, NonCashPaymentPanel.CheckPaymentAsDiscount(Voucher(true, null)));
            Assert.Equal(string.Format(Resources.NonCashPaymentPanelDiscountCouldNotBeAutomatic, Environment.NewLine), NonCashPaymentPanel.CheckPaymentAsDiscount(Voucher(true, automatic)));
            Assert.Equal(string.Format(Resources.NonCashPaymentPanelDiscountCouldNotBePeriodic, Environment.NewLine), NonCashPaymentPanel.CheckPaymentAsDiscount(Voucher(true, periodic)));
            Assert.Equal(string.Empty, NonCashPaymentPanel.CheckPaymentAsDiscount(Voucher(true, manual)));
        }
    }
}
