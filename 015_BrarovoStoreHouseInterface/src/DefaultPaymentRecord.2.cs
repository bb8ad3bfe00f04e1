/*
 * Wraps one payment line record of a check and writes its sums, rate, currency and ids by field
 * number through the Int16, Int32 and double accessors of Record. The two Currency getters differ
 * only in how they treat an empty field.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
	internal sealed class DefaultPaymentRecord : DbiRecordWrapper, IPaymentRecord
	{
		/// <summary>
		/// Values run on from Uni = 1, so SysNum is 2 and IsTax is 12; inserting a member shifts
		/// every later field number.
		/// </summary>
		internal enum APcheckFieldNames
		{
			Uni = 1,
			SysNum,
			Num,
			Currency,
			BaseSumEqw,
			OriginalSum,
			Kurs,
			Disc,
			Extra,
			BaseSumR,
			OrigSumR,
			IsTax
		}

		public const string CurrencyColumnName = "Currency";
		public const string SystemNumberColumnName = "Sys_Num";

		public DefaultPaymentRecord(DbiRecord record) : base(record) { }

		public static implicit operator DefaultPaymentRecord(DbiRecord record)
		{
			return new DefaultPaymentRecord(record);
		}

		public void SetUniqueId(int value)
		{
			Record.PutInt32((int)APcheckFieldNames.Uni, value);
		}

		public void SetPaymentId(int value)
		{
			Record.PutInt32((int)APcheckFieldNames.SysNum, value);
		}

		public void SetPaymentNumber(int value)
		{
			// The payment number is stored as Int16, so the int is narrowed here while the two ids
			// above keep the full Int32 range.
			Record.PutInt16((int)APcheckFieldNames.Num, (short)value);
		}

		public int GetCurrency()
		{
			// Converting a null short? to int throws InvalidOperationException, so use
			// GetCurrencyNullable when the field may be empty.
			return (int) Record.GetInt16((int) APcheckFieldNames.Currency);
		}

		public short? GetCurrencyNullable()
		{
			return Record.GetInt16((int)APcheckFieldNames.Currency);
		}

		public void SetCurrency(int value)
		{
			Record.PutInt16((int)APcheckFieldNames.Currency, (short)value);
		}

		public double? GetBaseCurrencySum()
		{
			return Record.GetDouble((int)APcheckFieldNames.BaseSumEqw);
		}

		public void SetBaseCurrencySum(decimal value)
		{
			Record.PutDouble((int)APcheckFieldNames.BaseSumEqw, (double)value);
		}

		public void SetSum(decimal value)
		{
			Record.PutDouble((int)APcheckFieldNames.OriginalSum, (double)value);
		}

		public void SetExchangeRate(decimal value)
		{
			Record.PutDouble((int)APcheckFieldNames.Kurs, (double)value);
		}

		public void SetBaseSumR(decimal value)
		{
			Record.PutDouble((int)APcheckFieldNames.BaseSumR, (double)value);
		}

		public void SetSumR(decimal value)
		{
			Record.PutDouble((int)APcheckFieldNames.OrigSumR, (double)value);
		}

		public void SetTax(short value)
		{
			Record.PutInt16((int)APcheckFieldNames.IsTax, value);
		}

		public void SetDiscount(decimal value)
		{
			Record.PutDouble((int)APcheckFieldNames.Disc, (double)value);
		}
	}
}
