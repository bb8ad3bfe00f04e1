/*
 * Enumerates column value kinds, from strings and sized integers to money, date and time values,
 * bytes and blobs.
 */
namespace Brarovo.StoreHouseInterface
{
	public enum ParadoxDbType
	{
		String,
		Int16,
		Int32,
		Int64,
		Money,
		Date,
		Time,
		Timestamp,
		Bytes,
		Blob
	}
}
