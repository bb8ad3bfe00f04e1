/*
 * Base for reason creators. InitRecord binds and returns ReasonRecord, and GetRecord writes id,
 * name and the used flag into that reused buffer.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public abstract class BaseReasonRecordCreator {
		protected DbiRecordWrapper ReasonRecord;

		public abstract string TableName { get; }

		public abstract DbiRecordWrapper InitRecord(DbiCursor cursor);

		protected IReasonRecord GetRecord(long localId, string name, bool used)
		{
			ReasonRecord.Initialize();
			var record = (IReasonRecord) ReasonRecord;
			record.SetLocalId(localId);
			record.SetName(name);
			record.SetUsed(used);
			return record;
		}
	}
}
