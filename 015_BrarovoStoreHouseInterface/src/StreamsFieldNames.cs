/*
 * Numbering starts at 1, so SIFR is 1, NAME is 2 and ORD is 3.
 */
namespace Brarovo.StoreHouseInterface
{
	internal enum StreamsFieldNames
	{
		SIFR = 1,
		NAME,
		ORD
	}
}
