/*
 * Base for deleted reason creators. InitRecord binds DelReasonRecord, and GetRecord writes id,
 * name and the used flag into it for each row.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public abstract class BaseDeletedReasonRecordCreator {
		protected DbiRecordWrapper DelReasonRecord;

		public abstract string TableName { get; }

		public abstract void InitRecord(DbiCursor cursor);

		protected IDeletedReasonRecord GetRecord(long localId, string name, bool used) {
			DelReasonRecord.Initialize();
			var record = (IDeletedReasonRecord)DelReasonRecord;
			record.SetLocalId(localId);
			record.SetName(name);
			record.SetUsed(used);
			return record;
		}
	}
}
