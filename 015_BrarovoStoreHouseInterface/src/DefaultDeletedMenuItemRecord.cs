using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
  internal sealed class DefaultDeletedMenuItemRecord : DbiRecordWrapper, IDeletedMenuItemRecord
  {
    internal enum Menu_FieldNames
    {
      SIFR = 1,
      NAME,
      CODE,
      CATEG,
      REPLACE,
      PARENT,
    }

    public DefaultDeletedMenuItemRecord(DbiRecord record) : base(record)
    {
    }

    public static implicit operator DefaultDeletedMenuItemRecord(DbiRecord record)
    {
      return new DefaultDeletedMenuItemRecord(record);
    }


    #region Implementation of IDeletedMenuItemRecord

    /// <summary>
    /// Установить лок. идентификатор.
    /// Используется для хранения внутреннего идентификатора записи, лок.идентификатор.
    /// </summary>
    /// <param name="value">Лок. идентификатор</param>
    /// <remarks>хранится в поле SIFR (code) таблицы MenuItem.db </remarks>
    public void SetLocalId(long value)
    {
      // Ids beyond the short range wrap, so distinct items can collide.
      Record.PutInt16((int)Menu_FieldNames.SIFR, (short)value);
    }

    /// <summary>
    /// Установить название.
    /// </summary>
    /// <param name="value">Название блюда</param>
    /// <remarks>хранится в поле NAME (descr)</remarks>
    public void SetName(string value)
    {
      // No truncation is applied, unlike department names.
      Record.PutString((int)Menu_FieldNames.NAME, Defines.Encoding, value);
    }

    /// <summary>
    /// Установить артикул блюда.
    /// </summary>
    /// <param name="value">Артикул</param>
    /// <remarks>хранится в поле CODE (descr)</remarks>
    public void SetCode(string value)
    {
      // A null code is stored as an empty string instead of throwing.
      Record.PutString((int)Menu_FieldNames.CODE, Defines.Encoding, value ?? string.Empty);
    }

    /// <summary>
    /// Установить категорию.
    /// </summary>
    /// <param name="value">Лок. идентификатор категории</param>
    /// <remarks>хранится в поле CATEG (parent) таблицы MenuItem.db </remarks>
    public void SetCategoryId(long value)
    {
      // The category id is narrowed to short and must match a category's SIFR value.
      Record.PutInt16((int)Menu_FieldNames.CATEG, (short)value);
    }

    /// <summary>
    /// Установить родителя.
    /// </summary>
    /// <param name="value">Лок. идентификатор родителя.</param>
    /// <remarks>хранится в поле PARENT (parent) таблицы MenuItem.db </remarks>
    public void SetParentId(long value)
    {
      // Narrowed to 16 bits like the other ids; REPLACE is never written by this class.
      Record.PutInt16((int)Menu_FieldNames.PARENT, (short)value);
    }
    #endregion
  }
}
