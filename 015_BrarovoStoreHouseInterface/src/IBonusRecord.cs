/*
 * Write-only bonus entry: each setter fills one field, and nothing can be read back through this
 * interface.
 */
using System;

namespace Brarovo.StoreHouseInterface
{
    public interface IBonusRecord
    {
        void SetDate(DateTime date);
        void SetTime(DateTime time);
        void SetLogicDate(DateTime date);
        void SetOrderNum(Int32 orderNum);
        void SetBonus(Decimal bonus);
        void SetData(String data);
    }
}
