using Brarovo.Data;

namespace Brarovo.Configuration.Devices.DataSource
{
  /// <summary>
  /// Элемент представления ставки ндс типа оплаты.
  /// </summary>
    public class TaxDataSourceItem
  {
    #region Constructors

    /// <summary>
    /// Создает новый элемент источника данных представления ставки ндс типа оплаты.
    /// </summary>
    /// <param name="taxCategory">Ставка ндс в системе.</param>
    /// <param name="taxItem">Ставки ндс в фискальном регистраторе.</param>
    public TaxDataSourceItem(TaxCategory taxCategory, FiscalRegisterTaxItem taxItem)
    {
      // Both values are stored as given and stay settable. TaxItem may be null, since nothing
      // checks it.
      TaxCategory = taxCategory;
      TaxItem = taxItem;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Ставка ндс в системе.
    /// </summary>
    public TaxCategory TaxCategory { get; set; }

    /// <summary>
    /// Ставки ндс в фискальном регистраторе.
    /// </summary>
    public FiscalRegisterTaxItem TaxItem { get; set; }

    #endregion
        }
}
