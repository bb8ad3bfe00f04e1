/*
 * Wraps one record of the Streams table, writing Name and Ord by column name through SetValue and
 * reading or writing the local id as an Int16 in field number 1.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface {
	internal sealed class RecordStream : DbiRecordWrapper
	{
		public const string TABLE_NAME = "Streams";
		public RecordStream(DbiRecord record) : base(record) { }

		public static implicit operator RecordStream(DbiRecord record)
		{
			return new RecordStream(record);
		}

		public void SetName(string value)
		{
			SetValue("Name", value, ParadoxDbType.String);
		}

		public void SetOrd(int value)
		{
			SetValue("Ord", value, ParadoxDbType.Int16);
		}

		public long LocalId
		{
			get { return Record.GetInt16(1).Value; }
			set { Record.PutInt16(1, (short)value); }
		}
	}
}
