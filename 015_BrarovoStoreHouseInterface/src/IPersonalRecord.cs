/*
 * Read-write staff record keyed by LocalId; it matches IDeletedPersonalRecord member for member,
 * but the two types are unrelated.
 */
namespace Brarovo.StoreHouseInterface
{
    public interface IPersonalRecord
    {
        long LocalId { get; set; }
        string Name { get; set; }
        string Code { get; set; }

        /// <summary>
        /// "Cashier" or "Waiter"
        /// </summary>
        string Type { get; set; }
    }

}
