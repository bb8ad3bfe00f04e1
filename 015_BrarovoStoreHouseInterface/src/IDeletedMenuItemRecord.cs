/*
 * Setter-only record for a deleted menu item, linked to its category and parent by Int64 ids.
 */
using System;

namespace Brarovo.StoreHouseInterface
{
    public interface IDeletedMenuItemRecord
    {
        void SetLocalId(Int64 value);
        void SetName(String value);
        void SetCode(String value);
        void SetCategoryId(Int64 value);
        void SetParentId(Int64 value);
    }
}
