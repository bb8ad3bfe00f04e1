namespace Brarovo.StoreHouseInterface
{
    /// <summary>
    /// Discount applied to an order in a transaction; person is a staff local id.
    /// </summary>
    public interface IDiscountRecord
    {
        /// <summary>
        /// sets order number in transaction
        /// </summary>
        void SetOrderNum(int orderNum);

        /// <summary>
        /// sets discount number
        /// </summary>
        void SetDiscountNum(long discountNum);

        /// <summary>
        /// sets discount card number
        /// </summary>        
        void SetCardCode(string code);


        /// <summary>
        /// sets order sum
        /// </summary>        
        void SetSum(decimal sum);

        /// <summary>
        /// sets order sum
        /// </summary>        
        void SetSumR(decimal sum);
        /// <summary>
        /// Charge is a separate amount from the discount sums.
        /// </summary>
        void SetCharge(decimal charge);
        void SetPerson(long person);
    }

}
