/*
 * Writes one reason row through a wrapped DbiRecord. Each setter puts a single value into a field
 * chosen by its position in the record, so callers only fill values and never handle field
 * numbers.
 */
using Brarovo.Framework.Common;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
    internal sealed class DefaultReasonRecord : DbiRecordWrapper, IReasonRecord
    {
        #region Nested Types

        /// <summary>
        /// Values are field positions counted from 1: SIFR is 1, and NAME and USED follow
        /// implicitly as 2 and 3.
        /// </summary>
        private enum ReasonsFieldNames
        {
            SIFR = 1,

            NAME,

            USED
        }

        #endregion

        private const int MAX_NAME_LENGTH = 20;

        public DefaultReasonRecord(DbiRecord record)
            : base(record)
        {
        }

        public static implicit operator DefaultReasonRecord(DbiRecord record)
        {
            return new DefaultReasonRecord(record);
        }

        public void SetLocalId(long value)
        {
            // The long is cast to short to fit the 16-bit field.
            Record.PutInt16((int) ReasonsFieldNames.SIFR, (short) value);
        }

        public void SetName(string value)
        {
            // Names longer than 20 characters are cut to their first 20; a 25-character name keeps
            // characters 0–19, and shorter names pass whole.
            Record.PutString((int) ReasonsFieldNames.NAME, Defines.Encoding,
                             value.Substring(0, value.Length > MAX_NAME_LENGTH ? MAX_NAME_LENGTH : value.Length));
        }

        public void SetUsed(bool value)
        {
            // The flag is stored as 1 for true and 0 for false.
            Record.PutInt16((int) ReasonsFieldNames.USED, (short) (value ? 1 : 0));
        }
    }
}
