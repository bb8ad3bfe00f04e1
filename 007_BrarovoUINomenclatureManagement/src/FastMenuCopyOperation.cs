/*
 * Fast menu copy directions, each also offered as a per-days variant.
 */
namespace Brarovo.UI.NomenclatureManagement
{
    public enum FastMenuCopyOperation
    {
        CopyTo,
        CopyFrom,
        CopyToDays,
        CopyFromDays,
    }
}
