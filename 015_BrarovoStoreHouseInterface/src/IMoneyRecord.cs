/*
 * Money record: LocalId and Tip are read-write; name, rate, parent, discount and four short-valued
 * fields are setter-only.
 */
namespace Brarovo.StoreHouseInterface
{
    public interface IMoneyRecord
    {
        long LocalId { get; set; }
        short Tip { get; set; }
        void SetName(string value);
        void SetExchangeRate(decimal value);
        void SetParentId(long value);
        void SetDiscount(decimal value);
        void SetFlags(short value);
        void SetRefer(short value);
        void SetTree(short value);
        void SetAccess(short value);
    }

}
