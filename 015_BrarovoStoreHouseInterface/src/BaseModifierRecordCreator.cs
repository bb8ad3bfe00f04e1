/*
 * Base for modifier creators. GetRecord fills the buffer bound by InitRecord with id, name and
 * parent, and writes the price only when one is given.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public abstract class BaseModifierRecordCreator {
		protected DbiRecordWrapper ModifierRecord;

		public abstract string TableName { get; }

		public abstract void InitRecord(DbiCursor cursor);

		protected IModifierRecord GetRecord(long localId, long parentId, string name, decimal? price) {
			ModifierRecord.Initialize();
			var record = (IModifierRecord)ModifierRecord;
			record.SetLocalId(localId);
			record.SetName(name);
			record.SetParentId(parentId);
			// With a null price, SetPrice is skipped and the field keeps whatever Initialize left.
			if (price != null)
				record.SetPrice(price.Value);
			record.FillExtraParameters();
			return record;
		}
	}
}
