/*
 * Base for department creators. Unlike the other creators, the id here is a string written with
 * SetID, and InitRecord returns the bound buffer.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public abstract class BaseDepartmentRecordCreator {
		protected DbiRecordWrapper DepartmentRecord;

		public abstract string TableName { get; }

		public abstract DbiRecordWrapper InitRecord(DbiCursor cursor);

		protected IDepartmentRecord GetRecord(string localId, string name, bool deleted)
		{
			DepartmentRecord.Initialize();
			var record = (IDepartmentRecord) DepartmentRecord;
			record.SetID(localId);
			record.SetName(name);
			record.SetDeleted(deleted);
			return record;
		}
	}
}
