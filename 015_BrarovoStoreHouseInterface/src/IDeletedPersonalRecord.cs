/*
 * Read-write record for a deleted cashier or waiter; it has the same members as IPersonalRecord
 * but is an unrelated type.
 */
namespace Brarovo.StoreHouseInterface
{
    public interface IDeletedPersonalRecord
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
