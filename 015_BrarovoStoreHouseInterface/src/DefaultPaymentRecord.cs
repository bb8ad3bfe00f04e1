/*
 * Typed wrapper over a BDE record of the payments table. DefaultPaymentRecordCreator casts the
 * cursor's new record to this type through the implicit conversion.
 * BasePaymentRecordCreator.GetRecord then fills the amounts through IPaymentRecord, and the
 * creator sets the two identifier fields on the concrete type.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
	/// <summary>
	/// Реализует запись <see cref="DbiRecord"/> для таблице платежей "APcheck" - <see cref="DefaultPaymentRecordCreator.TableName"/>
	/// </summary>
	sealed internal class DefaultPaymentExportRecord : DbiRecordWrapper, IPaymentRecord
	{

		/// <summary>
		/// Имена полей в таблице APcheck
		/// </summary>
		internal enum APcheckFieldNames
		{
			/// <summary>
			/// Ordinals start at 1 in declaration order, so Cc is 2, Pycsum is 5 and Discount is
			/// 11. They must match the column positions.
			/// </summary>
			Uni = 1,
			Cc,
			Pycnum,
			Currency,
			Pycsum,
			Detailsum,
			Pycrate,
			Pydsum,
			Pycsumr,
			Tax,
			Discount
		}

		public DefaultPaymentExportRecord(DbiRecord record) : base(record)
		{
		}

		/// <summary>
		/// Преобразовать запись в динамическую запись из BDE
		/// </summary>
		/// <param name="record">Запись из BDE.</param>
		/// <returns>Запись оплаты.</returns>
		public static implicit operator DefaultPaymentExportRecord(DbiRecord record)
		{
			return new DefaultPaymentExportRecord(record);
		}

		#region IReceiptPaymentRecord Members

		///<inheritdoc/>
		public void SetUniqueId(int value)
		{
			Record.PutInt32((int)APcheckFieldNames.Uni, value);
		}

		///<inheritdoc/>
		public void SetPaymentId(int value)
		{
			// Public, unlike the members below, because the creator calls it on the concrete type
			// rather than through IPaymentRecord.
			Record.PutInt32((int)APcheckFieldNames.Cc, value);
		}
		///<inheritdoc/>
		void IPaymentRecord.SetPaymentNumber(int value)
		{
			// Explicit interface implementation, reachable only through an IPaymentRecord
			// reference. The payment number is narrowed to Int16.
			Record.PutInt16((int)APcheckFieldNames.Pycnum, (short)value);
		}
		///<inheritdoc/>
		void IPaymentRecord.SetCurrency(int value)
		{
			Record.PutInt16((int)APcheckFieldNames.Currency, (short)value);
		}
		///<inheritdoc/>
		void IPaymentRecord.SetBaseCurrencySum(decimal value)
		{
			// Sums and the exchange rate are stored as double.
			Record.PutDouble((int)APcheckFieldNames.Pycsum, (double)value);
		}
		///<inheritdoc/>
		void IPaymentRecord.SetSum(decimal value)
		{
			Record.PutDouble((int)APcheckFieldNames.Detailsum, (double)value);
		}
		///<inheritdoc/>
		void IPaymentRecord.SetExchangeRate(decimal value)
		{
			Record.PutDouble((int)APcheckFieldNames.Pycrate, (double)value);
		}
		///<inheritdoc/>
		void IPaymentRecord.SetBaseSumR(decimal value)
		{
			Record.PutDouble((int)APcheckFieldNames.Pydsum, (double)value);
		}
		///<inheritdoc/>
		void IPaymentRecord.SetSumR(decimal value)
		{
			Record.PutDouble((int)APcheckFieldNames.Pycsumr, (double)value);
		}
		///<inheritdoc/>
		void IPaymentRecord.SetTax(short value)
		{
			// Tax already arrives as short, so no narrowing happens here.
			Record.PutInt16((int)APcheckFieldNames.Tax, value);
		}
		///<inheritdoc/>
		void IPaymentRecord.SetDiscount(decimal value)
		{
			Record.PutDouble((int)APcheckFieldNames.Discount, (double)value);
		}
		#endregion
	}
}
