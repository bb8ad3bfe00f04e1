/*
 * Base for deleted modifier creators. GetRecord needs DelModifierRecord bound by InitRecord, then
 * writes id, name and parent into that reused buffer.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public abstract class BaseDeletedModifierRecordCreator {
		protected DbiRecordWrapper DelModifierRecord;

		public abstract string TableName { get; }

		public abstract void InitRecord(DbiCursor cursor);

		protected IDeletedModifierRecord GetRecord(long localId, long parentId, string name) {
			DelModifierRecord.Initialize();
			var record = (IDeletedModifierRecord)DelModifierRecord;
			record.SetLocalId(localId);
			record.SetName(name);
			record.SetParentId(parentId);
			return record;
		}
	}
}
