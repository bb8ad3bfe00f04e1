/*
 * Concrete creators for the category table "Categ" and its deleted counterpart "Categ_". Each
 * binds a cursor-created record in InitRecord and, through the base GetRecord, returns the filled
 * raw DbiRecord for the caller to append.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public class DefaultDeletedCategoryRecordCreator: BaseDeletedCategoryRecordCreator {
		public override string TableName
		{
			get { return "Categ_"; }
		}

		public override void InitRecord(DbiCursor cursor) {
			// The cursor's new record is cast to the concrete wrapper and stored as the buffer
			// that GetRecord reuses.
			DelCategoryRecord = (DefaultDeletedCategoryRecord)cursor.CreateRecord();
		}

		public DbiRecord CreateRecord(long localId, string name) {
			// GetRecord returns the interface view of the bound buffer; casting it back exposes
			// the raw Record.
			var record = (DefaultDeletedCategoryRecord)GetRecord(localId, name);
			return record.Record;
		}
	}

	public class DefaultCategoryRecordCreator: BaseCategoryRecordCreator
	{
		public override string TableName
		{
			get { return "Categ"; }
		}

		public override void InitRecord(DbiCursor cursor) {
			CategoryRecord = (DefaultCategoryRecord)cursor.CreateRecord();
		}

		public DbiRecord CreateRecord(long localId, string name)
		{
			var record = (DefaultCategoryRecord)GetRecord(localId, name);
			return record.Record;
		}
	}
}
