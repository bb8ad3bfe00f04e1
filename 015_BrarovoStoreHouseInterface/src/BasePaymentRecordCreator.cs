/*
 * Abstract base for creators of payment records. InitRecord binds PaymentRecord to a cursor, and
 * GetRecord resets that shared wrapper and fills the payment amounts through IPaymentRecord, so a
 * derived creator only adds its identifier fields.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
	public abstract class BasePaymentRecordCreator
	{
		protected DbiRecordWrapper PaymentRecord;

		/// <summary>
		/// Имя таблицы для создания записи
		/// </summary>
		public abstract string TableName { get; }
		public abstract void InitRecord(DbiCursor cursor);
		/// <summary>
		/// InitRecord must run first. Payment number, currency and tax end up as Int16 fields and
		/// the sums as doubles in DefaultPaymentExportRecord.
		/// </summary>
		protected IPaymentRecord GetRecord(int paymentNumber, int currency, decimal baseCurrencySum, decimal sum, decimal exchangeRate, decimal baseSumR, decimal sumR, short tax)
		{
			PaymentRecord.Initialize();

			var record = (IPaymentRecord)PaymentRecord;
			record.SetPaymentNumber(paymentNumber);
			record.SetCurrency(currency);
			record.SetBaseCurrencySum(baseCurrencySum);
			record.SetSum(sum);
			record.SetExchangeRate(exchangeRate);
			record.SetBaseSumR(baseSumR);
			record.SetSumR(sumR);
			record.SetTax(tax);
			// Discount is always written as 0 here; no parameter feeds it.
			record.SetDiscount(0);

			return record;
		}
	}
}
