using System;

namespace Brarovo.StoreHouseInterface
{
    /// <summary>
    /// Cheque header; logic date is the business day and real date the calendar day, which can
    /// differ for cheques closed after midnight.
    /// </summary>
    public interface IChequeRecord
    {
        /// <summary>sets cheque number</summary>
        void SetChequeNumber(Int32 value);

        /// <summary>sets logical cheque date</summary>
        void SetLogicDate(DateTime value);

        /// <summary>sets cheque date</summary>
        void SetRealDate(DateTime value);

        /// <summary>sets cheque open time</summary>
        void SetOpenTime(DateTime value);

        /// <summary>sets cheque close time</summary>
        void SetCloseTime(DateTime value);

        /// <summary>sets number of guests for the cheque</summary>
        void SetNumberOfGuests(Int32 value);

        /// <summary>Set cash desk id, for cheque was closed at</summary>
        void SetStationId(String id);


        /// <summary>
        /// Sets an exchange rate of the currency the cheque was closed in to local currency
        /// </summary>
        void SetBaseExchangeRate(Decimal rate);

        /// <summary>sets cheque status</summary>
        void SetDeleted(Int32 status);

        /// <summary>
        /// Cashier, waiter and manager are staff local ids, matching LocalId on the personal
        /// records.
        /// </summary>
        void SetCashier(Int64 value);

        void SetWaiter(Int64 value);

        /// <summary>Sets id of the manager, who created cheque</summary>
        void SetManager(Int64 id);

        /// <summary>
        /// Department is a string id, matching the id set on the department record.
        /// </summary>
        void SetDepartment(String value);

        /// <summary>
        /// Total is the cheque sum; exchange rates are set separately, so keep the currency of this
        /// value consistent with them.
        /// </summary>
        void SetTotal(Decimal value);

        void SetTable(String value);

        /// <summary>
        /// Open date is separate from open time, so both must be set for a full timestamp.
        /// </summary>
        void SetOpenDate(DateTime value);

        /// <summary>
        /// Sets exchange rate of the currency, in which cheque was exported, 
        /// to the local currency
        /// </summary>
        void SetLocalExchangeRate(Decimal rate);

        /// <summary>
        /// Sets the local currency tax sum
        /// </summary>
        /// <param name="taxSum"></param>
        void SetSaleTaxSum(Decimal taxSum);

        /// <summary>
        /// Sets the tax rate the sales were costed for
        /// </summary>
        /// <param name="rate"></param>
        void SetTaxRate(Decimal rate);
    }
}
