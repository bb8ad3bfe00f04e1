/*
 * Maps the deleted money table's fields by index: the id, tip and parent are stored as 16-bit
 * integers and the name is written with Defines.Encoding.
 */
namespace Brarovo.StoreHouseInterface {
	internal class DefaultDeletedMoneyRecord : DbiRecordWrapper, IDeletedMoneyRecord {

		/// <summary>
		/// One-based field indexes passed to Get/Put calls. CODE has no accessor here.
		/// </summary>
		internal enum DeletedMoneyFieldNames {
			SIFR = 1,
			NAME = 2,
			CODE = 3,
			PARENT = 4,
			TIP = 5
		}

		public DefaultDeletedMoneyRecord(Brarovo.Transfer.BDE.DbiRecord record) : base(record) {}


		public long LocalId {
			// The setter truncates to 16 bits, so 40000 is stored as -25536. The getter's .Value
			// throws InvalidOperationException when the field is null.
			get { return Record.GetInt16((int)DeletedMoneyFieldNames.SIFR).Value; }
			set { Record.PutInt16((int)DeletedMoneyFieldNames.SIFR, (short)value); }
		}

		public short Tip {
			get { return Record.GetInt16((int)DeletedMoneyFieldNames.TIP).Value; }
			set { Record.PutInt16((int)DeletedMoneyFieldNames.TIP, value); }
		}

		/// <summary>
		/// Lets creators cast the result of cursor.CreateRecord() straight to this wrapper.
		/// </summary>
		public static implicit operator DefaultDeletedMoneyRecord(Brarovo.Transfer.BDE.DbiRecord record) {
			return new DefaultDeletedMoneyRecord(record);
		}

		public void SetName(string value) {
			Record.PutString((int)DeletedMoneyFieldNames.NAME, Defines.Encoding, value);
		}

		public void SetParentId(long value) {
			Record.PutInt16((int)DeletedMoneyFieldNames.PARENT, (short)value);
		}
	}
}
