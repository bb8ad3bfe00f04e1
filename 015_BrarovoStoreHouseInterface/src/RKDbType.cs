/*
 * Ten named table kinds, from Categ to Streams, including Menu and Reasons.
 */
namespace Brarovo.StoreHouseInterface
{
	public enum RKDbType
	{
		Categ,
		Charges,
		Common,
		Departs,
		Menu,
		Modyfy,
		Money,
		Personal,
		Reasons,
		Streams
	}
}
