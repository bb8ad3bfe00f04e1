using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
	/// <summary>
	/// Реализует DbiRecord для таблицы "APcheck" - "DefaultPaymentRecordCreator.TableName".
	/// </summary>
	internal class DefaultPaymentRecordCreator : BasePaymentRecordCreator
	{
		public override string TableName { get { return "APcheck"; } }

		public override void InitRecord(DbiCursor cursor)
		{
			// Must be called before CreateRecord, because GetRecord uses the wrapper stored here.
			PaymentRecord = (DefaultPaymentExportRecord)cursor.CreateRecord();
		}
		/// <param name="paymentId">Идентификатор в таблице платежей.</param>
		/// <param name="tableIndex">Идентификатор в таблице заказов.</param>
		/// <param name="paymentNumber">Номер типа оплаты.</param>
		/// <param name="currency">Номер валюты.</param>
		/// <param name="baseCurrencySum">Сумма в базовой валюте.</param>
		/// <param name="sum">Сумма в выбранной валюте.</param>
		/// <param name="exchangeRate">Курс по выбранной валюте.</param>
		/// <param name="baseSumR">Реальная сумма в базовой валюте.</param>
		/// <param name="sumR">Реальная сумма в выбранной валюте.</param>
		/// <param name="tax">Деньги вернуть.</param>
		/// <returns></returns>
		public DbiRecord CreateRecord(int paymentId, int tableIndex, int paymentNumber, int currency, decimal baseCurrencySum, decimal sum, decimal exchangeRate, decimal baseSumR, decimal sumR, short tax)
		{
			var rec = (DefaultPaymentExportRecord)GetRecord(paymentNumber, currency, baseCurrencySum, sum, exchangeRate, baseSumR, sumR, tax);
			// The unique id comes from paymentId, and the Cc link comes from tableIndex. Swapping
			// these arguments would silently mis-link the rows.
			rec.SetUniqueId(paymentId);
			rec.SetPaymentId(tableIndex);
			return rec.Record;
		}
	}
}
