/*
 * A setter-only contract that receives a long local id, a name and a used flag.
 */
namespace Brarovo.StoreHouseInterface
{
	public interface IReasonRecord
	{
		void SetLocalId(long value);
		void SetName(string value);
		void SetUsed(bool value);
	}
}
