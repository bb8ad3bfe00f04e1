/*
 * Base for charge record creators. InitRecord must assign ChargesRecord first, because GetRecord
 * reuses that single buffer, running Initialize and then writing id, name, charge and deleted
 * flag.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public abstract class BaseChargesRecordCreator {
		protected DbiRecordWrapper ChargesRecord;

		public abstract string TableName { get; }

		public abstract void InitRecord(DbiCursor cursor);

		protected IChargesRecord GetRecord(long localId, string name, decimal charge, short deleted) {
			ChargesRecord.Initialize();
			var record = (IChargesRecord)ChargesRecord;
			record.SetLocalId(localId);
			record.SetName(name);
			record.SetCharge(charge);
			record.SetDeleted(deleted);
			return record;
		}
	}
}
