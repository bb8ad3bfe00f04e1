/*
 * Base for menu item creators. InitRecord binds MenuItemRecord to a cursor, and GetRecord pushes
 * all thirteen arguments into that reused buffer through IMenuItemRecord setters, then calls
 * FillExtraParameters.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public abstract class BaseMenuItemRecordCreator {
		protected DbiRecordWrapper MenuItemRecord;

		public abstract string TableName { get; }

		public abstract void InitRecord(DbiCursor cursor);

		protected IMenuItemRecord GetRecord(long localId, long parentId, string name, decimal price, string dishType,
										  decimal limitPrice, long categoryId, long modifierGroupId,
										  bool includedInMenu, string altName, string code, int cntPrice, string defBarcode)
		{
			// Initialize runs on the shared buffer before any setter, for every row.
			MenuItemRecord.Initialize();
			var record = (IMenuItemRecord)MenuItemRecord;
			record.SetLocalId(localId);
			record.SetName(name);
			record.SetPrice(price);
			record.SetCode(code);
			record.SetTreeType(dishType);
			record.SetLimitPrice(limitPrice);
			record.SetCategoryId(categoryId);
			record.SetParentId(parentId);
			record.SetModifiersGroupId(modifierGroupId);
			// includedInMenu goes to SetLack exactly as given; no inversion happens here.
			record.SetLack(includedInMenu);
			record.SetAltName(altName);
			record.SetCntPrice(cntPrice);
			record.SetBarcode(defBarcode);
			
			// Called last, after every field above has been written.
			record.FillExtraParameters();
			
			return record;
		}
	}
}
