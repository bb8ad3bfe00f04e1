/*
 * Setter-only record for a deleted modifier, tied to its parent by id.
 */
using System;

namespace Brarovo.StoreHouseInterface
{
    public interface IDeletedModifierRecord
    {
        void SetLocalId(Int64 value);
        void SetName(String value);
        void SetParentId(Int64 value);
    }
}
