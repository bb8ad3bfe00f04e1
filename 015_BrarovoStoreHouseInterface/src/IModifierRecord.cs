/*
 * Setter-only record for a priced modifier under a parent id, plus a no-argument
 * FillExtraParameters hook.
 */
using System;

namespace Brarovo.StoreHouseInterface
{
    public interface IModifierRecord
    {
        void SetLocalId(Int64 value);
        void SetName(String value);
        void SetPrice(Decimal value);
        void SetParentId(Int64 value);

        /// <summary>
        /// Заполнить дополнительные параметры.
        /// </summary>
        void FillExtraParameters();
    }
}
