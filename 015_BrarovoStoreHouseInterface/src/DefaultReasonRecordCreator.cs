/*
 * Creators for the "Reasons" table and the deleted table "Reasons_". InitRecord binds the record
 * for a cursor, and CreateRecord fills id, name and used flag and returns the raw record.
 */
using System;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public class DefaultDeletedReasonRecordCreator: BaseDeletedReasonRecordCreator {
		public override string TableName
		{
			get { return "Reasons_"; }
		}

		public override void InitRecord(DbiCursor cursor) {
			// Deleted reason names are cut to 20 characters by the record wrapper.
			DelReasonRecord = (DefaultDeletedReasonRecord)cursor.CreateRecord();
		}

		public DbiRecord CreateRecord(long localId, string name, bool used) {
			var record = (DefaultDeletedReasonRecord)GetRecord(localId, name, used);
			return record.Record;
		}
	}

	public class DefaultReasonRecordCreator: BaseReasonRecordCreator
	{
		public override string TableName
		{
			get { return "Reasons"; }
		}

		/// <summary>
		/// Stores the bound buffer for GetRecord and also returns it to the caller.
		/// </summary>
		public override DbiRecordWrapper InitRecord(DbiCursor cursor) {
			ReasonRecord = (DefaultReasonRecord)cursor.CreateRecord();
			return ReasonRecord;
		}

		public DbiRecord CreateRecord(long localId, string name, Boolean used)
		{
			// The cast back to the concrete wrapper gives access to its underlying Record.
			var record = (DefaultReasonRecord)GetRecord(localId, name, used);
			return record.Record;
		}
	}
}
