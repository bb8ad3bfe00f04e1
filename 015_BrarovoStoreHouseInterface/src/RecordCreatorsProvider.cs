namespace Brarovo.StoreHouseInterface
{
  /// <summary>
  /// Global, replaceable registry of the writers used for data export; callers read these static
  /// properties to choose a writer.
  /// </summary>
  public class RecordCreatorsProvider
  {
    #region Конструкторы

    /// <summary>
    /// Статический конструктор
    /// </summary>
    static RecordCreatorsProvider()
    {
      CategoryRecordCreator = new DefaultCategoryRecordCreator();
      DeletedCategoryRecordCreator = new DefaultDeletedCategoryRecordCreator();
      ModifierRecordCreator = new DefaultModifierRecordCreator();
      DeletedModifierRecordCreator = new DefaultDeletedModifierRecordCreator();
      DepartmentRecordCreator = new DefaultDepartmentRecordCreator();
      MoneyRecordCreator = new DefaultMoneyRecordCreator();
      DeletedMoneyRecordCreator = new DefaultDeletedMoneyRecordCreator();
      ReasonRecordCreator = new DefaultReasonRecordCreator();
      DeletedReasonRecordCreator = new DefaultDeletedReasonRecordCreator();
      MenuItemRecordCreator = new DefaultMenuItemRecordCreator();
      DeletedMenuItemRecordCreator = new DefaultDeletedMenuItemRecordCreator();
      // Charges, personal, discount and bonus writers start as null, so their data is not written
      // until a writer is assigned.
      ChargesRecordCreator = null;
      PersonalRecordCreator = null;
      DeletedPersonalRecordCreator = null;
      ChequeRecordCreator = new DefaultChequeRecordCreator();
      PaymentRecordCreator = new DefaultPaymentRecordCreator();
      SaleRecordCreator = new DefaultSaleRecordCreator();
      DeletedSaleRecordCreator = new DefaultDeletedSaleRecordCreator();
      DiscountRecordCreator = null;
      BonusRecordCreator = null;
    }

    #endregion

    #region Свойства

    /// <summary>
    /// Текущий обработчик записей о кухонных отделах
    /// </summary>
    public static BaseDepartmentRecordCreator DepartmentRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей о чиновниках
    /// </summary>
    public static BasePersonalRecordWriteCreator PersonalRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей об удаленных  чиновниках
    /// </summary>
    public static BaseDeletedPersonalRecordWriteCreator DeletedPersonalRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей о наценках
    /// </summary>
    public static BaseChargesRecordCreator ChargesRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей о категориях
    /// </summary>
    public static BaseCategoryRecordCreator CategoryRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей об удалении категорий
    /// </summary>
    public static BaseDeletedCategoryRecordCreator DeletedCategoryRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей о модификаторах
    /// </summary>
    public static BaseModifierRecordCreator ModifierRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей об удалении модификаторов
    /// </summary>
    public static BaseDeletedModifierRecordCreator DeletedModifierRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей о типах оплат
    /// </summary>
    public static BaseMoneyRecordCreator MoneyRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей об удалении типов оплат
    /// </summary>
    public static BaseDeletedMoneyRecordCreator DeletedMoneyRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей о причинах
    /// </summary>
    public static BaseReasonRecordCreator ReasonRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей об удалении причин
    /// </summary>
    public static BaseDeletedReasonRecordCreator DeletedReasonRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей о блюдах
    /// </summary>
    public static BaseMenuItemRecordCreator MenuItemRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей об удалении блюд
    /// </summary>
    public static BaseDeletedMenuItemRecordCreator DeletedMenuItemRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей о чеках
    /// </summary>
    public static BaseChequeRecordCreator ChequeRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей об оплатах
    /// </summary>
    public static BasePaymentRecordCreator PaymentRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей о продажах блюд
    /// </summary>
    public static BaseSaleRecordCreator SaleRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей об удалении продаж блюд
    /// </summary>
    public static BaseDeletedSaleRecordCreator DeletedSaleRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей о скидках
    /// </summary>
    public static BaseDiscountRecordCreator DiscountRecordCreator { get; set; }

    /// <summary>
    /// Текущий обработчик записей о бонусах
    /// </summary>
    public static BaseBonusRecordCreator BonusRecordCreator { get; set; }

    #endregion

    /// <summary>
    /// Проверка создателей записей о пользовательских данных
    /// </summary>
    public static bool HasUserCreators
    {
      // User data can be exported only when both the personal writer and the deleted personal
      // writer are assigned.
      get { return PersonalRecordCreator != null && DeletedPersonalRecordCreator != null; }
    }
  }
}
