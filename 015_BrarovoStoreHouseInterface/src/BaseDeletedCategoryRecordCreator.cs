/*
 * Base for deleted-category creators. A subclass binds DelCategoryRecord in InitRecord, and
 * GetRecord then refills that same buffer with id and name for each row.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public abstract class BaseDeletedCategoryRecordCreator {
		protected DbiRecordWrapper DelCategoryRecord;

		public abstract string TableName { get; }

		public abstract void InitRecord(DbiCursor cursor);

		protected IDeletedCategoryRecord GetRecord(long localId, string name)
		{
			DelCategoryRecord.Initialize();
			var record = (IDeletedCategoryRecord)DelCategoryRecord;
			record.SetLocalId(localId);
			record.SetName(name);
			return record;
		}
	}
}
