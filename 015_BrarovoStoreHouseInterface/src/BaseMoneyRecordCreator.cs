/*
 * Base for money record creators. GetRecord fills the buffer bound in InitRecord with the caller's
 * id, tip, parent, flags and name, plus fixed defaults.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	public abstract class BaseMoneyRecordCreator {

		protected DbiRecordWrapper MoneyRecord;

		public abstract string TableName { get; }

		public abstract DbiRecordWrapper InitRecord(DbiCursor cursor);

		protected IMoneyRecord GetRecord(long localId, int tip, long parentId, int flags, string name) {
			MoneyRecord.Initialize();
			var record = (IMoneyRecord)MoneyRecord;
			record.LocalId = localId;
			record.Tip = ((short)tip);
			// Fixed values for every row: exchange rate 1, discount 0, and refer, tree and access
			// 0.
			record.SetExchangeRate(1.0m);
			record.SetDiscount(0.0m);
			record.SetParentId(parentId);
			record.SetFlags(((short)flags));
			record.SetRefer(0);
			record.SetTree(0);
			record.SetAccess(0);
			record.SetName(name);
			return record;
		}
	}
}
