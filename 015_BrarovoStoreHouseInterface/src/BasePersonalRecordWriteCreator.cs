/*
 * Base for personal record creators that read and write. InitRecord returns the bound buffer, and
 * GetRecord sets id, code, type and name on it.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public abstract class BasePersonalRecordWriteCreator : IReadWriteCreator {
		protected DbiRecordWrapper PersonalRecord;

		public abstract string TableName { get; }

		public abstract void ReadRecord();

		public abstract DbiRecordWrapper InitRecord(DbiCursor cursor);

		protected IPersonalRecord GetRecord(long localId, string name, string code, string type){
			PersonalRecord.Initialize();
			var record = (IPersonalRecord)PersonalRecord;
			record.LocalId = localId;
			record.Code = code;
			record.Type = type;
			record.Name = name;
			return record;
		}
	}
}
