/*
 * Writes deleted reason rows by field index: the id and the used flag go in as 16-bit integers,
 * and the name is cut to fit.
 */
namespace Brarovo.StoreHouseInterface {
	internal sealed class DefaultDeletedReasonRecord : DbiRecordWrapper, IDeletedReasonRecord {
		private enum ReasonsFieldNames {
			SIFR = 1, NAME = 2, USED = 3
		}

		/// <summary>
		/// The longest name written; longer names are truncated, not rejected.
		/// </summary>
		private const int MAX_NAME_LENGTH = 20;

		public DefaultDeletedReasonRecord(Brarovo.Transfer.BDE.DbiRecord record) : base(record) {}

		public static implicit operator DefaultDeletedReasonRecord(Brarovo.Transfer.BDE.DbiRecord record) {
			return new DefaultDeletedReasonRecord(record);
		}

		public void SetLocalId(long value) {
			Record.PutInt16((int)ReasonsFieldNames.SIFR, (short) value);
		}

		public void SetName(string value) {
			// A 25-character name keeps its first 20 characters. A null name throws
			// NullReferenceException on value.Length.
			Record.PutString((int) ReasonsFieldNames.NAME, Defines.Encoding, value.Substring(0, value.Length > MAX_NAME_LENGTH ? MAX_NAME_LENGTH : value.Length));
		}

		public void SetUsed(bool value) {
			// Stored as 1 for true and 0 for false.
			Record.PutInt16((int) ReasonsFieldNames.USED, (short) (value ? 1 : 0));
		}
	}
}
