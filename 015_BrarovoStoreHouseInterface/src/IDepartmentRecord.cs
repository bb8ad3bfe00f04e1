/*
 * Setter-only department record whose id is a string, not a number.
 */
namespace Brarovo.StoreHouseInterface
{
    public interface IDepartmentRecord
    {
        void SetID(string value);
        void SetDeleted(bool value);
        void SetName(string value);
    }

}
