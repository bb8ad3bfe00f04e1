/*
 * Wraps a category table record, writing its code and name fields by field number.
 */
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
  internal sealed class DefaultCategoryRecord : DbiRecordWrapper, ICategoryRecord
  {
    /// <summary>
    /// Each member's value is the field number used by the setters, so SIFR is field 1 and NAME
    /// field 2.
    /// </summary>
    internal enum CategFieldNames
    {
      SIFR = 1,
      NAME,
      IMAGE,
      TAXGROUP
    }

    public DefaultCategoryRecord(DbiRecord record) : base(record)
    {
    }

    public static implicit operator DefaultCategoryRecord(DbiRecord record)
    {
      return new DefaultCategoryRecord(record);
    }

    public void SetLocalId(long value)
    {
      // The long is cast to short, so only ids within the Int16 range are stored unchanged.
      Record.PutInt16((int)CategFieldNames.SIFR, (short)value);
    }

    public void SetName(string value)
    {
      Record.PutString((int)CategFieldNames.NAME, Defines.Encoding, value);
    }
  }
}
