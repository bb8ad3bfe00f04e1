/*
 * Creators for the "Money" table and the deleted table "Money_". InitRecord binds a record from
 * the cursor, and CreateRecord fills it through the base GetRecord and returns the raw DbiRecord.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public class DefaultDeletedMoneyRecordCreator : BaseDeletedMoneyRecordCreator {
		public override string TableName {
			get { return "Money_"; }
		}

		public override void InitRecord(DbiCursor cursor) {
			// Must run before CreateRecord; the deleted money GetRecord uses this buffer.
			DelMoneyRecord = (DefaultDeletedMoneyRecord)cursor.CreateRecord();
		}

		public DbiRecord CreateRecord(long localId, int tip, long parentId, string name) {
			var record = (DefaultDeletedMoneyRecord)GetRecord(localId, tip, parentId, name);
			return record.Record;
		}
	}

	public class DefaultMoneyRecordCreator : BaseMoneyRecordCreator {
		public override string TableName
		{
			get { return "Money"; }
		}

		/// <summary>
		/// Returns the bound buffer as well as storing it, as the base signature requires.
		/// </summary>
		public override DbiRecordWrapper InitRecord(DbiCursor cursor) {
			MoneyRecord = (DefaultMoneyRecord)cursor.CreateRecord();
			return MoneyRecord;
		}

		public DbiRecord CreateRecord(long localId, int tip, long parentId, int flags, string name)
		{
			// Flags and tip arrive as int and are narrowed to short in the base GetRecord.
			var record = (DefaultMoneyRecord)GetRecord(localId, tip, parentId, flags, name);
			return record.Record;
		}
	}
}
