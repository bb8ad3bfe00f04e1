using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
	/// <summary>
	/// Реализует DbiRecord для таблицы "ARcheck" - "DefaultSaleRecordCreator.TableName".
	/// </summary>
	internal class DefaultSaleRecordCreator : BaseSaleRecordCreator
	{
		public override string TableName { get { return "ARcheck"; } }

		public override void InitRecord(DbiCursor cursor)
		{
			// Must be called before CreateRecord. Each later call reuses this single wrapped
			// record.
			SaleRecord = (DefaultSaleRecord)cursor.CreateRecord();
		}

		/// <param name="tableIndex">Идентификатор в таблице продаж.</param>
		/// <param name="paymentId">Идентификатор в таблице платежей.</param>
		/// <param name="paymentNumber">Номер типа оплаты.</param>
		/// <param name="quantity">Количество.</param>
		/// <param name="price">Цена.</param>
		/// <param name="realPrice">Фактическая цена.</param>
		/// <param name="dishAmount">Сумма по блюду.</param>
		/// <param name="modifier">Модификатор.</param>
		/// <param name="dish">Код.</param>
		/// <returns></returns>
		public DbiRecord CreateRecord(int tableIndex, int paymentId, int paymentNumber, decimal quantity, decimal price, decimal realPrice, decimal dishAmount, bool modifier, long dish)
		{
			// tableIndex and paymentId are not passed to the base class. They are written after it
			// so that the base Initialize does not clear them.
			var rec = (DefaultSaleRecord)GetRecord(paymentNumber, quantity, price, realPrice, dishAmount, modifier, dish);
			rec.SetUniqueId(tableIndex);
			// Links this sale row to its payment row in APcheck through the payment id.
			rec.SetSalePaymentId(paymentId);
			return rec.Record;
		}
	}
}
