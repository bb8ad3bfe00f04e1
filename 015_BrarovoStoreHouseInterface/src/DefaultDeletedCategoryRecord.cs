using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
  internal sealed class DefaultDeletedCategoryRecord : DbiRecordWrapper, IDeletedCategoryRecord
  {
    internal enum Categ_FieldNames
    {
      SIFR = 1,
      NAME,
    }

    public DefaultDeletedCategoryRecord(DbiRecord record) : base(record)
    {
    }

    public static implicit operator DefaultDeletedCategoryRecord(DbiRecord record)
    {
      return new DefaultDeletedCategoryRecord(record);
    }


    #region Implementation of IDeletedCategoryRecord

    /// <summary>
    /// Установить лок. идентификатор.
    /// Используется для хранения внутреннего идентификатора записи, лок.идентификатор.
    /// </summary>
    /// <param name="value">Лок. идентификатор</param>
    /// <remarks>хранится в поле SIFR (code)</remarks>
    public void SetLocalId(long value)
    {
      // The id is narrowed to 16 bits; values outside the short range wrap.
      Record.PutInt16((int)Categ_FieldNames.SIFR, (short)value);
    }

    /// <summary>
    /// Установить название.
    /// </summary>
    /// <param name="value">Название категории</param>
    /// <remarks>хранится в поле NAME (descr)</remarks>
    public void SetName(string value)
    {
      // The category name is written without trimming to any field length.
      Record.PutString((int)Categ_FieldNames.NAME, Defines.Encoding, value);
    }
    #endregion
  }
}
