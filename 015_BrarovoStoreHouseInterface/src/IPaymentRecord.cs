using System;

namespace Brarovo.StoreHouseInterface
{
    /// <summary>
    /// Payment line; both a plain sum and an R-suffixed sum are kept, each alongside an exchange
    /// rate.
    /// </summary>
    public interface IPaymentRecord
    {
        /// <summary>sets order number in transaction</summary>
        void SetPaymentNumber(Int32 value);

        /// <summary>
        /// sets currency cut level 
        /// </summary>
        void SetCurrency(Int32 value);
       
        /// <summary>
        /// Sets a base currency sum
        /// </summary>
        void SetBaseCurrencySum(Decimal value);

        /// <summary>
        /// sets order sum
        /// </summary>
        void SetSum(Decimal value);

        /// <summary>
        /// Sets an exchange rate of the currency the payment was done in to local currency
        /// </summary>
        void SetExchangeRate(Decimal value);

        /// <summary>
        /// Sets a base currency sum in local currency
        /// </summary>
        void SetBaseSumR(Decimal value);

        /// <summary>
        /// Sets the payment
        /// </summary>
        void SetSumR(Decimal value);

        /// <summary>
        /// Tax is a short code, not an amount.
        /// </summary>
        void SetTax(short value);
        void SetDiscount(decimal discount);
    }

}
