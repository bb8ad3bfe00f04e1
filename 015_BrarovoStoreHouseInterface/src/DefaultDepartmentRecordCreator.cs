/*
 * Creator for the "Departs" table. InitRecord binds the department buffer and returns it, and
 * CreateRecord fills it with a string id, name and deleted flag.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public class DefaultDepartmentRecordCreator : BaseDepartmentRecordCreator {
		public override string TableName
		{
			get { return "Departs"; }
		}

		public override DbiRecordWrapper InitRecord(DbiCursor cursor) {
			DepartmentRecord = (DefaultDepartmentRecord)cursor.CreateRecord();
			return DepartmentRecord;
		}

		public DbiRecord CreateRecord(string localId, string name, bool deleted)
		{
			var record = (DefaultDepartmentRecord)GetRecord(localId, name, deleted);
			return record.Record;
		}
	}
}
