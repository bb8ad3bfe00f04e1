/*
 * Base for deleted menu item creators. InitRecord binds DelMenuItemRecord to a cursor, and
 * GetRecord fills it with id, name, code, parent and category.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public abstract class BaseDeletedMenuItemRecordCreator {
		protected DbiRecordWrapper DelMenuItemRecord;

		public abstract string TableName { get; }

		public abstract void InitRecord(DbiCursor cursor);

		protected IDeletedMenuItemRecord GetRecord(long localId, long parentId, long categoryId, string name, string code)
		{
			// Without a prior InitRecord the field is null and this call throws
			// NullReferenceException.
			DelMenuItemRecord.Initialize();
			var record = (IDeletedMenuItemRecord)DelMenuItemRecord;
			record.SetLocalId(localId);
			record.SetName(name);
			record.SetCode(code);
			record.SetParentId(parentId);
			record.SetCategoryId(categoryId);
			return record;
		}
	}
}
