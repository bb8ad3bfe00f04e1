/*
 * Creators for the "Modyfy" table and the deleted table "Modyfy_". Each binds the cursor's record
 * in InitRecord and returns the filled raw record from CreateRecord.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public class DefaultDeletedModifierRecordCreator: BaseDeletedModifierRecordCreator {
		public override string TableName
		{
			get { return "Modyfy_"; }
		}

		public override void InitRecord(DbiCursor cursor) {
			// The buffer bound here is reused for every deleted modifier row.
			DelModifierRecord = (DefaultDeletedModifierRecord)cursor.CreateRecord();
		}

		public DbiRecord CreateRecord(long localId, long parentId, string name) {
			var record = (DefaultDeletedModifierRecord)GetRecord(localId, parentId, name);
			return record.Record;
		}
	}

	public class DefaultModifierRecordCreator: BaseModifierRecordCreator {
		public override string TableName {
			get { return "Modyfy"; }
		}

		public override void InitRecord(DbiCursor cursor) {
			ModifierRecord = (DefaultModifierRecord)cursor.CreateRecord();
		}

		/// <summary>
		/// A null price is passed through, and the base then leaves the price field as Initialize
		/// set it.
		/// </summary>
		public DbiRecord CreateRecord(long localId, long parentId, string name, decimal? price) {
			var record = (DefaultModifierRecord)GetRecord(localId, parentId, name, price);
			return record.Record;
		}
	}
}
