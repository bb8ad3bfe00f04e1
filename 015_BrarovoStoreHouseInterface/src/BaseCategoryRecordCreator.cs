/*
 * Base for category record creators: a subclass must bind CategoryRecord to a cursor in InitRecord
 * before GetRecord, which reuses that one buffer for every row.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
	public abstract class BaseCategoryRecordCreator {
		protected DbiRecordWrapper CategoryRecord;

		public abstract string TableName { get; }

		public abstract void InitRecord(DbiCursor cursor);

		protected ICategoryRecord GetRecord(long localId, string name)
		{
			CategoryRecord.Initialize();
			var record = (ICategoryRecord) CategoryRecord;
			record.SetLocalId(localId);
			record.SetName(name);
			return record;
		}
	}
}
