/*
 * Wraps one currency table record, reading and writing its fields by number through the Int16,
 * double and string accessors of Record.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	internal sealed class DefaultMoneyRecord : DbiRecordWrapper, IMoneyRecord
	{
		internal enum MoneyFieldNames
		{
			SIFR = 1,
			NAME = 2,
			CODE = 3,
			KURS = 4,
			DISC = 5,
			PARENT = 6,
			FLAGS = 7,
			REFER = 8,
			TIP = 9,
			TREE = 10,
			ACCESS = 11
		}

		public DefaultMoneyRecord(DbiRecord record) : base(record) { }

		public static implicit operator DefaultMoneyRecord(DbiRecord record)
		{
			return new DefaultMoneyRecord(record);
		}

		public long LocalId
		{
			// GetInt16 yields a nullable short, and Value throws InvalidOperationException when
			// the field is empty; Tip reads the same way.
			get { return Record.GetInt16((int)MoneyFieldNames.SIFR).Value; }
			// The long is narrowed to Int16, so outside the short range it wraps in an unchecked
			// context.
			set { Record.PutInt16((int)MoneyFieldNames.SIFR, (short)value); }
		}

		public void SetName(string value)
		{
			Record.PutString((int)MoneyFieldNames.NAME, Defines.Encoding, value);
		}

		public void SetExchangeRate(decimal value)
		{
			// Exchange rate and discount are kept as doubles converted from decimal, so digits
			// beyond double precision are rounded.
			Record.PutDouble((int)MoneyFieldNames.KURS, (double)value);
		}

		public void SetDiscount(decimal value)
		{
			Record.PutDouble((int)MoneyFieldNames.DISC, (double)value);
		}

		public void SetParentId(long value)
		{
			Record.PutInt16((int)MoneyFieldNames.PARENT, (short)value);
		}

		public void SetFlags(short value)
		{
			Record.PutInt16((int)MoneyFieldNames.FLAGS, value);
		}

		public void SetRefer(short value)
		{
			Record.PutInt16((int)MoneyFieldNames.REFER, value);
		}

		public short Tip
		{
			get { return Record.GetInt16((int)MoneyFieldNames.TIP).Value; }
			set { Record.PutInt16((int)MoneyFieldNames.TIP, value); }
		}

		public void SetTree(short value)
		{
			Record.PutInt16((int)MoneyFieldNames.TREE, value);
		}

		public void SetAccess(short value)
		{
			Record.PutInt16((int)MoneyFieldNames.ACCESS, value);
		}
	}
}
