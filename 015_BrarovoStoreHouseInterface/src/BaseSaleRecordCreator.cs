using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
  /// <summary>
  /// Base class for writers of sale rows; subclasses must set SaleRecord in InitRecord before
  /// GetRecord is called.
  /// </summary>
  public abstract class BaseSaleRecordCreator
  {
    protected DbiRecordWrapper SaleRecord;

    #region Свойства

    /// <summary>
    /// Текущее имя используемой таблицы. Должно быть установлено до вызова первого InitRecord
    /// </summary>
    public abstract string TableName { get; }

    #endregion

    #region Методы

    /// <summary>
    /// Установить текущий рабочий курсор
    /// </summary>
    public abstract void InitRecord(DbiCursor cursor);

    #endregion

    #region Вспомогательные методы

    /// <summary>
    /// Инициализация значений строки
    /// </summary>
    /// <param name="paymentNumber">Текущий номер чека</param>
    /// <param name="quantity">Количество блюда (десятки)</param>
    /// <param name="price">Цена продажи</param>
    /// <param name="realPrice">Цена без скидки</param>
    /// <param name="dishAmount">Количество медотдельных единиц продажи</param>
    /// <param name="modifier">Модификатор блюда</param>
    /// <param name="dish">Идентификатор блюда</param>
    protected ISaleRecord GetRecord(int paymentNumber, decimal quantity, decimal price,
                                    decimal realPrice, decimal dishAmount, bool modifier, long dish)
    {
      SaleRecord.Initialize();
      // The wrapper must also implement ISaleRecord, or this cast throws.
      var record = (ISaleRecord)SaleRecord;
      record.SetSalePaymentNumber(paymentNumber);
      record.SetQuantity(quantity);
      record.SetPrice(price);
      record.SetRealPrice(realPrice);
      record.SetQuantityR(dishAmount);
      record.SetModifier(modifier);
      record.SetMenu(dish);
      // Tax is always written as zero for sale rows.
      record.SetNalog(0.0m);

      return record;
    }

    #endregion
  }
}
