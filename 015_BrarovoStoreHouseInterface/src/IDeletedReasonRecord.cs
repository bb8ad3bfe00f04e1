/*
 * Setter-only record for a deletion reason, with a flag for whether it is used.
 */
namespace Brarovo.StoreHouseInterface
{
    public interface IDeletedReasonRecord
    {
        void SetLocalId(long value);
        void SetName(string value);
        void SetUsed(bool value);
    }

}
