using Brarovo.Transfer.BDE;
using System;

namespace Brarovo.StoreHouseInterface
{
	/// <summary>
	/// Реализует DbiRecord для таблицы "AVcheck" - "DefaultDeletedSaleRecordCreator.TableName".
	/// </summary>
	internal class DefaultDeletedSaleRecordCreator : BaseDeletedSaleRecordCreator
	{
		public override string TableName { get { return "AVcheck"; } }

		public override void InitRecord(DbiCursor cursor)
		{
			// Must be called before CreateRecord, because GetRecord fills the wrapper stored here.
			DeletedSaleRecord = (DefaultDeletedSaleRecord)cursor.CreateRecord();
		}
		/// <param name="tableIndex">Идентификатор в таблице скидок.</param>
		/// <param name="logicDate">Дата закрытия счета.</param>
		/// <param name="realDate">Фактическая(реальная) дата.</param>
		/// <param name="quantity">Количество.</param>
		/// <param name="price">Цена.</param>
		/// <param name="time">Время.</param>
		/// <param name="reason">Причина.</param>
		/// <param name="department">Номер выручки.</param>
		/// <param name="modifier">Модификатор.</param>
		/// <param name="dish">Код.</param>
		/// <param name="waiter">Номер официанта.</param>
		/// <param name="manager">Номер менеджера.</param>
		/// <param name="station">Идентификатор станции.</param>
		/// <returns></returns>
		public DbiRecord CreateRecord(Int32 tableIndex, DateTime logicDate, DateTime realDate, decimal quantity, decimal price, DateTime time, long reason, string department, bool modifier, long dish, long waiter, long manager, string station)
		{
			// The base class fills the shared fields. Only the table-specific unique id is added
			// here. The returned DbiRecord is the same wrapped record, reused on every call.
			var rec = (DefaultDeletedSaleRecord)GetRecord(logicDate, realDate, quantity, price, time, reason, department, modifier, dish, waiter, manager, station);
			rec.SetUniqueId(tableIndex);
			return rec.Record;
		}
	}
}
