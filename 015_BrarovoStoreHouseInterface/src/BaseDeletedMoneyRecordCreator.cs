/*
 * Base for deleted money creators. GetRecord fills the buffer bound in InitRecord, using
 * properties for id and tip and setters for parent and name.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public abstract class BaseDeletedMoneyRecordCreator {
		protected DbiRecordWrapper DelMoneyRecord;

		public abstract string TableName { get; }

		public abstract void InitRecord(DbiCursor cursor);

		protected IDeletedMoneyRecord GetRecord(long localId, int tip, long parentId, string name) {
			DelMoneyRecord.Initialize();
			var record = (IDeletedMoneyRecord)DelMoneyRecord;
			record.LocalId = localId;
			// The int tip is narrowed to short, so values outside -32768..32767 wrap.
			record.Tip = ((short)tip);
			record.SetParentId(parentId);
			record.SetName(name);
			return record;
		}
	}
}
