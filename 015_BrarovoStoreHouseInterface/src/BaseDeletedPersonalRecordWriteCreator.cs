/*
 * Base for deleted personal record creators that both read and write. InitRecord returns the bound
 * buffer, and GetRecord fills it with id, code, type and name through property setters.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public abstract class BaseDeletedPersonalRecordWriteCreator : IReadWriteCreator {
		public DbiRecordWrapper DelPersonalRecord;

		public abstract string TableName { get; }

		public abstract void ReadRecord();

		public abstract DbiRecordWrapper InitRecord(DbiCursor cursor);

		protected IDeletedPersonalRecord GetRecord(long localId, string name, string code, string type){
			DelPersonalRecord.Initialize();
			var record = (IDeletedPersonalRecord)DelPersonalRecord;
			record.LocalId = localId;
			record.Code = code;
			record.Type = type;
			record.Name = name;
			return record;
		}
	}
}
