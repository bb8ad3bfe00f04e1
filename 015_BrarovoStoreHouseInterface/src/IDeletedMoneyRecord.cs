/*
 * Deleted money record: LocalId and Tip are read-write, while name and parent are set only.
 */
namespace Brarovo.StoreHouseInterface
{
    public interface IDeletedMoneyRecord
    {
        long LocalId { get; set; }
        short Tip { get; set; }
        void SetName(string value);
        void SetParentId(long value);
    }

}
