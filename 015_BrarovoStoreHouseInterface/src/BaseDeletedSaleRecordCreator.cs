using System;
using Brarovo.Framework.Common;
using Brarovo.Transfer.BDE;

namespace Brarovo.StoreHouseInterface
{
  /// <summary>
  /// Base class for writers of deleted-sale rows; subclasses must set DeletedSaleRecord in
  /// InitRecord before GetRecord is called.
  /// </summary>
  public abstract class BaseDeletedSaleRecordCreator
  {
    protected DbiRecordWrapper DeletedSaleRecord;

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
    /// <param name="logicDate">Дата открытия смены</param>
    /// <param name="quantity">Количество</param>
    /// <param name="price">цена</param>
    /// <param name="time">Время</param>
    /// <param name="reason">Причина удаления</param>
    /// <param name="department">Название цеха</param>
    /// <param name="modifier">Модификатор</param>
    /// <param name="realDate">Дата закрытия заказа</param>
    /// <param name="dishId">Id блюда</param>
    /// <param name="managerId">Id менеджера</param>
    /// <param name="waiterId">Id сотрудника</param>
    protected IDeletedSaleRecord GetRecord(DateTime logicDate, DateTime realDate, decimal quantity, decimal price,
                                           DateTime time, long reason, string department, bool modifier, long dishId,
                                           long waiterId, long managerId, string station)
    {
      // Clears the shared buffer first so no values are left over from the previous row.
      DeletedSaleRecord.Initialize();
      // The wrapper must also implement IDeletedSaleRecord, or this cast throws.
      var record = (IDeletedSaleRecord)DeletedSaleRecord;

      record.SetLogicDate(logicDate);
      record.SetRealDate(realDate);
      record.SetQuantity(quantity);
      record.SetPrice(price);
      record.SetTime(time);
      record.SetReason(reason);
      record.SetDepartment(department);
      record.SetModifier(modifier);
      record.SetDishId(dishId);
      record.SetManager(managerId);
      record.SetWaiter(waiterId);
      // The table is always written as "0100" whatever the sale was.
      record.SetTable("0100");
      record.SetUnit(station);

      return record;
    }

    #endregion
  }
}
