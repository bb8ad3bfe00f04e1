/*
 * Creators for the "Menu" table and the deleted-item table "Menu_". InitRecord binds the
 * cursor-created record as the reusable buffer, and CreateRecord forwards its arguments unchanged
 * to the base GetRecord and returns the raw DbiRecord.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public class DefaultMenuItemRecordCreator: BaseMenuItemRecordCreator
	{
		public override string TableName {
			get { return "Menu"; }
		}

		public override void InitRecord(DbiCursor cursor) {
			// Must run before CreateRecord; otherwise the base GetRecord fails on a null buffer.
			MenuItemRecord = (DefaultMenuItemRecord)cursor.CreateRecord(); 
		}

		public DbiRecord CreateRecord(long localId, long parentId, string name, decimal price, string dishType, decimal limitPrice, long categoryId, long modifierGroupId, bool includedInMenu, string altName, string code, int cntPrice, string defBarcode)
		{
            // The arguments keep the base order, so a parameter added to GetRecord has to be added
            // here too.
            var record = (DefaultMenuItemRecord)GetRecord(localId, parentId, name, price, dishType, limitPrice, categoryId, modifierGroupId, includedInMenu, altName, code, cntPrice, defBarcode);
			return record.Record;
		}
	}

	public class DefaultDeletedMenuItemRecordCreator : BaseDeletedMenuItemRecordCreator
	{
		public override string TableName {
			get { return "Menu_"; }
		}

		public override void InitRecord(DbiCursor cursor) {
			// Binds the buffer that the deleted-item GetRecord fills with id, parent, category,
			// name and code.
			DelMenuItemRecord = (DefaultDeletedMenuItemRecord)cursor.CreateRecord();
		}

		public DbiRecord CreateRecord(long localId, long parentId, long categoryId, string name, string code)
		{
			var record = (DefaultDeletedMenuItemRecord)GetRecord(localId, parentId, categoryId, name, code);
			return record.Record;
		}
	}
}
