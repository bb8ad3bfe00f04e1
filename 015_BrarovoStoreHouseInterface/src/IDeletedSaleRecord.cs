/*
 * Setter-only record for a deleted sale line: logical and real dates, time, quantity, price,
 * reason id, staff, table and department.
 */
using System;

namespace Brarovo.StoreHouseInterface
{
    public interface IDeletedSaleRecord
    {
        void SetLogicDate(DateTime value);
        void SetRealDate(DateTime value);
        void SetQuantity(Decimal value);
        void SetPrice(Decimal value);
        void SetTime(DateTime value);
        void SetReason(Int64 value);
        void SetDepartment(String value);
        /// <summary>
        /// True marks the deleted line as a modifier.
        /// </summary>
        void SetModifier(bool value);
        void SetDishId(Int64 value);
        void SetManager(Int64 value);
        void SetWaiter(Int64 value);
        void SetTable(String value);
        void SetUnit(String value);
    }

}
