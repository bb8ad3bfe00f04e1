using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
  internal sealed class DefaultDeletedModifierRecord : DbiRecordWrapper, IDeletedModifierRecord
  {
    internal enum Modyfy_FieldNames
    {
      SIFR = 1,
      NAME,
      PARENT,
    }

    public DefaultDeletedModifierRecord(DbiRecord record)
      : base(record)
    {
    }

    /// <summary>
    /// Lets a raw record be assigned where this wrapper is expected, with no cast.
    /// </summary>
    public static implicit operator DefaultDeletedModifierRecord(DbiRecord record) 
      => new DefaultDeletedModifierRecord(record);


    #region Implementation of IDeletedModifierRecord

    /// <summary>
    /// Установить лок. идентификатор.
    /// Используется для хранения внутреннего идентификатора записи, лок.идентификатор.
    /// </summary>
    /// <param name="value">Лок. идентификатор</param>
    /// <remarks>хранится в поле SIFR (code)</remarks>
    public void SetLocalId(long value)
    {
      // The cast to short drops the upper bits, so ids above 32767 wrap.
      Record.PutInt16((int)Modyfy_FieldNames.SIFR, (short)value);
    }

    /// <summary>
    /// Установить название.
    /// </summary>
    /// <param name="value">Название</param>
    /// <remarks>хранится в поле NAME (descr)</remarks>
    public void SetName(string value)
    {
      // No length cut is applied here, unlike the department name.
      Record.PutString((int)Modyfy_FieldNames.NAME, Defines.Encoding, value);
    }
    /// <summary>
    /// Установить parent.
    /// </summary>
    /// <param name="value">Лок. идентификатор родителя</param>
    /// <remarks>хранится в поле PARENT (parent)</remarks>
    public void SetParentId(long value)
    {
      // Truncated to 16 bits like SetLocalId, so parent and own id must share the same range.
      Record.PutInt16((int)Modyfy_FieldNames.PARENT, (short)value);
    }
    #endregion
  }
}
