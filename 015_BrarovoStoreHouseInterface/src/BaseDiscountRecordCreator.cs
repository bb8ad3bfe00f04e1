using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
  /// <summary>
  /// Base class for writers of discount rows; DiscountRecord must be set in InitRecord first.
  /// </summary>
  public abstract class BaseDiscountRecordCreator
  {
    protected DbiRecordWrapper DiscountRecord;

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
    protected IDiscountRecord GetRecord(int orderNum, long discountNum, decimal sum, string cardCode, decimal inputCharge, long person)
    {
      DiscountRecord.Initialize();
      var record = (IDiscountRecord)DiscountRecord;
      record.SetOrderNum(orderNum);
      record.SetDiscountNum(discountNum);
      record.SetSum(sum);
      // Both sum fields get the same value.
      record.SetSumR(sum);
      record.SetCardCode(cardCode);
      record.SetCharge(inputCharge);
      record.SetPerson(person);

      return record;
    }

    #endregion
  }
}
